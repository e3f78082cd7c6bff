/*
 * Flattens a fee receipt for display: the number with its prefix, the student both as id and as
 * text, payment details, edit tracking, status and the entering user. Unlike the entity models, it
 * carries no key or foreign-key attributes.
 */
using System;

namespace Zalranex.Shared.Models;

public class FeeReceiptModel
{
    public Guid Id { get; set; }
    public int? ReceiptNo { get; set; }
    public string? Prefix { get; set; }
    public DateTime? Date { get; set; }
    public Guid? StudentId { get; set; }
    public string? Student { get; set; }
    /// <summary>
    /// A non-nullable double, so an unset admission number reads as 0 rather than null.
    /// </summary>
    public double AdmissionNo { get; set; }
    public string? BankReferenceNo { get; set; }
    public string? Class { get; set; }
    public string? Session { get; set; }
    public string? PaymentMode { get; set; }
    public string? Remarks { get; set; }
    public double? Amount { get; set; }
    public DateTime? CreationDate { get; set; }
    public DateTime? LastEditedDate { get; set; }
    public int? EditCount { get; set; }
    public Guid? StatusId { get; set; }
    public Status? Status { get; set; }
    public Guid? EnteredByUserId { get; set; }
    public string? EnteredByUser { get; set; }

}
