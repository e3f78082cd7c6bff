/*
 * Records an advance given to a staff member, with its entry number, amount, monthly installment,
 * number of installments and the month deductions begin. Required rejects missing values, and each
 * Range starting at double.Epsilon rejects zero and negative numbers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models
{
  public class SalaryAdvance : LogInfo
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    /// <summary>
    /// For an int the smallest value that passes is 1; a null gets past Range but is stopped by
    /// Required.
    /// </summary>
    [Required(ErrorMessage = "Please enter the number")]
    [Range(double.Epsilon, double.MaxValue)]
    public int? EntryNo { get; set; }
    public string Prefix { get; set; }
    [Required(ErrorMessage = "Please enter the date")]
    public DateTime? Date { get; set; }
    [Required(ErrorMessage = "Please select the staff")]
    public Guid? StaffId { get; set; }
    [ForeignKey("StaffId")] public Staff Staff { get; set; }
    public string ReferenceNo { get; set; }
    public string Reason { get; set; }
    public string OfficeRemarks { get; set; }
    public bool Approved { get; set; }
    public string Type { get; set; }
    [Required(ErrorMessage = "Please enter the amount")]
    [Range(double.Epsilon, double.MaxValue)]
    public double? Amount { get; set; }
    [Required(ErrorMessage = "Please enter the EMI")]
    [Range(double.Epsilon, double.MaxValue)]
    public double? EMI { get; set; }
    [Required(ErrorMessage = "Please enter the installments")]
    [Range(double.Epsilon, double.MaxValue)]
    public double? Installments { get; set; }
    [Required(ErrorMessage = "Please select the month from which deduction will be started")]
    public DateTime? DeductionStartDate { get; set; }
  }
}
