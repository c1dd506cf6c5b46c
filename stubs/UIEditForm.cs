// Stand-in for SunnyUI's Sunny.UI.UIEditForm (no SunnyUI package is served): a plain Windows Forms
// dialog with an OK and a Cancel button that close it with that result.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        public UIEditForm()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
