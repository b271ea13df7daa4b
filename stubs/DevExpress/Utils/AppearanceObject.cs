// Stand-in for DevExpress.Utils.AppearanceObject (the editors' colour/font settings), built on
// Windows Forms: the owning control applies it to itself and paints its gradient background.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Color backColor, backColor2, borderColor, foreColor;
        private Font font;
        private int fontSizeDelta;
        private FontStyle fontStyleDelta;
        private LinearGradientMode gradientMode;
        private Image image;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
        }

        /// <summary>Raised when any setting changes, so the owning control applies it again.</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }

        /// <summary>Second colour of the background gradient; Empty paints BackColor plain.</summary>
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }

        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }

        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }

        public Font Font { get { return font; } set { font = value; OnChanged(); } }

        /// <summary>Points added to the size of the font in use.</summary>
        public int FontSizeDelta { get { return fontSizeDelta; } set { fontSizeDelta = value; OnChanged(); } }

        /// <summary>Styles added to the style of the font in use.</summary>
        public FontStyle FontStyleDelta { get { return fontStyleDelta; } set { fontStyleDelta = value; OnChanged(); } }

        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; OnChanged(); } }

        /// <summary>Background image, drawn at the top-left corner over the background colour.</summary>
        public Image Image { get { return image; } set { image = value; OnChanged(); } }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The font to draw with: Font when used, else baseFont, with the deltas added.</summary>
        internal Font GetFont(Font baseFont)
        {
            Font source = Options.UseFont && font != null ? font : baseFont;
            if (fontSizeDelta == 0 && fontStyleDelta == FontStyle.Regular)
                return source;
            return new Font(source.FontFamily, source.Size + fontSizeDelta, source.Style | fontStyleDelta, source.Unit);
        }

        /// <summary>
        /// Sets the control's colours and font from this appearance. Without fallback, settings
        /// this appearance doesn't use are left as they are; with one, they come from fallback, and
        /// what neither uses goes back to the control's inherited default.
        /// </summary>
        internal void ApplyTo(Control control, AppearanceObject fallback = null)
        {
            AppearanceObject back = Options.UseBackColor || fallback == null ? this : fallback;
            if (back.Options.UseBackColor || fallback != null)
                control.BackColor = back.Options.UseBackColor ? back.BackColor : Color.Empty;
            AppearanceObject fore = Options.UseForeColor || fallback == null ? this : fallback;
            if (fore.Options.UseForeColor || fallback != null)
                control.ForeColor = fore.Options.UseForeColor ? fore.ForeColor : Color.Empty;
            AppearanceObject fontSource = Options.UseFont || fallback == null ? this : fallback;
            bool fontUsed = fontSource.Options.UseFont || fontSource.fontSizeDelta != 0 || fontSource.fontStyleDelta != FontStyle.Regular;
            if (fontUsed || fallback != null)
                control.Font = fontUsed ? fontSource.GetFont(control.Parent?.Font ?? Control.DefaultFont) : null;
        }

        /// <summary>
        /// Paints the gradient from BackColor to BackColor2 and the image into bounds; returns
        /// false (nothing painted) when there is neither, so the control paints its plain colour.
        /// </summary>
        internal bool PaintBackground(Graphics graphics, Rectangle bounds)
        {
            bool gradient = Options.UseBackColor && !backColor2.IsEmpty && bounds.Width > 0 && bounds.Height > 0;
            if (gradient)
            {
                using (Brush brush = new LinearGradientBrush(bounds, backColor, backColor2, gradientMode))
                    graphics.FillRectangle(brush, bounds);
            }
            if (image != null)
                graphics.DrawImage(image, bounds.Location);
            return gradient;
        }
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useBackColor, useBorderColor, useFont, useForeColor;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; owner.OnChanged(); } }

        public bool UseBorderColor { get { return useBorderColor; } set { useBorderColor = value; owner.OnChanged(); } }

        public bool UseFont { get { return useFont; } set { useFont = value; owner.OnChanged(); } }

        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; owner.OnChanged(); } }
    }
}
