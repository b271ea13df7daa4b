using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace GarsaTia.TK
{
    /// <summary>
    /// Shown modally while another program runs: it starts the program with its arguments when
    /// shown and closes when that program exits (or at once if it cannot be started).
    /// </summary>
    public class ProcessForm : Form
    {
        private readonly Process process = new Process();

        public ProcessForm()
        {
            Controls.Add(new Label { Text = "Running...", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 80);
            Shown += ProcessForm_Shown;
        }

        public void SetProcessParameter(string fileName, string arguments)
        {
            Text = System.IO.Path.GetFileNameWithoutExtension(fileName);
            process.StartInfo = new ProcessStartInfo(fileName, arguments) { UseShellExecute = false };
        }

        private void ProcessForm_Shown(object sender, EventArgs e)
        {
            process.EnableRaisingEvents = true;
            process.Exited += (s, a) => BeginInvoke((Action)Close);
            try
            {
                process.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }
    }
}
