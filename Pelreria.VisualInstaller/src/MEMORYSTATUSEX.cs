/*
 * Managed mirror of the Win32 MEMORYSTATUSEX structure read by GlobalMemoryStatusEx; the
 * sequential layout keeps the native field order and sizes.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelreria.VisualInstaller
{
    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct MEMORYSTATUSEX
    {
            public uint dwLength;
            public uint dwMemoryLoad;
            public ulong ullTotalPhys;
            public ulong ullAvailPhys;
            public ulong ullTotalPageFile;
            public ulong ullAvailPageFile;
            public ulong ullTotalVirtual;
            public ulong ullAvailVirtual;
            public ulong ullAvailExtendedVirtual;
            /// <summary>
            /// The native call expects dwLength to hold this marshaled size before the struct is
            /// passed in.
            /// </summary>
            public static int SizeOf
            {
                get { return Marshal.SizeOf(typeof(MEMORYSTATUSEX)); }
            }
    }
}
