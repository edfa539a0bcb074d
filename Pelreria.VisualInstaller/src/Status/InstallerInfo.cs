/*
 * Serializable description of the running installer bundle: product name, versions, bundle ids,
 * feedback identifiers and a metrics flag. Its one method reads a per-user machine id from
 * HKEY_CURRENT_USER and stores a new GUID there when none is found, so later runs for that user
 * get the same id back.
 */
using System;
using Microsoft.Win32;
using Pelreria.VisualInstaller.Utilities;

namespace Pelreria.VisualInstaller.Status
{
    [Serializable]
    public class InstallerInfo
    {
        public string ProductName { get; set; }
        public string ProductVersion { get; set; }
        public string BundleUpgradeCode { get; set; }
        public string BundleId { get; set; }
        public string WixVersion { get; set; }
        public string WixName { get; set; }
        public string VisualInstallerVersion { get; set; }
        public string FeedbackId { get; set; }
        public string FeedbackMachineId { get; set; }
        public bool SendMetrics { get; set; }

        public InstallerInfo()
        {
        }

        /// <summary>
        /// Returns the stored id when the registry value holds a non-empty string, and otherwise
        /// creates and stores a new GUID. If any registry call throws, the message is logged and a
        /// new GUID is returned without being saved, so each such run gets a different id.
        /// </summary>
        public string GetFeedbackMachineId(Logger log)
        {
            string machineId = "";
            try
            {
                // look for it in the registry and create it if it does not exist
                object idFromRegistry = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\VisualInstaller", "id", "");
                // Stays false when the key is missing (GetValue gives null) or when the value is
                // absent or empty (the empty default comes back); both cases create a new id.
                bool foundInRegistry = false;
                if (idFromRegistry != null)
                {
                    machineId = idFromRegistry.ToString();
                    if (!String.IsNullOrEmpty(machineId))
                    {
                        foundInRegistry = true;
                    }
                }

                if (!foundInRegistry)
                {
                    machineId = Guid.NewGuid().ToString();
                    Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\VisualInstaller", "id", machineId, RegistryValueKind.String);
                }
            }
            catch (Exception err)
            {

                log.Log(err.Message);
                machineId = Guid.NewGuid().ToString();
            }
            return machineId;
        }
    }
}
