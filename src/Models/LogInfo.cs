namespace Zalranex.Shared.Models;

/// <summary>
/// Base of the entry models that carry their audit columns separately from the record itself.
/// </summary>
public class LogInfo
{
}
