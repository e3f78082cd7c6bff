namespace Zalranex.Shared.Models;

/// <summary>
/// A school; most records link to the one they belong to.
/// </summary>
public class School
{
}
