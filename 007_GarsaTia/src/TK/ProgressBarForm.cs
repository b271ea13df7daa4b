using System;
using System.Windows.Forms;

namespace GarsaTia.TK
{
    /// <summary>
    /// Modal progress dialog for a transfer that runs on a worker thread. It polls the value and
    /// the text the worker sets, and closes when the value reaches 100 or the worker calls
    /// SetProgressClose. Only a close by the user (Cancel or the close box) calls finish, so the
    /// owner can cancel the transfer. The worker never touches the controls itself, so both
    /// setters may be called from any thread, even before the dialog is shown.
    /// </summary>
    public class ProgressBarForm : Form
    {
        private readonly Func<int> value;
        private readonly Action<int> finish;
        private readonly Label label = new Label { Dock = DockStyle.Top, Height = 30 };
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top };
        private readonly Timer timer = new Timer { Interval = 100 };
        private volatile string text;
        private volatile bool closeRequested;

        public ProgressBarForm(string text, Func<int> value, Action<int> finish)
        {
            this.value = value;
            this.finish = finish;
            this.text = text;
            Text = "GarsaTia";
            label.Text = text;
            Button cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom };
            cancel.Click += (s, e) => Close();
            Controls.Add(cancel);
            Controls.Add(bar);
            Controls.Add(label);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 90);
            timer.Tick += Timer_Tick;
            Shown += (s, e) => timer.Start();
            FormClosed += (s, e) =>
            {
                timer.Stop();
                if (!closeRequested)
                    this.finish(1);
            };
        }

        public void SetText(string text)
        {
            this.text = text;
        }

        public void SetProgressClose()
        {
            closeRequested = true;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            int now = value();
            bar.Value = Math.Max(0, Math.Min(100, now));
            label.Text = text;
            if (now >= 100)
                closeRequested = true;
            if (closeRequested)
                Close();
        }
    }
}
