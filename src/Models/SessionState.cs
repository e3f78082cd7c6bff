/*
 * Plain in-memory holder for the signed-in user's session: user, school, login time, theme,
 * current module and screen size, with no key or mapping attributes.
 */
using System;

namespace Zalranex.Shared.Models
{
  public class SessionState
  {
    public string UserId { get; set; }
    public string UserName { get; set; }
    public School School { get; set; }
    public DateTime LoginTime { get; set; }
    public Theme CurrentTheme { get; set; }
    public string CurrentModule { get; set; }
    public string CurrentModuleMapString { get; set; }
    public int ScreenWidth { get; set; }
    public int ScreenHeight { get; set; }
  }
}
