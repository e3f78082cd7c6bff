namespace Zalranex.Shared.Models;

/// <summary>
/// A reason that a staff leave is applied for.
/// </summary>
public class LeaveReason
{
}
