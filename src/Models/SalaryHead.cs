namespace Zalranex.Shared.Models;

/// <summary>
/// A salary head (allowance or deduction) of the payroll.
/// </summary>
public class SalaryHead
{
}
