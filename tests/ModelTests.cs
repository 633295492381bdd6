/*
 * Unit tests of the device model: adding and clearing devices on a chain, matching a read IDCODE
 * against those from a BSDL file, a device's tooltip text, and packing an IMSG color into
 * integers. Each test builds its own objects, so no state is shared between them.
 */
using System.Collections.Generic;
using JTAGMaps.Source_Code;
using Xunit;

namespace JTAGMaps.Tests
{
    public class ModelTests
    {
        [Fact]
        public void AppendDeviceAddsTheDeviceAndClearEmptiesTheList()
        {
            ChainInformation chain = new ChainInformation();
            List<string> idCodes = new List<string> { "0001xxxx" };
            List<string> packages = new List<string> { "FG256" };

            // The last two arguments are the code and package lists from the BSDL file; the others
            // land in the same-named properties checked below.
            chain.AppendDevice("XC3S200", "0001", "FG256", "Xilinx", "FPGA", "xc3s200.bsd", true, idCodes, packages);

            // Assert.Single also fails if the append added more than one entry.
            DeviceInformation device = Assert.Single(chain.DeviceInfoList);
            Assert.Equal(new object[] { "XC3S200", "0001", "FG256", "Xilinx", "FPGA", "xc3s200.bsd", true },
                new object[] { device.DeviceName, device.IdCode, device.Package, device.Manufacturer, device.DeviceType, device.BsdlFile, device.DetectedInfo });
            // Same, not Equal: the device must keep the very list objects passed in, so later
            // changes to them show through.
            Assert.Same(idCodes, device.IdCodesFromBsdlFile);
            Assert.Same(packages, device.PackagesFromBsdlFile);

            chain.ClearDeviceInfoList();
            Assert.Empty(chain.DeviceInfoList);
        }

        /// <summary>
        /// Cases expect a lower or upper x in a library code to match any bit, a comma list to
        /// match if any entry does, &lt;N/A&gt; to match an empty list or &lt;N/A&gt;, and a 16-bit
        /// code to fail even against an identical entry.
        /// </summary>
        [Theory]
        [InlineData("00010011011001000100000010010011", "0001xxxx0110010001000000100100XX", true)]
        [InlineData("00010011011001000100000010010011", "00000011011001000100000010010011", false)]
        [InlineData("00010011011001000100000010010011", "00000011011001000100000010010011,0001001101100100010000001001001x", true)]
        [InlineData("<N/A>", "", true)]
        [InlineData("00010011011001000100000010010011", "", false)]
        [InlineData("<N/A>", "<N/A>", true)]
        [InlineData("0001001101100100", "0001001101100100", false)]
        public void MatchingIDCodesCheckFollowsItsRules(string idCode, string libraryIdCodes, bool expected)
        {
            List<string> idCodeList = new List<string>();
            // Splitting an empty string yields one empty entry, so this guard keeps the list empty
            // for the cases with no library codes.
            if (libraryIdCodes.Length > 0)
            {
                idCodeList.AddRange(libraryIdCodes.Split(','));
            }

            Assert.Equal(expected, DeviceInformation.MatchingIDCodesCheck(idCode, idCodeList));
        }

        [Fact]
        public void ToTooltipStringListsNameManufacturerTypeAndPackage()
        {
            DeviceInformation device = new DeviceInformation { DeviceName = "XC3S200", Manufacturer = "Xilinx", DeviceType = "FPGA", Package = "FG256" };

            // Fields are joined by a bare newline, in this order, with none at the end.
            Assert.Equal("Device Name: XC3S200\nManufacturer: Xilinx\nDevice Type: FPGA\nPackage: FG256", device.ToTooltipString());
        }

        [Fact]
        public void ImsgColorConvertsToRgbAndBgrNumbers()
        {
            ImsgColor color = new ImsgColor(0x12, 0x34, 0xAB);

            // 0x12, 0x34, 0xAB pack high to low as 0x1234AB; the BGR form swaps the outer bytes,
            // giving 0xAB3412.
            Assert.Equal(0x1234AB, color.ToIntRGB());
            Assert.Equal(0xAB3412, color.ToIntBGR());
        }
    }
}
