/*
 * Turns the bundle's string attributes into typed values: a package type name becomes a
 * PackageType, and a yes/no flag becomes a boolean.
 */
using System;

namespace Pelreria.VisualInstaller.Status
{
    public static class PackageHelper
    {
        /// <summary>
        /// Matching ignores case, so "MSI" and "msi" both give Msi. Any other text gives Unknown,
        /// and a null string throws on ToLower.
        /// </summary>
        public static PackageType ConvertStringToPackageType(string packageType)
        {
            if (packageType.ToLower() == "exe")
            {
                return PackageType.Exe;
            }
            else if (packageType.ToLower() == "msi")
            {
                return PackageType.Msi;
            }
            else if (packageType.ToLower() == "msu")
            {
                return PackageType.Msu;
            }
            else if (packageType.ToLower() == "msp")
            {
                return PackageType.Msp;
            }
            else
            {
                return PackageType.Unknown;
            }
        }

        /// <summary>
        /// Only "yes", in any letter case, yields true; "no", empty text or anything else yields
        /// false, and null throws.
        /// </summary>
        public static bool ConvertStringYesNoToBool(string var)
        {
            if (var.ToLower() == "yes")
            {
                return true;
            }
            return false;
        }
    }

}
