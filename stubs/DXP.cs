// Stand-in for DXP, the Altium Designer SDK: the host is not rebuilt, only what
// lets a panel run (its form, and the view that takes the form as its panel).
using System.Windows.Forms;

namespace DXP
{
    /// <summary>
    /// The form that a panel's content is.
    /// </summary>
    public class ServerPanelForm : Form
    {
    }

    /// <summary>
    /// The host's view of a panel: names the form after the panel and captions it.
    /// </summary>
    public class ServerPanelView
    {
        public ServerPanelView(ServerPanelForm argFrm, string argPanelName, string argPanelCaption)
        {
            argFrm.Name = argPanelName;
            argFrm.Text = argPanelCaption;
        }
    }
}
