using System.Windows.Forms;

namespace MeshLayerTool
{
    /// <summary>
    /// Shown while a step that cannot be cut short comes to its end.
    /// </summary>
    public class WaitingForm : Form
    {
        public WaitingForm()
        {
            Text = "MeshLayerTool";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(260, 60);
            Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}
