namespace Zalranex.Shared.Models;

/// <summary>
/// An exam that marks are entered for.
/// </summary>
public class Exam
{
}
