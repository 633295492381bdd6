using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace JTAGMaps.Source_Code
{
    /// <summary>
    /// A typed list of DeviceInformation objects that can be arranged in an
    /// ordered fashion
    /// </summary>
    [ComVisible(false)]
    public class DeviceInfoList : List<DeviceInformation>
    {
        /// <summary>
        /// Keeps insertion order; this type applies no sorting of its own.
        /// </summary>
        public DeviceInfoList() { }
    }
}
