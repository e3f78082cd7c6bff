namespace Zalranex.Shared.Models;

/// <summary>
/// Base of ActivityLog, for the location of the device that made the entry.
/// </summary>
public class GeoLocation
{
}
