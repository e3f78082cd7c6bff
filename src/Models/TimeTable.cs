/*
 * Places one staff member teaching one subject to one class at a given day and period number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models;

public class TimeTable : LogInfo
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }

    /// <summary>
    /// Required on a nullable Guid lets a form start empty while validation still rejects a missing
    /// selection.
    /// </summary>
    [Required(ErrorMessage = "Please select staff")]
    public Guid? StaffId { get; set; }
    [ForeignKey("StaffId")]
    public Staff? Staff { get; set; }

    [Required(ErrorMessage = "Please select class")]
    public Guid? ClassId { get; set; }
    [ForeignKey("ClassId")]
    public Class? Class { get; set; }

    [Required(ErrorMessage = "Please select subject")]
    public Guid? SubjectId { get; set; }
    [ForeignKey("SubjectId")]
    public Subject? Subject { get; set; }

    /// <summary>
    /// Day and Period are plain ints with no range check here.
    /// </summary>
    public int Day { get; set; }
    public int Period { get; set; }
}
