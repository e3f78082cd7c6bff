namespace Zalranex.Shared.Models;

/// <summary>
/// A user of the application, linked as the one who entered a record.
/// </summary>
public class User
{
}
