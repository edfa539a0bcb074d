/*
 * Serializable record of one installed product's name, version and publisher; it holds data only
 * and has no logic.
 */
using System;
using Pelreria.VisualInstaller.Utilities;

namespace Pelreria.VisualInstaller.Status
{
    [Serializable]
    public class InstalledProductInfo
    {
        public string Name { get; set; }
        public string Version { get; set; }
        public string Publisher { get; set; }
    }
}
