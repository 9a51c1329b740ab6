// A stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization.Charting),
// because Mono's copy of that assembly is not implemented: its members throw NotImplementedException.
// It holds only what the main PC tool calls, and draws plainly: axes with grid and labels, the
// series of each chart area scaled to its axes, and the text annotations.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Point, Area }
    public enum ChartDashStyle { Solid, Dash }
    public enum ChartColorPalette { None, Bright }
    public enum GradientStyle { None, LeftRight }
    public enum ChartImageFormat { Jpeg }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] bright = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.DeepSkyBlue, Color.Gold, Color.Magenta };

        public Chart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartElementCollection<ChartArea>(this, null);
            Series = new ChartElementCollection<Series>(this, null);
            Legends = new ChartElementCollection<Legend>(this, null);
            Annotations = new ChartElementCollection<TextAnnotation>(this, null);
            Printing = new PrintingManager(this);
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; }
        public ChartElementCollection<Series> Series { get; }
        public ChartElementCollection<Legend> Legends { get; }
        public ChartElementCollection<TextAnnotation> Annotations { get; }
        public PrintingManager Printing { get; }
        public ChartColorPalette Palette { get; set; }

        /// Gives each series without a colour its palette colour (black with no palette).
        public void ApplyPaletteColors()
        {
            for (int i = 0; i < Series.Count; i++)
                if (Series[i].Color.IsEmpty)
                    Series[i].Color = Palette == ChartColorPalette.Bright ? bright[i % bright.Length] : Color.Black;
        }

        /// The data point whose marker lies under the pixel (the nearest one), or no series and index -1.
        public HitTestResult HitTest(int x, int y)
        {
            var hit = (from area in ChartAreas
                       from s in area.ShownSeries
                       where s.ChartType == SeriesChartType.Point
                       from i in Enumerable.Range(0, s.Points.Count)
                       let p = area.Pixel(s.Points[i])
                       let d = Math.Sqrt((p.X - x) * (p.X - x) + (p.Y - y) * (p.Y - y))
                       where d <= s.MarkerSize / 2.0 + 2
                       orderby d
                       select new HitTestResult(s, i)).FirstOrDefault();
            return hit ?? new HitTestResult(null, -1);
        }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (var bmp = Render()) bmp.Save(imageFileName, ToImageFormat(format));
        }

        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (var bmp = Render()) bmp.Save(imageStream, ToImageFormat(format));
        }

        static ImageFormat ToImageFormat(ChartImageFormat format)
        {
            return (ImageFormat)typeof(ImageFormat).GetProperty(format.ToString()).GetValue(null, null);
        }

        Bitmap Render()
        {
            var bmp = new Bitmap(Width, Height);
            using (var g = Graphics.FromImage(bmp)) Draw(g);
            return bmp;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics);
        }

        /// Draws the whole chart at its own size, onto the screen, a bitmap or a printed page.
        internal void Draw(Graphics g)
        {
            ApplyPaletteColors();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var back = new SolidBrush(BackColor)) g.FillRectangle(back, 0, 0, Width, Height);
            foreach (var area in ChartAreas) area.Draw(g, Font);
            foreach (var annotation in Annotations) annotation.Draw(g, Font, ClientSize);
        }

        // Nothing to hold back while the designer code sets the chart up: drawing reads the
        // collections only when it paints.
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class HitTestResult
    {
        internal HitTestResult(Series series, int pointIndex)
        {
            Series = series;
            PointIndex = pointIndex;
        }

        public Series Series { get; }
        public int PointIndex { get; }
    }

    /// Prints the chart, scaled to fit the page margins.
    public class PrintingManager
    {
        readonly Chart chart;

        internal PrintingManager(Chart chart)
        {
            this.chart = chart;
            PrintDocument.PrintPage += PrintPage;
        }

        public PrintDocument PrintDocument { get; } = new PrintDocument();

        public void Print(bool showPrintDialog)
        {
            if (showPrintDialog)
                using (var dialog = new PrintDialog { Document = PrintDocument })
                    if (dialog.ShowDialog() != DialogResult.OK) return;
            PrintDocument.Print();
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle m = e.MarginBounds;
            float scale = Math.Min((float)m.Width / chart.Width, (float)m.Height / chart.Height);
            e.Graphics.TranslateTransform(m.X, m.Y);
            e.Graphics.ScaleTransform(scale, scale);
            chart.Draw(e.Graphics);
        }
    }
}
