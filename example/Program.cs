using System.Windows.Forms;
using DXP;
using JTAGMaps.Source_Code;

namespace JTAGMaps.Example
{
    /// <summary>
    /// Does the host's part: creates the panel's form, the JTAG Maps panel view on it, and runs the form.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            ServerPanelForm form = new ServerPanelForm();
            // Constructed for its effect on the form; the reference is not kept.
            new IMSGContentsView(form, IMSGContentsView.PanelName, IMSGContentsView.PanelCaption);
            Application.Run(form);
        }
    }
}
