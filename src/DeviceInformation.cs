using System;
using System.Collections.Generic;

namespace JTAGMaps.Source_Code
{
    /// <summary>
    /// Class that stores all Devices that are know to exist in BSDL File Lib and User Library Path
    /// </summary>
    public class DeviceInformation
    {
        private string bsdlFile;
        private bool detectedInfo;
        private string deviceName;
        private string deviceType;
        private string idCode;
        private string package;
        private List<string> packagesFromBsdlFile;
        private List<string> idCodesFromBsdlFile;
        private string manufacturer;

        /// <summary>
        /// Strings start empty and lists non-null so the append and clear methods work before any
        /// setter runs.
        /// </summary>
        public DeviceInformation()
        {
            bsdlFile = string.Empty;
            deviceName = string.Empty;
            deviceType = string.Empty;
            idCode = string.Empty;
            package = string.Empty;
            manufacturer = string.Empty;
            detectedInfo = false;
            idCodesFromBsdlFile = new List<string>();
            packagesFromBsdlFile = new List<string>();
        }

        public string BsdlFile { get { return bsdlFile; } set { bsdlFile = value; } }
        public bool DetectedInfo { get { return detectedInfo; } set { detectedInfo = value; } }
        public string DeviceName { get { return deviceName; } set { deviceName = value; } }
        public string DeviceType { get { return deviceType; } set { deviceType = value; } }
        public string IdCode { get { return idCode; } set { idCode = value; } }
        public string Package { get { return package; } set { package = value; } }
        /// <summary>
        /// Assigning null to either list property makes its append and clear methods throw.
        /// </summary>
        public List<string> PackagesFromBsdlFile { get { return packagesFromBsdlFile; } set { packagesFromBsdlFile = value; } }
        public List<string> IdCodesFromBsdlFile { get { return idCodesFromBsdlFile; } set { idCodesFromBsdlFile = value; } }
        public string Manufacturer { get { return manufacturer; } set { manufacturer = value; } }


        /// <summary>
        /// Compares IDCode from BSDLFile with an IDCode of the selected Device from the BSDLFileLib.
        /// Also checks for IDCode from element and with blanks (ex. 0010101xxxxxxxxx0011000000001100)
        /// </summary>
        /// <param name="idCode1">Id code from Bsdl file</param>
        /// <param name="idCodeList">Id code from BsdlFileLib</param>
        public static bool MatchingIDCodesCheck(string idCode1, List<string> idCodeList)
        {
            // A null list throws here; the first library code that matches ends the search.
            int count = idCodeList.Count;
            string idCode2 = string.Empty;

            // Special Case: if there are no idCodes from library, the BSDL file
            // matches only when it has no ID code either (<N/A>)
            if (count == 0)
            {
                return (idCode1 == "<N/A>");
            }

            for (int j = 0; j < count; j++)
            {
                idCode2 = idCodeList[j];

                // Each library code is tried on its own; a failure only moves on to the next.
                bool matching = true;

                // Avoid two cases: both inputs are some ID but don't have 32 digits:
                if ((idCode1.Length != 32) || (idCode2.Length != 32))
                {
                    // Special Case: accept the empty case
                    if ((idCode1 == "<N/A>") && (idCode2 == "<N/A>"))
                    {
                        return true;
                    }

                    // A code that is not exactly 32 characters never matches bit by bit, including
                    // "<N/A>" against a real code.
                    matching = false;
                }

                if (matching == true)
                {
                    const int BitWidth = 32;

                    // An 'x' or 'X' in either code accepts any digit at that position, so "0x1..."
                    // matches both "001..." and "011...".
                    for (var i = 0; i < BitWidth; i++)
                    {
                        // Match a single digit, or any that are undefined
                        if ((idCode1[i] != 'X') &&
                            (idCode1[i] != 'x') &&
                            (idCode2[i] != 'X') &&
                            (idCode2[i] != 'x') &&
                            (idCode1[i] != idCode2[i]))
                        {
                            matching = false;
                            break;
                        }
                    }

                    if (matching)
                    {
                        return true;
                    }

                }// if(matching == true)

            }// for (j



            // No library code matched, so a 32-digit code against only "<N/A>" entries fails.
            return false;
        }


        public void AppendIdCodeFromBsdlFile(string idCode)
        {
            idCodesFromBsdlFile.Add(idCode);
        }

        public void ClearIdCodesFromBsdlFile()
        {
            idCodesFromBsdlFile.Clear();
        }

        public void AppendPackageFromBsdlFile(string package)
        {
            packagesFromBsdlFile.Add(package);
        }

        public void ClearPackagesFromBsdlFile()
        {
            packagesFromBsdlFile.Clear();
        }

        /// <summary>
        /// Lines are separated with "\n" only.
        /// </summary>
        public string ToTooltipString()
        {
            return string.Format
                (
                    "Device Name: {0}\nManufacturer: {1}\nDevice Type: {2}\nPackage: {3}",
                    deviceName,
                    manufacturer,
                    deviceType,
                    package
                );
        }
    }// classDeviceInformation

}
