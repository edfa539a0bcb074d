/*
 * Groups IIS features under a role with a display name and a role switch. The constructor starts
 * Features as an empty list, so callers can add to it right away.
 */
using System.Collections.Generic;

namespace Pelreria.VisualInstaller.SystemValidation
{
    public class IISRole
    {
        public IISRole(string displayname, string roleSwitch)
        {
            DisplayName = displayname;
            RoleSwitch = roleSwitch;
            Features = new List<IISFeature>();
        }
        public string DisplayName { get; set; }
        public string RoleSwitch { get; set; }
        public IList<IISFeature> Features { get; set; }
    }
}
