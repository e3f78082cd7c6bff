namespace Zalranex.Shared.Models;

/// <summary>
/// One month of a term.
/// </summary>
public class TermMonth
{
}
