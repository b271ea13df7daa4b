// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart (Mono's copy throws
// NotImplementedException): a control drawing each line series of its first chart area, with
// axes, grid, axis titles and value labels.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            ChartAreas = new ChartAreaCollection();
            Series = new SeriesCollection();
            Series.Changed += delegate { Invalidate(); };
        }

        public ChartAreaCollection ChartAreas { get; }

        public SeriesCollection Series { get; }

        /// <summary>Colour set for series without their own colour (only the first colour is used here).</summary>
        public ChartColorPalette Palette { get; set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(false);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only the first chart area is drawn here. The library draws every area in ChartAreas.
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : null;
            if (area == null)
                return;
            Graphics g = e.Graphics;
            Font font = Font;
            Rectangle plot = Rectangle.FromLTRB(ClientRectangle.Left + 16 + font.Height + 48, ClientRectangle.Top + 10,
                ClientRectangle.Right - 16, ClientRectangle.Bottom - 2 * font.Height - 14);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            using (Brush back = new SolidBrush(area.BackColor.IsEmpty ? Color.White : area.BackColor))
                g.FillRectangle(back, plot);
            Series[] shown = Series.Where(s => s.ChartArea == area.Name || string.IsNullOrEmpty(s.ChartArea)).ToArray();
            double[] xs = shown.SelectMany(s => s.Points).Select(p => p.XValue).ToArray();
            double[] ys = shown.SelectMany(s => s.Points).Select(p => p.YValues[0]).ToArray();
            double xMin = area.AxisX.Range(xs, true), xMax = area.AxisX.Range(xs, false);
            double yMin = area.AxisY.Range(ys, true), yMax = area.AxisY.Range(ys, false);
            Func<double, float> px = x => plot.Left + (float)((x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> py = y => plot.Bottom - (float)((y - yMin) / (yMax - yMin) * plot.Height);
            // Grid lines and labels here always fall at five equal steps across the range. The
            // library derives the interval from the axis range.
            const int ticks = 5;
            using (Pen gridX = new Pen(area.AxisX.MajorGrid.LineColor), gridY = new Pen(area.AxisY.MajorGrid.LineColor))
            using (Brush text = new SolidBrush(ForeColor))
            {
                for (int i = 0; i <= ticks; i++)
                {
                    double x = xMin + (xMax - xMin) * i / ticks, y = yMin + (yMax - yMin) * i / ticks;
                    g.DrawLine(gridX, px(x), plot.Top, px(x), plot.Bottom);
                    g.DrawLine(gridY, plot.Left, py(y), plot.Right, py(y));
                    string xl = area.AxisX.LabelStyle.FormatValue(x), yl = area.AxisY.LabelStyle.FormatValue(y);
                    g.DrawString(xl, font, text, px(x) - g.MeasureString(xl, font).Width / 2, plot.Bottom + 2);
                    SizeF ys_ = g.MeasureString(yl, font);
                    g.DrawString(yl, font, text, plot.Left - ys_.Width - 2, py(y) - ys_.Height / 2);
                }
                SizeF xt = g.MeasureString(area.AxisX.Title ?? "", font);
                // Axis titles are drawn in the control's Font here and TitleFont is ignored. The
                // library draws the title in TitleFont.
                g.DrawString(area.AxisX.Title ?? "", font, text, plot.Left + (plot.Width - xt.Width) / 2, plot.Bottom + font.Height + 4);
                g.TranslateTransform(ClientRectangle.Left + 2, plot.Top + plot.Height / 2f);
                g.RotateTransform(-90);
                SizeF yt = g.MeasureString(area.AxisY.Title ?? "", font);
                g.DrawString(area.AxisY.Title ?? "", font, text, -yt.Width / 2, 0);
                g.ResetTransform();
            }
            using (Pen axisX = new Pen(area.AxisX.LineColor), axisY = new Pen(area.AxisY.LineColor))
            {
                g.DrawLine(axisX, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawLine(axisY, plot.Left, plot.Top, plot.Left, plot.Bottom);
            }
            g.SetClip(plot);
            // Every series is drawn as a line here whatever its ChartType. The library draws each
            // series by its chart type.
            foreach (Series s in shown.Where(s => s.Points.Count > 1))
            {
                // A series without its own colour is drawn steel blue here. The library gives it
                // the next colour of Palette.
                using (Pen line = new Pen(s.Color.IsEmpty ? Color.SteelBlue : s.Color, Math.Max(1, s.BorderWidth)))
                    g.DrawLines(line, s.Points.Select(p => new PointF(px(p.XValue), py(p.YValues[0]))).ToArray());
            }
            g.ResetClip();
        }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis(); AxisY = new Axis(); AxisX2 = new Axis(); AxisY2 = new Axis();
        }

        public string Name { get; set; } = "";

        public Color BackColor { get; set; }

        public Axis AxisX { get; }

        public Axis AxisY { get; }

        public Axis AxisX2 { get; }

        public Axis AxisY2 { get; }
    }

    public class Axis
    {
        public Axis()
        {
            MajorGrid = new Grid();
            LabelStyle = new LabelStyle();
        }

        public string Title { get; set; }

        public Font TitleFont { get; set; }

        public Color LineColor { get; set; } = Color.Black;

        public Grid MajorGrid { get; }

        public LabelStyle LabelStyle { get; }

        /// <summary>Lowest value shown; NaN (the default) takes it from the data.</summary>
        public double Minimum { get; set; } = double.NaN;

        /// <summary>Highest value shown; NaN (the default) takes it from the data.</summary>
        public double Maximum { get; set; } = double.NaN;

        /// <summary>The set limit, else the data's (0 to 1 without data); never an empty range.</summary>
        internal double Range(double[] values, bool low)
        {
            double min = !double.IsNaN(Minimum) ? Minimum : values.Length > 0 ? Math.Min(0, values.Min()) : 0;
            double max = !double.IsNaN(Maximum) ? Maximum : values.Length > 0 ? values.Max() : 1;
            if (max <= min)
                max = min + 1;
            return low ? min : max;
        }
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Gray;
    }

    public class LabelStyle
    {
        /// <summary>Composite format ("{0:0.0}") or plain numeric format ("0.0") of axis labels.</summary>
        public string Format { get; set; } = "";

        internal string FormatValue(double value)
        {
            if (string.IsNullOrEmpty(Format))
                return value.ToString("0.##", CultureInfo.CurrentCulture);
            return Format.Contains("{") ? string.Format(CultureInfo.CurrentCulture, Format, value) : value.ToString(Format, CultureInfo.CurrentCulture);
        }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection();
            Points.Changed += delegate { Changed?.Invoke(this, EventArgs.Empty); };
            SmartLabelStyle = new SmartLabelStyle();
        }

        /// <summary>Raised when points are added or cleared, so the chart draws again.</summary>
        internal event EventHandler Changed;

        public string Name { get; set; } = "";

        public string ChartArea { get; set; } = "";

        public SeriesChartType ChartType { get; set; }

        public Color Color { get; set; }

        public Color BorderColor { get; set; }

        public int BorderWidth { get; set; } = 1;

        public Font Font { get; set; }

        public Color LabelForeColor { get; set; }

        public Color LabelBorderColor { get; set; }

        public SmartLabelStyle SmartLabelStyle { get; }

        public DataPointCollection Points { get; }
    }

    public class SmartLabelStyle
    {
        public Color CalloutBackColor { get; set; }

        public Color CalloutLineColor { get; set; }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public DataPoint AddXY(double xValue, double yValue)
        {
            DataPoint point = new DataPoint(xValue, yValue);
            Add(point);
            return point;
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        /// <summary>The area of that name; throws KeyNotFoundException when there is none.</summary>
        public ChartArea this[string name]
        {
            get { return this.FirstOrDefault(a => a.Name == name) ?? throw new System.Collections.Generic.KeyNotFoundException(name); }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        internal event EventHandler Changed;

        public Series this[string name]
        {
            get { return this.FirstOrDefault(s => s.Name == name) ?? throw new System.Collections.Generic.KeyNotFoundException(name); }
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Changed += delegate { Changed?.Invoke(this, EventArgs.Empty); };
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut }

    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }
}
