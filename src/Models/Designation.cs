namespace Zalranex.Shared.Models;

/// <summary>
/// A staff designation.
/// </summary>
public class Designation
{
}
