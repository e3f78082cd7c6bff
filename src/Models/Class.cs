namespace Zalranex.Shared.Models;

/// <summary>
/// A class that students are admitted to and that terms, subjects and timetables belong to.
/// </summary>
public class Class
{
}
