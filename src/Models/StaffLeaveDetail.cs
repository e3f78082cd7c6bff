namespace Zalranex.Shared.Models;

/// <summary>
/// One day of a staff leave application.
/// </summary>
public class StaffLeaveDetail
{
}
