/*
 * Serves as a general flat row for school reports: school letterhead, class and session, student
 * and parent names, fee amounts, document dates, and attendance or leave details, with Id as its
 * key. Most numeric and date fields are nullable, so one shape can carry rows for different
 * reports that fill only the columns they need.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Zalranex.Shared.ReportModels;

public class ReportViewer
{
    /// <summary>
    /// Id is the primary key, and its value is generated when the row is added, so callers leave it
    /// unset.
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
    public string ReferenceNo { get; set; }
    public string Class { get; set; }
    public string Course { get; set; }
    public string Session { get; set; }
    /// <summary>
    /// AdmissionSemesterYear, CurrentSemesterYear and TermNumber are non-nullable ints, so they
    /// read 0 when unset rather than null.
    /// </summary>
    public int AdmissionSemesterYear { get; set; }
    public int CurrentSemesterYear { get; set; }
    public string StaffName { get; set; }
    public int? Strength { get; set; }
    public int? StrengthNew { get; set; }
    public int? StrengthFeeExemption { get; set; }
    public int? StrengthUsingTransport { get; set; }
    public string Term { get; set; }
    public int TermNumber { get; set; }
    public string StudentName { get; set; }
    public string FatherName { get; set; }
    public string FatherMobileNo { get; set; }
    public string MotherName { get; set; }
    public string AdmissionNo { get; set; }
    /// <summary>
    /// The fee amounts are nullable doubles, so a missing amount stays null rather than 0, and any
    /// sum over rows has to treat null explicitly.
    /// </summary>
    public double? DueAmount { get; set; }
    public double? ExemptAmount { get; set; }
    public double? ReceiptAmount { get; set; }
    public double? BalanceAmount { get; set; }
    public double? FeeAmount { get; set; }
    public string FeeName { get; set; }
    public int? DocumentNo { get; set; }
    public DateTime? Date { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public string AttendenceType { get; set; }
    public string LeaveReason { get; set; }
}
