/*
 * Links a staff member to a salary head with an amount, an active flag and an effective date
 * range.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models
{
  public class StaffSalaryHead
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    /// <summary>
    /// Both ids are non-nullable, so each row must reference an existing Staff and SalaryHead.
    /// </summary>
    public Guid StaffId { get; set; }
    [ForeignKey("StaffId")]
    public Staff Staff { get; set; }
    public Guid SalaryHeadId { get; set; }
    [ForeignKey("SalaryHeadId")]
    public SalaryHead SalaryHead { get; set; }
    public double Amount { get; set; }
    public bool IsActive { get; set; }
    public DateTime EffectiveFrom { get; set; }
    /// <summary>
    /// EffectiveFrom must always be set, while EffectiveTo may be null.
    /// </summary>
    public DateTime? EffectiveTo { get; set; }
  }
}
