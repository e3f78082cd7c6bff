namespace Zalranex.Shared.Models;

/// <summary>
/// An action logged in the activity log, such as login, add or delete.
/// </summary>
public class ActivityLogAction
{
}
