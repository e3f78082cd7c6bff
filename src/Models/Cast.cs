namespace Zalranex.Shared.Models;

/// <summary>
/// A cast record, linked by CastId.
/// </summary>
public class Cast
{
}
