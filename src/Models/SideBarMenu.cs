/*
 * Describes one sidebar menu entry: its name, icon, link, parent name and display state.
 */
using System;

namespace Zalranex.Shared.Models
{
  public class SideBarMenu
  {
    /// <summary>
    /// It has no DatabaseGenerated attribute, so EF Core's convention for Guid keys generates a
    /// value on add.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Key]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Icon { get; set; }
    public string Link { get; set; }
    public string ParentName { get; set; }
    public string MapString { get; set; }
    public string Caption { get; set; }
    public string ActiveClass { get; set; }
    public string ActiveClassTree { get; set; }
    public string ToggleMainMenu { get; set; }
    public string ToggleSubmenu { get; set; }
    public int? Activated { get; set; }
    public int? HasChild { get; set; }
  }
}
