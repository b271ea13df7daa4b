// Stand-in for DevExpress.XtraEditors.XtraMessageBox: a modal message box built from Windows
// Forms whose button texts come from Localizer.Active; Show returns the button pressed.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (Form form = CreateForm(text, caption, buttons, icon))
                return form.ShowDialog();
        }

        /// <summary>Icon at the left, the text beside it, the buttons right-aligned below.</summary>
        private static Form CreateForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            const int margin = 12, gap = 6;
            Form form = new Form
            {
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterScreen,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false
            };
            int textLeft = margin, bottom = margin;
            Icon image = IconOf(icon);
            if (image != null)
            {
                PictureBox picture = new PictureBox { Image = image.ToBitmap(), Location = new Point(margin, margin), Size = image.Size };
                form.Controls.Add(picture);
                textLeft = picture.Right + margin;
                bottom = picture.Bottom;
            }
            Label label = new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0), Location = new Point(textLeft, margin) };
            form.Controls.Add(label);
            Size textSize = label.PreferredSize;
            bottom = System.Math.Max(bottom, margin + textSize.Height);
            DialogResult[] results = ResultsOf(buttons);
            Size buttonSize = new Size(80, 26);
            int rowWidth = results.Length * buttonSize.Width + (results.Length - 1) * gap;
            int width = System.Math.Max(textLeft + textSize.Width, margin + rowWidth) + margin;
            int x = width - margin - rowWidth;
            foreach (DialogResult result in results)
            {
                Button button = new Button
                {
                    Text = Localizer.Active.GetLocalizedString(TextOf(result)),
                    DialogResult = result,
                    Bounds = new Rectangle(new Point(x, bottom + margin), buttonSize)
                };
                form.Controls.Add(button);
                x += buttonSize.Width + gap;
                if (form.AcceptButton == null)
                    form.AcceptButton = button;
                if (result == DialogResult.Cancel || buttons == MessageBoxButtons.OK)
                    form.CancelButton = button;
            }
            form.ClientSize = new Size(width, bottom + margin + buttonSize.Height + margin);
            return form;
        }

        private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        private static StringId TextOf(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.Cancel: return StringId.XtraMessageBoxCancelButtonText;
                case DialogResult.Abort: return StringId.XtraMessageBoxAbortButtonText;
                case DialogResult.Retry: return StringId.XtraMessageBoxRetryButtonText;
                case DialogResult.Ignore: return StringId.XtraMessageBoxIgnoreButtonText;
                case DialogResult.Yes: return StringId.XtraMessageBoxYesButtonText;
                case DialogResult.No: return StringId.XtraMessageBoxNoButtonText;
                default: return StringId.XtraMessageBoxOkButtonText;
            }
        }

        private static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Hand: return SystemIcons.Hand;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Exclamation: return SystemIcons.Exclamation;
                case MessageBoxIcon.Asterisk: return SystemIcons.Asterisk;
                default: return null;
            }
        }
    }
}
