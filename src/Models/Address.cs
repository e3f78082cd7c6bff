namespace Zalranex.Shared.Models;

/// <summary>
/// Base of the people records (Registration, Staff, Student).
/// </summary>
public class Address
{
}
