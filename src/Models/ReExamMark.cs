/*
 * Defines the stored shape of a re-examination result: one ReExamMark header per student, class,
 * term and exam, owning ReExamMarkDetail rows, one per subject. Keys on both types are Guids the
 * database does not generate, so callers must assign them before inserting. Each detail points
 * back to its header through ReExamMarkId, and every ForeignKey attribute pairs a nullable id with
 * its navigation property. The detail row also carries its own class, term, session and school
 * ids, separate from the header's.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models
{
  public class ReExamMark : LogInfo
  {
    /// <summary>
    /// No value is generated on insert, so a new row left at Guid.Empty would clash with any other
    /// row saved with that same key.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    public Guid? ClassId { get; set; }
    [ForeignKey("ClassId")] public virtual Class Class { get; set; }
    public Guid? StudentId { get; set; }
    [ForeignKey("StudentId")] public virtual Student Student { get; set; }
    public Guid? TermId { get; set; }
    [ForeignKey("TermId")] public virtual Term Term { get; set; }
    public Guid? ExamId { get; set; }
    [ForeignKey("ExamId")] public virtual Exam Exam { get; set; }
    public string Session { get; set; }
    /// <summary>
    /// Collection side of ReExamMarkDetail.ReExamMark; it has no initializer, so it stays null
    /// until assigned or loaded.
    /// </summary>
    public List<ReExamMarkDetail> ReExamMarkDetails { get; set; }
  }

  public class ReExamMarkDetail
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    public Guid? ReExamMarkId { get; set; }
    [ForeignKey("ReExamMarkId")] public virtual ReExamMark ReExamMark { get; set; }
    /// <summary>
    /// The id is nullable so that an unselected subject stays null and fails Required; a
    /// non-nullable Guid would default to Guid.Empty and always pass.
    /// </summary>
    [Required(ErrorMessage = "Please select subject")]
    public Guid? SubjectId { get; set; }
    [ForeignKey("SubjectId")] public virtual Subject Subject { get; set; }
    public double? MaximumMarks { get; set; }
    public double? PassingMarks { get; set; }
    [Required(ErrorMessage = "Please enter marks")]
    public double? ActualMarks { get; set; }
    public double? Percentage { get; set; }
    public bool? Pass { get; set; }
    public string Grade { get; set; }
    /// <summary>
    /// These component marks and their maximums are non-nullable, so a component that is never set
    /// is stored as 0 rather than null.
    /// </summary>
    public double MarksInternalTheory { get; set; }
    public double MarksInternalPractical { get; set; }
    public double MarksExternalTheory { get; set; }
    public double MarksExternalPractical { get; set; }
    public double MaxMarksInternalTheory { get; set; }
    public double MaxMarksInternalPractical { get; set; }
    public double MaxMarksExternalTheory { get; set; }
    public double MaxMarksExternalPractical { get; set; }
    public Guid? ExamGradeId { get; set; }
    [ForeignKey("ExamGradeId")]
    public ExamGrade ExamGrade { get; set; }
    public double CreditHours { get; set; }
    public double SubjectGradePoints { get; set; }
    public int SerialNo { get; set; }
    /// <summary>
    /// Stored on the detail separately from the header's ClassId, TermId and Session; nothing in
    /// these types keeps the two sets equal.
    /// </summary>
    public Guid? ClassId { get; set; }
    [ForeignKey("ClassId")]
    public Class Class { get; set; }
    public Guid? TermId { get; set; }
    [ForeignKey("TermId")]
    public Term Term { get; set; }
    public string Session { get; set; }
    public Guid? SchoolId { get; set; }
    [ForeignKey("SchoolId")] public School School { get; set; }
    public string MonthYear { get; set; }
  }
}
