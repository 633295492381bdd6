using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace JTAGMaps.Source_Code
{
    internal class IdInfoWrapper
    {
        /// <summary>
        /// Analyses the given device ID code and fills the given device information with the according informations of the device.
        /// </summary>
        public static void AnalyzeIDCode(String idCode, DeviceInformation deviceInfo)
        {
            // Only a string of exactly 32 characters is analysed. Null, blank or any other length
            // gets the "<N/A>" and "<unknown>" placeholders instead.
            if (!String.IsNullOrWhiteSpace(idCode) && idCode.Length == 32)
            {
                deviceInfo.IdCode = idCode;

                // This takes characters 20 to 30, the eleven just before the last one. The final
                // character is not part of the lookup.
                string manufacturersId = idCode.Substring(20, 11);

                string manufacturer = "<unknown>";
                if (!String.IsNullOrWhiteSpace(manufacturersId))
                {
                    IdInfoWrapper IDInfo = new IdInfoWrapper();
                    manufacturer = IDInfo.GetManufacturersName(manufacturersId);
                }

                // The lookup returns an empty string when nothing matched, so that case falls back
                // to the placeholder.
                if (String.IsNullOrWhiteSpace(manufacturer))
                {
                    deviceInfo.Manufacturer = "<unknown>";
                }
                else
                {
                    deviceInfo.Manufacturer = manufacturer;
                }
            }
            else
            {

                deviceInfo.IdCode = "<N/A>";
                deviceInfo.Manufacturer = "<unknown>";
            }
        }


        /// <summary>
        /// Gets the list of manufacturers that returns the last 11 bits.
        /// HINT: The native dll uses an array of char*[] for filling
        /// the manufacturers list. In C# we need to get this array using Marshal.PtrToStringAnsi.
        /// PtrToStringAnsi works with ASCII chars but not with Unicode! 
        /// Otherwise we mus use PtrToStringAuto if the native dll uses Unicode TCHAR.
        /// </summary>
        public String GetManufacturersName(String manufacturersIdBitString)
        {
            String manufacturer = String.Empty;
            List<String> manufacturers = new List<string>();

            IntPtr lhpList = NativeMethods.GetManufacturerList(manufacturersIdBitString);

            if (lhpList != IntPtr.Zero)
            {
                Int32 ltSize = Marshal.SizeOf(typeof(IntPtr));
                // The native list is an array of pointers ended by a zero entry. The pointer-size
                // stride keeps this correct for both 32-bit and 64-bit processes.
                for (Int32 i = 0; ; i++)
                {
                    IntPtr p = Marshal.ReadIntPtr(lhpList, i * ltSize);

                    if (p == IntPtr.Zero)
                        break;

                    // PtrToStringAnsi copies into managed strings, so these stay valid after the
                    // native list is freed below.
                    manufacturers.Add(Marshal.PtrToStringAnsi(p));
                }

                //free resources
                NativeMethods.FreeManufacturerList(lhpList);
            }

            //the last 11 bits returns a list of different manufacturers
            //we evaluate the first manufacturer only
            if (manufacturers.Count > 0)
                manufacturer = manufacturers[0];

            return manufacturer;
        }   
    }
}
