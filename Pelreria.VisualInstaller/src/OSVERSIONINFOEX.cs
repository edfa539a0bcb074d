/*
 * Managed mirror of the Win32 OSVERSIONINFOEX structure used by version queries such as
 * GetVersionEx; the sequential layout keeps the native field order.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelreria.VisualInstaller
{
    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct OSVERSIONINFOEX
    {
        public uint dwOSVersionInfoSize;
        public uint dwMajorVersion;
        public uint dwMinorVersion;
        public uint dwBuildNumber;
        public uint dwPlatformId;
        /// <summary>
        /// ByValTStr with CharSet.Auto marshals an inline 128-character buffer, wide on Unicode
        /// systems, to match the native szCSDVersion array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szCSDVersion;
        public ushort wServicePackMajor;
        public ushort wServicePackMinor;
        public ushort wSuiteMask;
        public byte wProductType;
        public byte wReserved;
        /// <summary>
        /// The native API requires dwOSVersionInfoSize to equal this size before the call.
        /// </summary>
        public static int SizeOf
        {
            get { return Marshal.SizeOf(typeof(OSVERSIONINFOEX)); }
        }
    }
}
