/*
 * Carries a nullable list of user-role permissions as application state.
 */
using Zalranex.Shared.Models;
using System.Collections.Generic;

namespace Zalranex.Shared.ReportModels
{
    public class AppState
    {
        public List<Models.UserRolePermission>? Permissions { get; set; }
    }
}
