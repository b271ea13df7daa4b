using System.Reflection;
using System.Windows.Forms;

namespace GarsaTia.TK
{
    /// <summary>
    /// Shows the program's name and version, both taken from the assembly.
    /// </summary>
    public class AboutForm : Form
    {
        public AboutForm()
        {
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            Text = "About " + assembly.Name;
            Label label = new Label { Text = assembly.Name + "\r\nVersion " + assembly.Version, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // Added first so it is docked last and fills only the space above the bottom-docked
            // button. In the reverse order the button would cover the label.
            Controls.Add(label);
            Controls.Add(ok);
            // Enter presses OK, whose DialogResult closes a modal dialog.
            AcceptButton = ok;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 120);
        }
    }
}
