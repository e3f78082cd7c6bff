/*
 * Describes a term of a class, with its number and months text, and links it to its term months,
 * fee receipts, class fee charts, fee exemptions and student fee charts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models;

public class Term : LogInfo
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }

    [Required(ErrorMessage = "Please enter the name")]
    public string? Name { get; set; }

    public int Number { get; set; }

    public string? Months { get; set; }

    public Guid? ClassId { get; set; }
    [ForeignKey("ClassId")]
    public Class? Class { get; set; }

    /// <summary>
    /// Each collection is nullable and starts null; it holds items only once assigned or loaded
    /// with the term.
    /// </summary>
    public List<TermMonth>? TermMonths { get; set; }
    public List<FeeReceipt>? FeeReceipts { get; set; }
    public List<ClassFeeChart>? ClassFeeCharts { get; set; }
    public List<FeeExemption>? FeeExemptions { get; set; }
    public List<StudentFeeChart>? StudentFeeCharts { get; set; }
}
