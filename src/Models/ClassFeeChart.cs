namespace Zalranex.Shared.Models;

/// <summary>
/// The fee of one fee head for a class in a term.
/// </summary>
public class ClassFeeChart
{
}
