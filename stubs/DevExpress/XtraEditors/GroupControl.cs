// Stand-in for DevExpress.XtraEditors.GroupControl: a Windows Forms panel with a caption (its
// Text) across the top in AppearanceCaption's font and colour, a background and border from
// Appearance, laid out once between BeginInit and EndInit.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class GroupControl : Panel, ISupportInitialize
    {
        private bool allowBorderColorBlending;

        public GroupControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Appearance = new AppearanceObject();
            AppearanceCaption = new AppearanceObject();
            Appearance.Changed += delegate { ApplyAppearance(); };
            AppearanceCaption.Changed += delegate { ApplyAppearance(); };
        }

        public AppearanceObject Appearance { get; }

        public AppearanceObject AppearanceCaption { get; }

        /// <summary>When true the border is drawn half-way between the border and background colours.</summary>
        public bool AllowBorderColorBlending
        {
            get { return allowBorderColorBlending; }
            set { allowBorderColorBlending = value; Invalidate(); }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        private Font CaptionFont
        {
            get { return AppearanceCaption.GetFont(Font); }
        }

        private int CaptionHeight
        {
            get { return CaptionFont.Height + 6; }
        }

        /// <summary>Children docked or anchored in the group stay below the caption and inside the border.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle client = ClientRectangle;
                return new Rectangle(client.X + 2, client.Y + CaptionHeight, System.Math.Max(0, client.Width - 4), System.Math.Max(0, client.Height - CaptionHeight - 2));
            }
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(true);
        }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            PerformLayout();
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!Appearance.PaintBackground(e.Graphics, ClientRectangle))
                base.OnPaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = ClientRectangle;
            Color border = Appearance.Options.UseBorderColor ? Appearance.BorderColor : SystemColors.ControlDark;
            if (allowBorderColorBlending)
            {
                Color back = BackColor;
                border = Color.FromArgb((border.R + back.R) / 2, (border.G + back.G) / 2, (border.B + back.B) / 2);
            }
            Rectangle caption = new Rectangle(bounds.X, bounds.Y, bounds.Width, CaptionHeight);
            AppearanceCaption.PaintBackground(e.Graphics, caption);
            Color captionColor = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, Rectangle.Inflate(caption, -4, 0), captionColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            using (Pen pen = new Pen(border))
            {
                e.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                e.Graphics.DrawLine(pen, bounds.X, caption.Bottom - 1, bounds.Right - 1, caption.Bottom - 1);
            }
        }
    }
}
