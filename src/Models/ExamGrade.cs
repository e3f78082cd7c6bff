namespace Zalranex.Shared.Models;

/// <summary>
/// A grade given for a range of marks.
/// </summary>
public class ExamGrade
{
}
