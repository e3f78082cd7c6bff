/*
 * Stores one generated salary record for a staff member over a period, with day counts, earnings,
 * deductions and the payable amount, plus SalaryCreationDetail rows that break amounts down by
 * SalaryHead. Only StaffId is validated here, and every figure is a nullable double, so null means
 * not set rather than zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models
{
  public class SalaryCreation : LogInfo
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    public DateTime? Date { get; set; }
    /// <summary>
    /// Month and MonthName are separate columns; nothing here derives one from the other.
    /// </summary>
    public int Month { get; set; }
    public string MonthName { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    [Required(ErrorMessage = "Please select the staff")]
    public Guid? StaffId { get; set; }
    [ForeignKey("StaffId")] public Staff Staff { get; set; }
    public double? WorkingDays { get; set; }
    public double? WeeklyOffs { get; set; }
    public double? PublicHolidays { get; set; }
    public double? Leaves { get; set; }
    public double? TotalWorkingDays { get; set; }
    public double? OvertimeHours { get; set; }
    public double? BasicSalary { get; set; }
    public double? Salary { get; set; }
    public double? SalaryAllowance { get; set; }
    public double? OtherAddition { get; set; }
    public double? OvertimeAmount { get; set; }
    public double? GrossSalary { get; set; }
    public double? SalaryDeducation { get; set; }
    public double? OtherDeduction { get; set; }
    public double? AdvanceDeduction { get; set; }
    public double? ShortTermAdvanceDeduction { get; set; }
    public double? PayableSalary { get; set; }
    /// <summary>
    /// Nullable, so the flag can be true, false or unset.
    /// </summary>
    public bool? IsPaid { get; set; }
    public List<SalaryCreationDetail> SalaryCreationDetails { get; set; }
  }
  public class SalaryCreationDetail
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    /// <summary>
    /// Pairs with SalaryCreation.SalaryCreationDetails; because the id is nullable the relationship
    /// is optional.
    /// </summary>
    public Guid? SalaryCreationId { get; set; }
    [ForeignKey("SalaryCreationId")]
    public SalaryCreation SalaryCreation { get; set; }
    public Guid? SalaryHeadId { get; set; }
    [ForeignKey("SalaryHeadId")]
    public SalaryHead SalaryHead { get; set; }
    public double? Amount { get; set; }
  }
}
