/*
 * Plain data holder for one IIS feature: display name, role switch, key, and required and active
 * flags.
 */
using System.Management;

namespace Pelreria.VisualInstaller.SystemValidation
{
    public class IISFeature
    {
        public string DisplayName { get; set; }
        public string RoleSwitch { get; set; }
        public bool Required { get; set; }
        public string Key { get; set; }
        public bool IsActive { get; set; }
    }
}
