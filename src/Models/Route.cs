namespace Zalranex.Shared.Models;

/// <summary>
/// A transport route driven by a vehicle.
/// </summary>
public class Route
{
}
