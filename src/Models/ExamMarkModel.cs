/*
 * Holds one exam mark entry's class, term and subject both as nullable ids and as display text,
 * with session and creation time.
 */
using System;

namespace Zalranex.Shared.Models;

public class ExamMarkModel
{
    public Guid Id { get; set; }
    public string? Class { get; set; }
    public Guid? ClassId { get; set; }
    public Guid? TermId { get; set; }
    public Guid? SubjectId { get; set; }
    public string? Term { get; set; }
    public string? Subject { get; set; }
    public string? Session { get; set; }
    public DateTime CreationDate { get; set; }
}
