namespace Zalranex.Shared.Models;

/// <summary>
/// A staff department.
/// </summary>
public class Department
{
}
