using System;
using System.Runtime.InteropServices;

namespace JTAGMaps.Source_Code
{
    /// <summary>
    /// Native methods of the manufacturer-ID library IdInfo.dll
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Returns a NULL-terminated char*[] of the manufacturers of the given 11 bits.
        /// </summary>
        [DllImport("IdInfo.dll", CharSet = CharSet.Ansi)]
        public static extern IntPtr GetManufacturerList(string manufacturersIdBitString);

        /// <summary>
        /// Frees a list returned by GetManufacturerList.
        /// </summary>
        [DllImport("IdInfo.dll")]
        public static extern void FreeManufacturerList(IntPtr list);
    }
}
