/*
 * Tests of the parts that rest on native libraries: natural-order sorting of strings and of IMSG
 * items by their ids, and reading an IDCODE into a device's code and manufacturer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Imsg;
using JTAGMaps.Source_Code;
using Xunit;

namespace JTAGMaps.Tests
{
    public class NativeTests
    {
        [Fact]
        public void StringComparerSortsInNaturalOrderBothWays()
        {
            // Ordinal sorting would give Net1, Net10, net2; the expected order compares digit runs
            // by value and puts net2 between Net1 and Net10 despite its case.
            List<string> names = new List<string> { "Net10", "net2", "Net1" };

            names.Sort(new JTAGMaps.Source_Code.StringComparer());
            Assert.Equal(new[] { "Net1", "net2", "Net10" }, names);

            // Descending is expected to give exactly the reverse of the ascending order.
            names.Sort(new JTAGMaps.Source_Code.StringComparer(SortOrder.Descending));
            Assert.Equal(new[] { "Net10", "net2", "Net1" }, names);
        }

        [Fact]
        public void ImsgItemComparerSortsItemsByTheirIdsBothWays()
        {
            // The ids mirror the string test, so the item comparer must order by GetId the same
            // way.
            List<ImsgItem> items = new List<ImsgItem> { new ImsgItem("U10"), new ImsgItem("u2"), new ImsgItem("U1") };

            items.Sort(new ImsgItemComparer());
            Assert.Equal(new[] { "U1", "u2", "U10" }, items.Select(item => item.GetId()));

            items.Sort(new ImsgItemComparer(SortOrder.Descending));
            Assert.Equal(new[] { "U10", "u2", "U1" }, items.Select(item => item.GetId()));
        }

        /// <summary>
        /// Cases expect a 32-bit code to be kept as given, with its manufacturer found or
        /// &lt;unknown&gt;, and a 16-bit code to be stored as &lt;N/A&gt; with an &lt;unknown&gt;
        /// manufacturer.
        /// </summary>
        [Theory]
        [InlineData("00010011011001000100000010010011", "00010011011001000100000010010011", "Xilinx")]
        [InlineData("00010011011001000100111111111111", "00010011011001000100111111111111", "<unknown>")]
        [InlineData("0001001101100100", "<N/A>", "<unknown>")]
        public void AnalyzeIDCodeFillsIdCodeAndManufacturer(string idCode, string expectedIdCode, string expectedManufacturer)
        {
            DeviceInformation device = new DeviceInformation();

            IdInfoWrapper.AnalyzeIDCode(idCode, device);

            Assert.Equal(expectedIdCode, device.IdCode);
            Assert.Equal(expectedManufacturer, device.Manufacturer);
        }
    }
}
