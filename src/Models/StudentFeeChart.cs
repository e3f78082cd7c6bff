/*
 * Stores, for one student, term and fee, the due, exempt, received and balance amounts, plus a
 * nullable freeze flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models;

public class StudentFeeChart
{
    /// <summary>
    /// The database does not generate this key, so callers must assign Id before saving; left
    /// unset, new rows share Guid.Empty and collide.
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

    public Guid? FeeId { get; set; }
    [ForeignKey("FeeId")]
    public Fee? Fee { get; set; }

    public double? DueAmount { get; set; }
    public double? ExemptAmount { get; set; }
    public double? ReceiptAmount { get; set; }
    public double? BalanceAmount { get; set; }
    public bool? Freeze { get; set; }

}
