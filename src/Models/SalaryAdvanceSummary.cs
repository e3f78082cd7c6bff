/*
 * Per-staff totals of paid, returned and balance advance amounts, all nullable.
 */
using System;

namespace Zalranex.Shared.Models;

#nullable disable
public class SalaryAdvanceSummary
{
	public Guid? StaffId { get; set; }
	public double? PaidAmount { get; set; }
	public double? ReturnAmount { get; set; }
	public double? BalanceAmount { get; set; }
}
