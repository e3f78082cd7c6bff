namespace Zalranex.Shared.Models;

/// <summary>
/// A fee exemption given to a student for a term.
/// </summary>
public class FeeExemption
{
}
