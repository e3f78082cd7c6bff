namespace Zalranex.Shared.Models;

/// <summary>
/// A country record, linked by CountryId.
/// </summary>
public class Country
{
}
