/*
 * Records one chain's tap number and name, an OK flag, and a collection of device records; each
 * AppendDevice call adds one record and ClearDeviceInfoList empties the collection.
 */
using System;
using System.Collections.Generic;

namespace JTAGMaps.Source_Code
{
    public class ChainInformation
    {
        // data members
        private int     tapNr;
        private string  tapName;
        private bool    chainOK;
        private DeviceInfoList deviceInfoList;

        // constructors
        public ChainInformation()
        {
            // A new chain counts as OK, with tap number 0 and no name, until a caller sets these
            // properties.
            this.chainOK         = true;
            this.tapNr           = 0;
            this.tapName         = null;
            // The collection is created up front, so AppendDevice can add to it without a null
            // check.
            this.deviceInfoList  = new DeviceInfoList();
        }

        // get-set
        public String TapName
        {
            get { return tapName;  }
            set { tapName = value; } 
        }

        public int TapNr
        {
            get { return tapNr;  }
            set { tapNr = value; } 
        }
   
        public bool ChainOK
        {
            get { return chainOK;  }
            set { chainOK = value; } 
        }

        public DeviceInfoList DeviceInfoList
        {
            get { return deviceInfoList;  }
            // Assigning here replaces the whole collection, so records added earlier stay with the
            // old instance.
            set { deviceInfoList = value; } 
        }

        // methods
        public void AppendDevice(string deviceName, string idCode, string package, string manufacturer, string deviceType, string bsdlFile, bool detectedInfo, List<string> idCodesFromBsdlFile, List<string> packagesFromBsdlFile )
        {
            DeviceInformation deviceInfo = new DeviceInformation();

            deviceInfo.DeviceName = deviceName;
            deviceInfo.IdCode     = idCode;
            deviceInfo.Package    = package;
            deviceInfo.Manufacturer = manufacturer;
            deviceInfo.DeviceType = deviceType;
            deviceInfo.BsdlFile   = bsdlFile;
            deviceInfo.DetectedInfo   = detectedInfo;
            // The BSDL id code and package lists go into the record as given, with no null or
            // empty check.
            deviceInfo.IdCodesFromBsdlFile = idCodesFromBsdlFile;
            deviceInfo.PackagesFromBsdlFile = packagesFromBsdlFile;

           // add device
            deviceInfoList.Add(deviceInfo);
            return;
        }

        public void ClearDeviceInfoList()
        {
            // Empties the current collection rather than replacing it.
            deviceInfoList.Clear();
        }
    }
}
