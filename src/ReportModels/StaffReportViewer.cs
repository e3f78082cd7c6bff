/*
 * Shares ReportViewer's letterhead, class, student and fee fields and adds staff attendance,
 * leave, and a monthly salary breakdown, under its own generated Guid key. It lacks ReportViewer's
 * Course, TermNumber and FatherMobileNo, so the two types do not match field for field. Almost
 * every number is a nullable double, so a salary row can fill the pay fields and leave the student
 * and fee fields null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Zalranex.Shared.ReportModels;

public class StaffReportViewer
{
    /// <summary>
    /// Same key rule as ReportViewer: primary key, generated when the row is added.
    /// </summary>
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid Id { get; set; }
    public string LogoFile { get; set; }
    public string SchoolName { get; set; }
    public string SchoolAddressLine1 { get; set; }
    public string SchoolAddressLine2 { get; set; }
    public string SchoolPinCode { get; set; }
    public string SchoolCity { get; set; }
    public string SchoolDistrict { get; set; }
    public string SchoolState { get; set; }
    public string SchoolCountry { get; set; }
    public string SchoolPhoneNo { get; set; }
    public string SchoolFax { get; set; }
    public string SchoolEmail { get; set; }
    public string SchoolWebsite { get; set; }
    public Guid? ClassId { get; set; }
    public string Class { get; set; }
    public string Session { get; set; }
    public int AdmissionSemesterYear { get; set; }
    public int CurrentSemesterYear { get; set; }
    public string StaffName { get; set; }
    public int? Strength { get; set; }
    public int? StrengthNew { get; set; }
    public int? StrengthFeeExemption { get; set; }
    public int? StrengthUsingTransport { get; set; }
    public string Term { get; set; }
    public string StudentName { get; set; }
    public string FatherName { get; set; }
    public string MotherName { get; set; }
    public string AdmissionNo { get; set; }
    public double? DueAmount { get; set; }
    public double? ExemptAmount { get; set; }
    public double? ReceiptAmount { get; set; }
    public double? BalanceAmount { get; set; }
    public double? FeeAmount { get; set; }
    public string FeeName { get; set; }
    public int? DocumentNo { get; set; }
    public DateTime? Date { get; set; }
    public string ReferenceNo { get; set; }
    public string AttendenceType { get; set; }
    public string LeaveReason { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    /// <summary>
    /// LeaveCount, WorkingDays, WeeklyOffs, PublicHolidays, Leaves and TotalWorkingDays are
    /// doubles, so fractional days such as 0.5 can be stored. Nothing here checks that they add up
    /// to TotalWorkingDays.
    /// </summary>
    public double? LeaveCount { get; set; }
    public string MonthName { get; set; }
    public double? WorkingDays { get; set; }
    public double? WeeklyOffs { get; set; }
    public double? PublicHolidays { get; set; }
    public double? Leaves { get; set; }
    public double? TotalWorkingDays { get; set; }
    public double? OvertimeHours { get; set; }
    /// <summary>
    /// BasicSalary, Salary, the addition fields, GrossSalary, the deduction fields and
    /// PayableSalary are independent properties. The class computes none of them, so GrossSalary
    /// and PayableSalary hold whatever value the code filling the row supplies.
    /// </summary>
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
    /// SalaryHeadName, SalaryHeadAmount and IsSalaryHeadAllowance describe one salary head per
    /// instance. IsSalaryHeadAllowance is a nullable bool, so true, false and null are three
    /// distinct states.
    /// </summary>
    public string SalaryHeadName { get; set; }
    public double? SalaryHeadAmount { get; set; }
    public bool? IsSalaryHeadAllowance { get; set; }
}
