namespace Zalranex.Shared.Models;

/// <summary>
/// A school house that a student belongs to.
/// </summary>
public class House
{
}
