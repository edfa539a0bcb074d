/*
 * Serializable record of one network adapter's name, description and DNS suffix; it carries data
 * only.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ComponentModel;

namespace Pelreria.VisualInstaller.Status
{
    [Serializable]
    public class NetworkAdapterInfo
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string DnsSuffix { get; set; }

    }
}
