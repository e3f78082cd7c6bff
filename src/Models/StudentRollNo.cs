/*
 * Gives a student a roll number within one term, with foreign keys to both.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models;

public class StudentRollNo
{
    /// <summary>
    /// Id must be set by the caller, because the database does not generate it.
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

    /// <summary>
    /// Non-nullable, so an unset roll number is 0.
    /// </summary>
    public double RollNo { get; set; }
}
