/*
 * Gathers a serializable snapshot of the machine: drives, OS version and caption, processors,
 * culture, screens, memory, network adapters, running processes and installed products. Collection
 * runs in two phases. CollectInformation fills only Drives, and CollectAdditionalInformation fills
 * everything else. Each collector writes its own properties and shares no state with the others,
 * so one failing leaves the rest unaffected. All collectors except CollectCulture catch and log
 * their own exceptions. Properties stay null or zero until their collector runs, and a collection
 * that fails mid-loop keeps the entries added before the throw.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using Pelreria.VisualInstaller.Utilities;
using Microsoft.Win32;
using System.Windows.Forms;

namespace Pelreria.VisualInstaller.Status
{
    /// <summary>
    /// Only drive collection records whether it succeeded, in DrivesCollected; the other collectors
    /// signal failure only by leaving their properties unset or partly filled.
    /// </summary>
    [Serializable]
    public class SystemInfo
    {
        /// <summary>
        /// Holds the project's own DriveInfo type, not System.IO.DriveInfo, which the collector
        /// reads and copies field by field. Drives that are not ready are still listed, with only
        /// type, ready flag and name set.
        /// </summary>
        public Collection<DriveInfo> Drives { get; set; }

        /// <summary>
        /// Set to true once every drive has been enumerated, even if reading one drive's details
        /// failed, because that inner exception is caught per drive. Set to false only when
        /// GetDrives or the loop itself throws.
        /// </summary>
        public bool DrivesCollected { get; set; }

        /// <summary>OS Culture</summary>
        public string Culture { get; set; }

        /// <summary>
        /// OS Version
        /// </summary>
        public OSVERSIONINFOEX OsInfo { get; set; }

        /// <summary>
        /// OS friendly name, e.g. Windows 7 Professional
        /// 
        /// </summary>
        public string OsFriendlyName { get; set; }

        /// <summary>
        /// The total physical memory of the machine.
        /// </summary>
        public ulong TotalPhysicalMemory { get; set; }

        /// <summary>
        /// The free physical memory on the machine.
        /// </summary>
        public ulong FreePhysicalMemory { get; set; }

        /// <summary>
        /// Gets one entry per Win32_Processor instance, and each entry carries its own
        /// NumberOfCores, so a machine's total core count is the sum over the entries.
        /// </summary>
        public Collection<ProzessorInfo> Prozessors { get; set; }

        public Collection<ScreenInfo> ScreenInfos { get; set; }

        public Collection<ProcessInfo> ProcessInfos { get; set; }

        public Collection<NetworkAdapterInfo> NetworkAdapters { get; set; }

        public Collection<InstalledProductInfo> InstalledProducts { get; set; }

        public SystemInfo()
        {
        }

        /// <summary>
        /// First phase: collects drive data only; everything else waits for
        /// CollectAdditionalInformation.
        /// </summary>
        public void CollectInformation(Logger log)
        {
            log.Log("Collecting System Information");
            this.CollectDriveInformation(log);

        }

        /// <summary>
        /// Collect all other system info after install
        /// </summary>
        /// <param name="log"></param>
        public void CollectAdditionalInformation(Logger log)
        {
            log.Log("Collecting Additional System Information");
            // The order here only decides the order of the log lines, since each collector sets
            // separate properties; a failure in one is logged and the next still runs.
            this.CollectOsInfo(log);
            this.OsFriendlyName = this.GetOsFriendlyName(log);
            this.CollectProzessorInfo(log);
            this.CollectCulture(log);
            this.CollectMonitorInfo(log);
            this.CollectMemoryInfo(log);
            this.CollectNetworkInfo(log);
            this.CollectRunningProcesses(log);
            this.CollectInstalledProducts(log);
        }

        private void CollectDriveInformation(Logger log)
        {
            log.Log("Collecting drive information");
            // The collection is created before the try so Drives is empty rather than null when
            // GetDrives throws.
            this.Drives = new Collection<DriveInfo>();
            try
            {
                var drives = System.IO.DriveInfo.GetDrives();
                foreach (System.IO.DriveInfo d in drives)
                {
                    var drive = new DriveInfo();
                    drive.DriveType = d.DriveType;
                    drive.IsReady = d.IsReady;
                    if (d.Name != null)
                    {
                        drive.Name = d.Name;
                    }
                    // Format, sizes and label are read only for ready drives, because these
                    // properties throw on a drive that is not ready, such as an empty optical
                    // drive.
                    if (drive.IsReady)
                    {
                        // A failure here is only a warning: the drive is still added, with
                        // whichever of the four fields were set before the throw.
                        try
                        {
                            drive.Format = d.DriveFormat;
                            // Sizes are in bytes; the long values are never negative, so the cast
                            // to ulong keeps them unchanged.
                            drive.FreeSize = (ulong)d.AvailableFreeSpace;
                            drive.TotalSize = (ulong)d.TotalSize;
                            drive.VolumeLabel = d.VolumeLabel;
                        }
                        catch (Exception e)
                        {
                            log.Log(e.Message, LogType.Warning);
                        }
                    }
                    this.Drives.Add(drive);
                }
                this.DrivesCollected = true;
            }
            catch (Exception e)
            {
                log.Log(e.Message, LogType.Error);
                this.DrivesCollected = false;
            }
        }

        private void CollectOsInfo(Logger log)
        {
            log.Log("Collecting OS Information");
            try
            {
                //Initialize the structure 
                var osVersion = new OSVERSIONINFOEX();
                osVersion.dwOSVersionInfoSize = 0;
                // GetVersionEx reads dwOSVersionInfoSize to learn which structure layout it is
                // filling, so the size must be set before the call.
                osVersion.dwOSVersionInfoSize = (UInt32)OSVERSIONINFOEX.SizeOf;
                //Make the API call 
                if (NativeMethods.GetVersionEx(ref osVersion))
                {
                    // OsInfo is assigned only when the API reports success; otherwise it keeps its
                    // default, all-zero value.
                    this.OsInfo = osVersion;
                }
            }
            catch (Exception e)
            {
                log.Log(e.Message);
            }
        }

        private string GetOsFriendlyName(Logger log)
        {
            string result = string.Empty;
            try
            {
                // WMI query for the OS caption, the readable product name.
                System.Management.ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
                foreach (ManagementObject info in searcher.Get())
                {
                    result = info["Caption"].ToString();
                    // Only the first result is used. If there is no result or the query throws,
                    // the method returns an empty string rather than null.
                    break;
                }
            }
            catch (Exception e)
            {
                log.Log("GetOsFriendlyName failed: " + e.Message, LogType.Warning);
            }
            return result;
        }

        private void CollectProzessorInfo(Logger log)
        {
            log.Log("Collecting CPU information");
            this.Prozessors = new Collection<ProzessorInfo>();
            try
            {
                var mos = new ManagementObjectSearcher("Select * from Win32_Processor");
                foreach (var mo in mos.Get())
                {
                    var cpuCore = new ProzessorInfo();
                    // If any of these WMI values is null, ToString throws, the loop ends and the
                    // warning is logged. Processors added before that point stay in the
                    // collection.
                    cpuCore.NumberOfCores = int.Parse(mo["NumberOfCores"].ToString());
                    cpuCore.Name = mo["Name"].ToString();
                    cpuCore.Manufacturer = mo["Manufacturer"].ToString();
                    cpuCore.Version = mo["Version"].ToString();
                    this.Prozessors.Add(cpuCore);
                }
            }
            catch (Exception e)
            {
                log.Log(e.Message, LogType.Warning);
            }
        }

        /// <summary>
        /// Collect the culture of the current user
        /// </summary>
        /// <param name="log"></param>
        private void CollectCulture(Logger log)
        {
            log.Log("Collecting Culture stuff");
            // Takes the current thread's culture name, for example "de-DE". Unlike the other
            // collectors it has no try/catch.
            this.Culture = CultureInfo.CurrentCulture.Name;
        }

        /// <summary>
        /// Collect the monitor infomation of the machine
        /// </summary>
        /// <param name="log"></param>
        private void CollectMonitorInfo(Logger log)
        {
            log.Log("Collecting Monitor Info");
            try
            {
                float dpiX = 0, dpiY = 0;
                this.ScreenInfos = new Collection<ScreenInfo>();
                // A Graphics object for a zero window handle refers to the desktop. Its DPI is
                // read once and then copied to every screen, so all ScreenInfo entries share the
                // same DpiX and DpiY.
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
                {
                    dpiX = g.DpiX;
                    dpiY = g.DpiY;
                }
                foreach (Screen s in Screen.AllScreens)
                {
                    var screenInfo = new ScreenInfo();
                    screenInfo.BitsPerPixel = s.BitsPerPixel;
                    screenInfo.DpiX = dpiX;
                    screenInfo.DpiY = dpiY;
                    // Bounds gives the screen's full resolution in pixels, including any area
                    // covered by taskbars.
                    screenInfo.Height = s.Bounds.Height;
                    screenInfo.Width = s.Bounds.Width;
                    this.ScreenInfos.Add(screenInfo);
                }
            }
            catch (Exception e)
            {
                log.Log(e.Message, LogType.Warning);
            }
        }

        /// <summary>
        /// Collect memory info
        /// </summary>
        /// <param name="log"></param>
        private void CollectMemoryInfo(Logger log)
        {
            log.Log("Collecting memory info");
            try
            {
                var memInfo = new MEMORYSTATUSEX();
                // GlobalMemoryStatusEx requires dwLength to be set to the structure size before
                // the call.
                memInfo.dwLength = (uint)MEMORYSTATUSEX.SizeOf;
                if (NativeMethods.GlobalMemoryStatusEx(ref memInfo))
                {
                    // Both values are in bytes and are stored only when the API call succeeds.
                    this.TotalPhysicalMemory = memInfo.ullTotalPhys;
                    this.FreePhysicalMemory = memInfo.ullAvailPhys;
                }
            }
            catch (Exception e)
            {
                log.Log(e.Message, LogType.Warning);
            }
        }

        private void CollectNetworkInfo(Logger log)
        {
            log.Log("Collecting network information");
            try
            {
                this.NetworkAdapters = new Collection<NetworkAdapterInfo>();
                // The list includes loopback and disconnected interfaces as well. If reading any
                // interface throws, the remaining interfaces are skipped and the ones already
                // added stay.
                var nets = NetworkInterface.GetAllNetworkInterfaces();
                foreach (var netif in nets)
                {
                    var adapter = new NetworkAdapterInfo();
                    var ipProps = netif.GetIPProperties();
                    adapter.Description = netif.Description;
                    adapter.Name = netif.Name;
                    adapter.DnsSuffix = ipProps.DnsSuffix;
                    this.NetworkAdapters.Add(adapter);
                }
            }
            catch (Exception e)
            {
                log.Log(e.Message, LogType.Warning);
            }
        }

        private void CollectRunningProcesses(Logger log)
        {
            log.Log("Collecting running processes");
            try
            {
                this.ProcessInfos = new Collection<ProcessInfo>();
                var procs = Process.GetProcesses();
                foreach (var p in procs)
                {
                    var procInfo = new ProcessInfo();
                    // ProcessName has no file extension, for example "explorer" rather than
                    // "explorer.exe".
                    procInfo.Name = p.ProcessName;
                    procInfo.Id = p.Id;
                    this.ProcessInfos.Add(procInfo);
                }
            }
            catch (Exception e)
            {
                log.Log(e.Message, LogType.Warning);
            }
        }

        private void CollectInstalledProducts(Logger log)
        {
            log.Log("Collecting installed applications");
            try
            {
                this.InstalledProducts = new Collection<InstalledProductInfo>();
                // Each subkey of this machine-wide Uninstall key describes one installed product.
                // The key name is often a product GUID.
                string regDirectory = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(regDirectory))
                {
                    foreach (string subkeyName in key.GetSubKeyNames())
                    {
                        var product = new InstalledProductInfo();
                        using (RegistryKey subkey = key.OpenSubKey(subkeyName))
                        {
                            object displayName = subkey.GetValue("DisplayName");
                            // Subkeys without a DisplayName are skipped. For products that are
                            // added, a missing Publisher or DisplayVersion becomes "" instead of
                            // null.
                            if (displayName != null)
                            {
                                product.Name = displayName.ToString();
                                object publisher = subkey.GetValue("Publisher");
                                if (publisher != null)
                                {
                                    product.Publisher = publisher.ToString();
                                }
                                else
                                {
                                    product.Publisher = "";
                                }
                                object version = subkey.GetValue("DisplayVersion");
                                if (version != null)
                                {
                                    product.Version = version.ToString();
                                }
                                else
                                {
                                    product.Version = "";
                                }
                                this.InstalledProducts.Add(product);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.Log(e.Message);
            }
        }

    }



}
