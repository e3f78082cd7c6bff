/*
 * Defines a stored subject by name, code, practical flag, four maximum marks and credit hours.
 * Members marked NotMapped, such as serial number, optional flag, exam dates and row id, are not
 * persisted and hold values only in memory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models;

public class Subject : LogInfo
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    [Required(ErrorMessage = "Please enter the name")]
    public string? Name { get; set; }
    /// <summary>
    /// The following NotMapped members are left out of the table, so anything set here is lost on
    /// reload.
    /// </summary>
    [NotMapped]
    public int SerialNo { get; set; }
    [NotMapped]
    public bool IsOptionalSubject { get; set; }
    [NotMapped]
    public int MaximumOptionalSubjects { get; set; }

    public bool Practical { get; set; }

    public int MaxMarksInternalTheory { get; set; }

    public int MaxMarksInternalPractical { get; set; }

    public int MaxMarksExternalTheory { get; set; }
    public int MaxMarksExternalPractical { get; set; }

    public string? Code { get; set; }

    /// <summary>
    /// Concatenation turns a null part into empty text: Name "Physics" with Code null yields
    /// "Physics []".
    /// </summary>
    [NotMapped]
    public string DisplayName
    {
        get
        {
            return Name + " [" + Code + "]";
        }
    }
    [NotMapped]
    public DateTime? ExamDate { get; set; }
    [NotMapped]
    public DateTime? FromExamDate { get; set; }
    [NotMapped]
    public DateTime? ToExamDate { get; set; }
    [NotMapped]
    public Guid? RowId { get; set; }

    public double CreditHour { get; set; }
}
