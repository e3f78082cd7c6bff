/*
 * Pairs a student, term and fee with an amount; has no key.
 */
using System;

namespace Zalranex.Shared.Models;

public class StudentTermFee
{
    public Guid? StudentId { get; set; }
    public Guid? TermId { get; set; }
    public Guid? FeeId { get; set; }
    public double? Amount { get; set; }
}
