/*
 * Course record keyed by SrNo, the data-annotations primary key, with a name.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalranex.Shared.ReportModels
{
    public class Course
    {
        [Key]
        public int SrNo { get; set; }
        public string CourseName { get; set; }

    }
}
