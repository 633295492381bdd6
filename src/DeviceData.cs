/*
 * Plain data holder for a device's type, category, BSDL file and model list.
 */
using System;
using System.Collections.Generic;

namespace JTAGMaps.Source_Code
{
    public class DeviceData
    {
        public string Type { get; set; }
        public string Category { get; set; }
        public string BSDLFile { get; set; }
        /// <summary>
        /// Starts null; a caller must assign a list before adding to it.
        /// </summary>
        public List<ModelData> ModelDataList { get; set; }
    }
}
