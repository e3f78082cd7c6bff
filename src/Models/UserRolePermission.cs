namespace Zalranex.Shared.Models;

/// <summary>
/// The signed-in role's permission on one form; Name is the form's name.
/// </summary>
public class UserRolePermission
{
    public string Name { get; set; }
}
