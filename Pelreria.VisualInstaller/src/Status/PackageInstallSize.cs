/*
 * Holds the disk space a package needs, as minimum and maximum sizes for the total, the system
 * drive and the install, data, backup, log and temp directories. The bundle constructor looks the
 * package up in the bundle's size table and copies each value that is present. When the table has
 * no entry for the package, one default size fills the total and system figures, and the directory
 * figures stay at zero.
 */
using System;
using Pelreria.VisualInstaller.Utilities;

namespace Pelreria.VisualInstaller.Status
{
    [Serializable]
    public class PackageInstallSize
    {
        public ulong TotalMinSize { get; set; }
        public ulong TotalMaxSize { get; set; }
        public ulong SystemMinSize { get; set; }
        public ulong SystemMaxSize { get; set; }
        public ulong InstallDirMinSize { get; set; }
        public ulong InstallDirMaxSize { get; set; }
        public ulong DataDirMinSize { get; set; }
        public ulong DataDirMaxSize { get; set; }
        public ulong BackupDirMinSize { get; set; }
        public ulong BackupDirMaxSize { get; set; }
        public ulong LogDirMinSize { get; set; }
        public ulong LogDirMaxSize { get; set; }
        public ulong TempDirMinSize { get; set; }
        public ulong TempDirMaxSize { get; set; }


        public PackageInstallSize()
        {
        }

        /// <summary>
        /// Walks every entry instead of stopping at the first match. When several entries name the
        /// same package, a later entry overwrites only the fields it supplies, and earlier values
        /// remain for the rest.
        /// </summary>
        public PackageInstallSize(string packageId, ulong defaultWixSize, BundleInfo info)
        {
            bool found = false;
            foreach (PackageSizeInfo sizeInfo in info.PackageSizeInfos)
            {
                if (sizeInfo.Package == packageId)
                {
                    found = true;
                    // A null field leaves its property at zero; a value that Convert.ToUInt64
                    // cannot read as a number makes it throw.
                    if (sizeInfo.TotalMinSize != null)
                    {
                        this.TotalMinSize = Convert.ToUInt64(sizeInfo.TotalMinSize);
                    }

                    if (sizeInfo.TotalMaxSize != null)
                    {
                        this.TotalMaxSize = Convert.ToUInt64(sizeInfo.TotalMaxSize);
                    }

                    if (sizeInfo.SystemMinSize != null)
                    {
                        this.SystemMinSize = Convert.ToUInt64(sizeInfo.SystemMinSize);
                    }

                    if (sizeInfo.SystemMaxSize != null)
                    {
                        this.SystemMaxSize = Convert.ToUInt64(sizeInfo.SystemMaxSize);
                    }

                    if (sizeInfo.InstallDirMinSize != null)
                    {
                        this.InstallDirMinSize = Convert.ToUInt64(sizeInfo.InstallDirMinSize);
                    }

                    if (sizeInfo.InstallDirMaxSize != null)
                    {
                        this.InstallDirMaxSize = Convert.ToUInt64(sizeInfo.InstallDirMaxSize);
                    }

                    if (sizeInfo.DataDirMinSize != null)
                    {
                        this.DataDirMinSize = Convert.ToUInt64(sizeInfo.DataDirMinSize);
                    }

                    if (sizeInfo.DataDirMaxSize != null)
                    {
                        this.DataDirMaxSize = Convert.ToUInt64(sizeInfo.DataDirMaxSize);
                    }

                    if (sizeInfo.BackupDirMinSize != null)
                    {
                        this.BackupDirMinSize = Convert.ToUInt64(sizeInfo.BackupDirMinSize);
                    }

                    if (sizeInfo.BackupDirMaxSize != null)
                    {
                        this.BackupDirMaxSize = Convert.ToUInt64(sizeInfo.BackupDirMaxSize);
                    }

                    if (sizeInfo.LogDirMinSize != null)
                    {
                        this.LogDirMinSize = Convert.ToUInt64(sizeInfo.LogDirMinSize);
                    }

                    if (sizeInfo.LogDirMaxSize != null)
                    {
                        this.LogDirMaxSize = Convert.ToUInt64(sizeInfo.LogDirMaxSize);
                    }

                    if (sizeInfo.TempDirMinSize != null)
                    {
                        this.TempDirMinSize = Convert.ToUInt64(sizeInfo.TempDirMinSize);
                    }

                    if (sizeInfo.TempDirMaxSize != null)
                    {
                        this.TempDirMaxSize = Convert.ToUInt64(sizeInfo.TempDirMaxSize);
                    }
                }
            }

            // Fallback example: with no size entry and defaultWixSize 5000, TotalMin, TotalMax,
            // SystemMin and SystemMax all become 5000, while the directory figures stay 0. A
            // matching entry whose fields are all null still counts as found, so no fallback
            // applies and every figure stays 0.
            if (!found)
            {
                this.TotalMinSize = defaultWixSize;
                this.TotalMaxSize = defaultWixSize;
                this.SystemMinSize = defaultWixSize;
                this.SystemMaxSize = defaultWixSize;
            }
        }
    }
}
