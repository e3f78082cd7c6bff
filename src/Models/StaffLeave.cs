/*
 * Records one leave application by a staff member: the reason, type, date range, explanation,
 * office remarks, and whether it is approved and paid. It owns a list of StaffLeaveDetail rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models
{
  public class StaffLeave : LogInfo
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    [Required(ErrorMessage ="Please enter the date")]
    public DateTime? Date { get; set; }
    [Required(ErrorMessage = "Please select the staff")]
    public Guid? StaffId { get; set; }
    [ForeignKey("StaffId")] public Staff Staff { get; set; }
    [Required(ErrorMessage = "Please select leave reason")]
    public Guid? LeaveReasonId { get; set; }
    [ForeignKey("LeaveReasonId")]
    public LeaveReason LeaveReason { get; set; }
    public string LeaveType { get; set; }
    /// <summary>
    /// FromDate and ToDate are each required on their own; no attribute here checks that FromDate
    /// falls on or before ToDate.
    /// </summary>
    [Required(ErrorMessage = "Please enter the date")]
    public DateTime? FromDate { get; set; }
    [Required(ErrorMessage = "Please enter the date")]
    public DateTime? ToDate { get; set; }
    public string Matter { get; set; }
    public string OfficeRemarks { get; set; }
    public bool Approved { get; set; }
    public bool IsPaidLeave { get; set; }
    public List<StaffLeaveDetail> StaffLeaveDetails { get; set; }
  }
}
