namespace Zalranex.Shared.Models;

/// <summary>
/// A fee receipt made for a term.
/// </summary>
public class FeeReceipt
{
}
