using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Pelreria.VisualInstaller.Status;

namespace Pelreria.VisualInstaller.Utilities
{
    /// <summary>
    /// Adds up the largest install sizes of the bundle's packages per area (system, install,
    /// data, backup, log and temp folder) and checks them against the free space of the drive
    /// each chosen folder lies on.
    /// </summary>
    public class DiskSpaceCalculator
    {
        public class DiskSpace
        {
            public ulong TotalSize { get; set; }
            public ulong SystemSize { get; set; }
            public ulong InstallDirSize { get; set; }
            public ulong DataDirSize { get; set; }
            public ulong BackupDirSize { get; set; }
            public ulong LogDirSize { get; set; }
            public ulong TempDirSize { get; set; }
        }

        public DiskSpaceCalculator(MainWindowViewModel mainWindowViewModel)
        {
            RequiredDiskSpace = new DiskSpace();
            foreach (Package package in mainWindowViewModel.StatusInfo.Packages)
            {
                PackageInstallSize size = package.RequiredInstallSize;
                if (size != null)
                {
                    RequiredDiskSpace.TotalSize += size.TotalMaxSize;
                    RequiredDiskSpace.SystemSize += size.SystemMaxSize;
                    RequiredDiskSpace.InstallDirSize += size.InstallDirMaxSize;
                    RequiredDiskSpace.DataDirSize += size.DataDirMaxSize;
                    RequiredDiskSpace.BackupDirSize += size.BackupDirMaxSize;
                    RequiredDiskSpace.LogDirSize += size.LogDirMaxSize;
                    RequiredDiskSpace.TempDirSize += size.TempDirMaxSize;
                }
            }
        }

        public DiskSpace RequiredDiskSpace { get; private set; }

        /// <summary>
        /// What the last Validate found: the space needed and free per drive, or why it failed.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// A null or empty folder is not checked; the system area is checked on the system drive.
        /// False when a folder is not a valid path, its drive cannot be read, or a drive has less
        /// free space than the areas on it need.
        /// </summary>
        public bool Validate(string installDir, string dataDir, string backupDir, string logDir, string tempDir)
        {
            var needed = new Dictionary<string, ulong>(StringComparer.OrdinalIgnoreCase);
            var folders = new[]
            {
                Tuple.Create(Environment.GetFolderPath(Environment.SpecialFolder.System), RequiredDiskSpace.SystemSize),
                Tuple.Create(installDir, RequiredDiskSpace.InstallDirSize),
                Tuple.Create(dataDir, RequiredDiskSpace.DataDirSize),
                Tuple.Create(backupDir, RequiredDiskSpace.BackupDirSize),
                Tuple.Create(logDir, RequiredDiskSpace.LogDirSize),
                Tuple.Create(tempDir, RequiredDiskSpace.TempDirSize),
            };
            foreach (var folder in folders)
            {
                if (string.IsNullOrEmpty(folder.Item1))
                {
                    continue;
                }
                string root;
                try
                {
                    root = Path.GetPathRoot(Path.GetFullPath(folder.Item1));
                }
                catch (Exception)
                {
                    Message = string.Format("The folder '{0}' is not a valid path.", folder.Item1);
                    return false;
                }
                ulong sum;
                needed.TryGetValue(root, out sum);
                needed[root] = sum + folder.Item2;
            }

            var message = new StringBuilder();
            bool valid = true;
            foreach (var drive in needed)
            {
                long free;
                try
                {
                    free = new System.IO.DriveInfo(drive.Key).AvailableFreeSpace;
                }
                catch (Exception)
                {
                    Message = string.Format("The drive '{0}' is not available.", drive.Key);
                    return false;
                }
                if ((ulong)free < drive.Value)
                {
                    valid = false;
                }
                message.AppendLine(string.Format("{0} {1:N1} MB required, {2:N1} MB available", drive.Key, drive.Value / 1048576.0, free / 1048576.0));
            }
            Message = (valid ? string.Empty : "Not enough disk space." + Environment.NewLine) + message.ToString().TrimEnd();
            return valid;
        }
    }
}
