/*
 * Declares a COM-visible DXP panel view whose constructor passes its form, name and caption
 * unchanged to the base class.
 */
using DXP;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JTAGMaps.Source_Code
{
    /// <summary>
    /// AutoDispatch gives COM clients late-bound IDispatch access only.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class IMSGContentsView : DXP.ServerPanelView
    {
        public const string PanelName = "JTAGMaps";
        public const string PanelCaption = "JTAG Maps";

        public IMSGContentsView(ServerPanelForm argFrm, string argPanelName, string argPanelCaption) : base(argFrm, argPanelName, argPanelCaption)
        {

        }
    }
}
