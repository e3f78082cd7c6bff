namespace Zalranex.Shared.Models;

/// <summary>
/// A transport destination (stop) of a student.
/// </summary>
public class Destination
{
}
