namespace Zalranex.Shared.Models;

/// <summary>
/// A fee head, such as tuition, transport or admission fee.
/// </summary>
public class Fee
{
}
