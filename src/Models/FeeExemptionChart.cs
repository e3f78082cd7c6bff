namespace Zalranex.Shared.Models;

/// <summary>
/// One fee line of a student's fee exemption.
/// </summary>
public class FeeExemptionChart
{
}
