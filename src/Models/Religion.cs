namespace Zalranex.Shared.Models;

/// <summary>
/// A religion record, linked by ReligionId.
/// </summary>
public class Religion
{
}
