/*
 * Serializable record of a processor's core count, name, manufacturer and version, holding data
 * only.
 */
using System;

namespace Pelreria.VisualInstaller.Status
{
    [Serializable]
    public class  ProzessorInfo
    {
        public int NumberOfCores { get; set; }

        public string Name { get; set; }

        public string Manufacturer { get; set; }

        public string Version { get; set; }
    }
}
