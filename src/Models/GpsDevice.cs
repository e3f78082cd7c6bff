namespace Zalranex.Shared.Models;

/// <summary>
/// A GPS device fitted to a vehicle.
/// </summary>
public class GpsDevice
{
}
