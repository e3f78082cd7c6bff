/*
 * Records one subject a student takes in a term: whether it is optional or a back subject, its
 * serial order, an exam date range, a month-year text and the maximum marks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models;

public class StudentSubject
{
    /// <summary>
    /// The database does not generate Id; assign it before inserting.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    public Guid? StudentId { get; set; }
    [ForeignKey("StudentId")]
    public Student? Student { get; set; }
    public Guid? TermId { get; set; }
    [ForeignKey("TermId")]
    public Term? Term { get; set; }

    public Guid? SubjectId { get; set; }
    [ForeignKey("SubjectId")]
    public Subject? Subject { get; set; }

    public bool IsOptionalSubject { get; set; }

    public bool IsBackSubject { get; set; }

    public int SerialNo { get; set; }

    public DateTime? FromExamDate { get; set; }

    public DateTime? ToExamDate { get; set; }

    public string? MonthYear { get; set; }

    /// <summary>
    /// These four maximum-mark fields have the same names as those on Subject; as ints, unset
    /// values are 0.
    /// </summary>
    public int MaxMarksInternalTheory { get; set; }

    public int MaxMarksInternalPractical { get; set; }

    public int MaxMarksExternalTheory { get; set; }

    public int MaxMarksExternalPractical { get; set; }
}
