/*
 * Maps a minimal view of the Student table keyed by the enrollment-number string, giving
 * MarksheetNew's Student link its target.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Zalranex.Shared.ReportModels;

[Table("Student")]
public class StudentNew
{
    [Key]
    public string EnrollmentNumber { get; set; }
    public string Gender { get; set; }
    public string DateOfBirth { get; set; }
}
