namespace Zalranex.Shared.Models;

/// <summary>
/// Record status (active, void, draft, completed), linked by StatusId.
/// </summary>
public class Status
{
}
