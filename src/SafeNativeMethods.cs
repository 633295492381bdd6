using System.Runtime.InteropServices;

namespace JTAGMaps.Source_Code
{
    /// <summary>
    /// Native methods of Windows' shlwapi.dll
    /// </summary>
    internal static class SafeNativeMethods
    {
        /// <summary>
        /// Compares two strings in natural order (digits by their numeric value).
        /// </summary>
        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
        public static extern int StrCmpLogicalW(string psz1, string psz2);
    }
}
