namespace Zalranex.Shared.Models;

/// <summary>
/// The colour theme of the signed-in user's session.
/// </summary>
public class Theme
{
}
