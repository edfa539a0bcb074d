/*
 * Serializable record of a process's name and numeric id, holding data only.
 */
using System;
using Pelreria.VisualInstaller.Utilities;

namespace Pelreria.VisualInstaller.Status
{
    [Serializable]
    public class ProcessInfo
    {
        public string Name { get; set; }
        public int Id { get; set; }
    }
}
