// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization.Charting),
// written for Mono, whose own chart does not run. It holds only the types and members that the
// program calls, and paints the series plainly from what the program set.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum GradientStyle { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight }

    public enum SeriesChartType { Area, FastLine }

    public enum ChartElementType { Nothing, AxisLabels }

    public enum IntervalAutoMode { FixedCount, VariableCount }

    [Flags]
    public enum LabelAutoFitStyles { None = 0, IncreaseFont = 1, DecreaseFont = 2, WordWrap = 32 }

    public class FormatNumberEventArgs : EventArgs
    {
        public ChartElementType ElementType { get; internal set; }
        public double Value { get; internal set; }
        public string LocalizedValue { get; set; }
    }

    public class NamedCollection<T> : List<T>
    {
        private readonly Func<T, string> name;
        internal NamedCollection(Func<T, string> name) { this.name = name; }
        public T this[string key] => this.First(item => name(item) == key);
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float Width { get; set; } = 100;
        public float Height { get; set; } = 100;
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public Font Font { get; set; } = Control.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class CustomLabel
    {
        public double FromPosition, ToPosition;
        public string Text;
    }

    public class CustomLabelsCollection : List<CustomLabel>
    {
        public void Add(double fromPosition, double toPosition, string text)
        {
            Add(new CustomLabel { FromPosition = fromPosition, ToPosition = toPosition, Text = text });
        }
    }

    public class Axis
    {
        public double Maximum { get; set; } = double.NaN;
        public bool IsReversed { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
        /// <summary>
        /// IsLabelAutoFit, LabelAutoFitStyle and IntervalAutoMode are only stored in this stub and
        /// never read when painting; the library uses them to fit axis labels and choose intervals.
        /// </summary>
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Color BackColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        /// <summary>
        /// Position is never read when painting: the area always fills the control less its label
        /// margins, whereas the library places the area by Position when Auto is false.
        /// </summary>
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class DataPointCollection : List<PointF>
    {
        internal Control Owner;

        public new void Clear()
        {
            base.Clear();
            Owner?.Invalidate();
        }

        public void AddXY(double xValue, double yValue)
        {
            // Both values are narrowed to float in a PointF here, whereas the library's DataPoint
            // keeps its X value and Y values as doubles.
            Add(new PointF((float)xValue, (float)yValue));
            Owner?.Invalidate();
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public Color Color { get; set; } = Color.SteelBlue;
        public int BorderWidth { get; set; } = 1;
        public SeriesChartType ChartType { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>(a => a.Name);
        /// <summary>
        /// Legends here only hold names and nothing draws them, unlike the library, which paints a
        /// legend listing the series that are visible in it.
        /// </summary>
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>(l => l.Name);
        public SeriesList Series { get; }
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public event EventHandler<FormatNumberEventArgs> FormatNumber;

        public class SeriesList : NamedCollection<Series>
        {
            private readonly Chart owner;
            internal SeriesList(Chart owner) : base(s => s.Name) { this.owner = owner; }
            public new void Add(Series series)
            {
                series.Points.Owner = owner;
                base.Add(series);
            }
        }

        public Chart()
        {
            Series = new SeriesList(this);
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public void BeginInit() { }

        public void EndInit() { }

        private static void FillBackground(Graphics g, Rectangle r, Color back, Color second, GradientStyle style)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            if (style == GradientStyle.None || second.IsEmpty)
            {
                using (Brush b = new SolidBrush(back)) g.FillRectangle(b, r);
                return;
            }
            float angle = style == GradientStyle.LeftRight ? 0 : style == GradientStyle.DiagonalLeft ? 45 : style == GradientStyle.DiagonalRight ? 135 : 90;
            using (Brush b = new LinearGradientBrush(r, back, second, angle)) g.FillRectangle(b, r);
        }

        private string AxisLabel(double value)
        {
            var args = new FormatNumberEventArgs { ElementType = ChartElementType.AxisLabels, Value = value, LocalizedValue = value.ToString("0.##") };
            FormatNumber?.Invoke(this, args);
            return args.LocalizedValue;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            FillBackground(g, ClientRectangle, BackColor, BackSecondaryColor, BackGradientStyle);
            if (ChartAreas.Count == 0) return;
            // Only the first chart area is painted, with four fixed Y steps, whereas the library
            // draws every area and chooses its own intervals.
            ChartArea area = ChartAreas[0];
            var shown = Series.Where(s => s.ChartArea == area.Name || s.ChartArea == null).ToList();
            var all = shown.SelectMany(s => s.Points).ToList();

            double yMax = area.AxisY.Maximum;
            if (double.IsNaN(yMax))
            {
                yMax = all.Count > 0 ? all.Max(p => p.Y) : 0;
                // an automatic axis ends on 1, 2, 2.5 or 5 times a power of ten, so its quarters are round too
                double power = Math.Pow(10, Math.Floor(Math.Log10(yMax)));
                if (yMax > 0) yMax = power * new[] { 1, 2, 2.5, 5, 10 }.First(f => f * power >= yMax);
            }
            if (yMax <= 0) yMax = 1;
            float xMin = all.Count > 0 ? all.Min(p => p.X) : 0;
            float xMax = all.Count > 0 ? all.Max(p => p.X) : 1;
            if (xMax <= xMin) xMax = xMin + 1;

            const int steps = 4;
            string[] yLabels = new string[steps + 1];
            int left = 0;
            if (area.AxisY.LabelStyle.Enabled)
            {
                for (int i = 0; i <= steps; i++)
                {
                    yLabels[i] = AxisLabel(yMax * i / steps);
                    left = Math.Max(left, (int)g.MeasureString(yLabels[i], area.AxisY.LabelStyle.Font).Width + 2);
                }
            }
            int bottom = area.AxisX.CustomLabels.Count > 0 && area.AxisX.LabelStyle.Enabled ? area.AxisX.LabelStyle.Font.Height + 2 : 0;
            Rectangle plot = new Rectangle(left, 0, ClientSize.Width - left - 1, ClientSize.Height - bottom - 1);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            FillBackground(g, plot, area.BackColor, area.BackSecondaryColor, area.BackGradientStyle);

            Func<double, float> px = x =>
            {
                float f = (float)((x - xMin) / (xMax - xMin));
                if (area.AxisX.IsReversed) f = 1 - f;
                return plot.Left + f * plot.Width;
            };
            Func<double, float> py = y => plot.Bottom - (float)(Math.Min(Math.Max(y / yMax, 0), 1) * plot.Height);

            foreach (Series s in shown)
            {
                if (s.Points.Count == 0) continue;
                PointF[] pts = s.Points.Select(p => new PointF(px(p.X), py(p.Y))).ToArray();
                if (s.ChartType == SeriesChartType.FastLine)
                {
                    if (pts.Length > 1)
                        using (Pen pen = new Pen(s.Color, s.BorderWidth)) g.DrawLines(pen, pts);
                }
                else
                {
                    var poly = new List<PointF> { new PointF(pts[0].X, plot.Bottom) };
                    poly.AddRange(pts);
                    poly.Add(new PointF(pts[pts.Length - 1].X, plot.Bottom));
                    using (Brush b = new SolidBrush(s.Color)) g.FillPolygon(b, poly.ToArray());
                }
            }

            using (Pen grid = new Pen(area.AxisY.MajorGrid.LineColor))
            using (Brush text = new SolidBrush(area.AxisY.LabelStyle.ForeColor))
            {
                for (int i = 0; i <= steps; i++)
                {
                    float y = py(yMax * i / steps);
                    if (area.AxisY.MajorGrid.Enabled) g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    if (area.AxisY.LabelStyle.Enabled)
                    {
                        SizeF size = g.MeasureString(yLabels[i], area.AxisY.LabelStyle.Font);
                        g.DrawString(yLabels[i], area.AxisY.LabelStyle.Font, text, left - size.Width, Math.Max(0, Math.Min(y - size.Height / 2, plot.Bottom - size.Height)));
                    }
                }
            }
            if (area.AxisX.MajorGrid.Enabled)
                using (Pen grid = new Pen(area.AxisX.MajorGrid.LineColor))
                    for (int i = 0; i <= steps; i++) g.DrawLine(grid, plot.Left + plot.Width * i / steps, plot.Top, plot.Left + plot.Width * i / steps, plot.Bottom);
            using (Pen axisY = new Pen(area.AxisY.LineColor)) g.DrawLine(axisY, plot.Left, plot.Top, plot.Left, plot.Bottom);
            using (Pen axisX = new Pen(area.AxisX.LineColor)) g.DrawLine(axisX, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            if (bottom > 0)
                using (Brush text = new SolidBrush(area.AxisX.LabelStyle.ForeColor))
                    foreach (CustomLabel label in area.AxisX.CustomLabels)
                    {
                        float center = (px(label.FromPosition) + px(label.ToPosition)) / 2;
                        SizeF size = g.MeasureString(label.Text, area.AxisX.LabelStyle.Font);
                        g.DrawString(label.Text, area.AxisX.LabelStyle.Font, text, center - size.Width / 2, plot.Bottom + 1);
                    }
            base.OnPaint(e);
        }
    }
}
