// A stand-in for the .NET Framework chart control's elements (chart areas, axes, series, data
// points, legends, text annotations), because Mono's copy of that assembly is not implemented.
// Only what the main PC tool calls. A change to an element repaints the chart that holds it.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public abstract class ChartElement
    {
        internal Chart Chart;           // set on the elements that a chart's own collections hold
        internal ChartElement Parent;   // the area of an axis, the series of a data point

        internal Chart Owner => Chart ?? Parent?.Owner;

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Owner?.Invalidate();
        }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        /// <summary>
        /// In this stub a Name defaults to empty and a duplicate name is accepted, unlike the real
        /// chart control, whose named collections reject a name already in use.
        /// </summary>
        public string Name { get; set; } = "";
    }

    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        readonly Chart chart;
        readonly ChartElement parent;

        internal ChartElementCollection(Chart chart, ChartElement parent)
        {
            this.chart = chart;
            this.parent = parent;
        }

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            item.Parent = parent;
            base.InsertItem(index, item);
            Changed();
        }

        protected override void SetItem(int index, T item)
        {
            item.Chart = chart;
            item.Parent = parent;
            base.SetItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }

        void Changed()
        {
            (chart ?? parent?.Owner)?.Invalidate();
        }
    }

    public class ChartArea : ChartNamedElement
    {
        Color backColor;

        public ChartArea()
        {
            AxisX = new Axis(this, false);
            AxisY = new Axis(this, true);
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Color BackColor { get => backColor; set => Set(ref backColor, value); }

        internal IEnumerable<Series> ShownSeries => Owner.Series.Where(s => s.Enabled && s.ChartArea == Name);

        /// The plot inside the area; the areas share the chart's height, one below the other.
        internal Rectangle PlotRectangle
        {
            get
            {
                Chart chart = Owner;
                // This stub stacks the areas in equal bands with fixed pixel margins, unlike the
                // real chart control, which sizes each plot to fit its axis labels and titles.
                int h = chart.ClientSize.Height / chart.ChartAreas.Count, top = chart.ChartAreas.IndexOf(this) * h;
                return Rectangle.FromLTRB(60, top + 10, chart.ClientSize.Width - 20, top + h - 40);
            }
        }

        internal PointF Pixel(DataPoint point)
        {
            return new PointF((float)AxisX.ValueToPixelPosition(point.XValue), (float)AxisY.ValueToPixelPosition(point.YValues[0]));
        }

        internal void Draw(Graphics g, Font font)
        {
            Rectangle plot = PlotRectangle;
            using (var back = new SolidBrush(BackColor)) g.FillRectangle(back, plot);
            AxisX.Draw(g, font, plot);
            AxisY.Draw(g, font, plot);
            g.DrawRectangle(Pens.Black, plot);
            GraphicsState state = g.Save();
            g.SetClip(plot, CombineMode.Intersect);
            foreach (var series in ShownSeries) series.Draw(g, font, this);
            g.Restore(state);
        }
    }

    public class Axis : ChartElement
    {
        readonly bool vertical;
        double minimum = double.NaN, maximum = double.NaN, interval = double.NaN;
        string title = "";
        StringAlignment titleAlignment = StringAlignment.Center;

        internal Axis(ChartArea area, bool vertical)
        {
            Parent = area;
            this.vertical = vertical;
            LabelStyle = new LabelStyle { Parent = this };
        }

        /// NaN (not set) scales to the data of the area's series.
        public double Minimum { get => minimum; set => Set(ref minimum, value); }
        public double Maximum { get => maximum; set => Set(ref maximum, value); }
        /// NaN (not set) puts about five to ten grid lines on the scale.
        public double Interval { get => interval; set => Set(ref interval, value); }
        public string Title { get => title; set => Set(ref title, value); }
        public StringAlignment TitleAlignment { get => titleAlignment; set => Set(ref titleAlignment, value); }
        public LabelStyle LabelStyle { get; }

        ChartArea Area => (ChartArea)Parent;

        /// The scale's ends: the set Minimum and Maximum, or those of the data (with 0) where not set.
        void Range(out double low, out double high)
        {
            low = minimum;
            high = maximum;
            if (double.IsNaN(low) || double.IsNaN(high))
            {
                var values = Area.ShownSeries.SelectMany(s => s.Points).Select(p => vertical ? p.YValues[0] : p.XValue).DefaultIfEmpty(0).ToList();
                if (double.IsNaN(low)) low = Math.Min(0, values.Min());
                if (double.IsNaN(high)) high = values.Max();
            }
            if (high <= low) high = low + 1;
        }

        public double ValueToPixelPosition(double axisValue)
        {
            Range(out double low, out double high);
            Rectangle plot = Area.PlotRectangle;
            double f = (axisValue - low) / (high - low);
            return vertical ? plot.Bottom - f * plot.Height : plot.Left + f * plot.Width;
        }

        public double PixelPositionToValue(double position)
        {
            Range(out double low, out double high);
            Rectangle plot = Area.PlotRectangle;
            double f = vertical ? (plot.Bottom - position) / plot.Height : (position - plot.Left) / plot.Width;
            return low + f * (high - low);
        }

        /// Grid lines and labels at each multiple of the interval, and the title beside the labels.
        internal void Draw(Graphics g, Font font, Rectangle plot)
        {
            Range(out double low, out double high);
            double step = interval;
            if (double.IsNaN(step))
            {
                step = Math.Pow(10, Math.Floor(Math.Log10(high - low)));
                if ((high - low) / step < 5) step /= 2;
            }
            var labelFormat = new StringFormat
            {
                Alignment = vertical ? StringAlignment.Far : StringAlignment.Center,
                LineAlignment = vertical ? StringAlignment.Center : StringAlignment.Near
            };
            double first = Math.Ceiling(low / step - 1e-9);
            for (double v = first * step, i = 1; v <= high + step * 1e-9; v = (first + i++) * step)
            {
                float p = (float)ValueToPixelPosition(v);
                string text = Math.Round(v, 9).ToString(LabelStyle.Format);
                if (vertical)
                {
                    g.DrawLine(Pens.LightGray, plot.Left, p, plot.Right, p);
                    g.DrawString(text, font, Brushes.Black, plot.Left - 3, p, labelFormat);
                }
                else
                {
                    g.DrawLine(Pens.LightGray, p, plot.Top, p, plot.Bottom);
                    g.DrawString(text, font, Brushes.Black, p, plot.Bottom + 3, labelFormat);
                }
            }
            var titleFormat = new StringFormat { Alignment = titleAlignment };
            if (vertical) titleFormat.FormatFlags = StringFormatFlags.DirectionVertical;
            RectangleF where = vertical ? new RectangleF(0, plot.Top, font.Height, plot.Height)
                                        : new RectangleF(plot.Left, plot.Bottom + font.Height + 5, plot.Width, font.Height + 2);
            g.DrawString(title, font, Brushes.Black, where, titleFormat);
        }
    }

    public class LabelStyle : ChartElement
    {
        string format = "";

        /// A .NET number format for the axis labels.
        public string Format { get => format; set => Set(ref format, value); }
    }

    public class Series : ChartNamedElement
    {
        bool enabled = true;
        Color color;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; }
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public bool Enabled { get => enabled; set => Set(ref enabled, value); }
        public Color Color { get => color; set => Set(ref color, value); }
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        /// <summary>
        /// This stub stores BackGradientStyle but never reads it when drawing, unlike the real
        /// chart control, which shades the series with the gradient.
        /// </summary>
        public GradientStyle BackGradientStyle { get; set; }
        // Legends are kept by name; none of the program's charts lists a series in one, so no legend is drawn.
        public string Legend { get; set; } = "";
        public bool IsVisibleInLegend { get; set; } = true;

        /// Lines from point to point, an area filled down to 0 (or the scale's bottom), or a marker at
        /// each point; each in the point's colour, with the point's label above it.
        internal void Draw(Graphics g, Font font, ChartArea area)
        {
            PointF[] pixels = Points.Select(area.Pixel).ToArray();
            if (ChartType == SeriesChartType.Area && pixels.Length > 1)
            {
                float floor = (float)area.AxisY.ValueToPixelPosition(Math.Max(0, area.AxisY.PixelPositionToValue(area.PlotRectangle.Bottom)));
                var outline = pixels.Concat(new[] { new PointF(pixels.Last().X, floor), new PointF(pixels[0].X, floor) }).ToArray();
                using (var brush = new SolidBrush(Points[0].Color)) g.FillPolygon(brush, outline);
            }
            for (int i = 0; i < pixels.Length; i++)
            {
                DataPoint point = Points[i];
                if (ChartType == SeriesChartType.Line && i > 0)
                    using (var pen = new Pen(point.Color, BorderWidth) { DashStyle = (DashStyle)Enum.Parse(typeof(DashStyle), BorderDashStyle.ToString()) })
                        g.DrawLine(pen, pixels[i - 1], pixels[i]);
                if (ChartType == SeriesChartType.Point)
                    using (var brush = new SolidBrush(point.Color))
                        g.FillEllipse(brush, pixels[i].X - MarkerSize / 2f, pixels[i].Y - MarkerSize / 2f, MarkerSize, MarkerSize);
                string label = point.Label != "" ? point.Label : point.IsValueShownAsLabel ? point.YValues[0].ToString() : "";
                if (label != "")
                    g.DrawString(label, font, Brushes.Black, pixels[i].X, pixels[i].Y - MarkerSize / 2f - font.Height,
                                 new StringFormat { Alignment = StringAlignment.Center });
            }
        }
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        internal DataPointCollection(Series series) : base(null, series) { }

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
        }

        /// Replaces the points by one per pair of values.
        public void DataBindXY(double[] xValues, double[] yValues)
        {
            Clear();
            for (int i = 0; i < xValues.Length; i++) AddXY(xValues[i], yValues[i]);
        }
    }

    public class DataPoint : ChartElement
    {
        Color color;
        string label = "";
        bool isValueShownAsLabel;

        /// <summary>
        /// This stub's DataPoint has no public constructor, unlike the real class, so points come
        /// only from AddXY or DataBindXY.
        /// </summary>
        internal DataPoint() { }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        /// The series' colour until the point is given its own.
        public Color Color { get => color.IsEmpty && Parent != null ? ((Series)Parent).Color : color; set => Set(ref color, value); }
        public string Label { get => label; set => Set(ref label, value); }
        public bool IsValueShownAsLabel { get => isValueShownAsLabel; set => Set(ref isValueShownAsLabel, value); }
    }

    /// <summary>
    /// In this stub a legend holds only its name and is never drawn, unlike the real chart control,
    /// which draws a legend box.
    /// </summary>
    public class Legend : ChartNamedElement { }

    public class TextAnnotation : ChartElement
    {
        string text = "";
        Font font;
        double x, y;
        ContentAlignment alignment = ContentAlignment.MiddleCenter;

        public string Text { get => text; set => Set(ref text, value); }
        public Font Font { get => font; set => Set(ref font, value); }
        /// Where the text is anchored, in percent of the chart's width and height.
        public double X { get => x; set => Set(ref x, value); }
        public double Y { get => y; set => Set(ref y, value); }
        /// Which point of the text sits at X, Y: TopCenter puts the middle of its top edge there.
        public ContentAlignment Alignment { get => alignment; set => Set(ref alignment, value); }

        internal void Draw(Graphics g, Font chartFont, Size size)
        {
            const ContentAlignment center = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;
            const ContentAlignment right = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
            const ContentAlignment middle = ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight;
            const ContentAlignment bottom = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;
            Font f = font ?? chartFont;
            SizeF box = g.MeasureString(text, f);
            float left = (float)(x * size.Width / 100), top = (float)(y * size.Height / 100);
            if ((alignment & center) != 0) left -= box.Width / 2; else if ((alignment & right) != 0) left -= box.Width;
            if ((alignment & middle) != 0) top -= box.Height / 2; else if ((alignment & bottom) != 0) top -= box.Height;
            g.DrawString(text, f, Brushes.Black, left, top);
        }
    }
}
