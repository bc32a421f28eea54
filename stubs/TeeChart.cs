// Stand-in for Steema TeeChart, the charting component of DataScene's graph window, which no
// registry serves. A plain renderer: sub-graphs with their panel, back wall, header text and line
// series, and a legend of the series' titles; the parts the designer code sets are kept as plain
// settings, shown in a PropertyGrid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Steema.TeeChart
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Gradient
    {
        public Color StartColor { get; set; }
        public Color MiddleColor { get; set; }
        public Color EndColor { get; set; }
        public bool UseMiddle { get; set; }
        public override string ToString() { return ""; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartBrush
    {
        public ChartBrush() { Gradient = new Gradient(); Visible = true; }
        public Color Color { get; set; }
        public Gradient Gradient { get; private set; }
        public int ImageIndex { get; set; }
        public bool Visible { get; set; }
        public override string ToString() { return Color.Name; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartPen
    {
        public ChartPen() { Color = Color.Black; Visible = true; Width = 1f; }
        public Color Color { get; set; }
        public bool Visible { get; set; }
        public float Width { get; set; }
        public override string ToString() { return Color.Name; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Shadow
    {
        public Shadow() { Brush = new ChartBrush(); }
        public ChartBrush Brush { get; private set; }
        public bool Visible { get; set; }
        public override string ToString() { return ""; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartFont
    {
        public ChartFont() { Brush = new ChartBrush(); Shadow = new Shadow(); }
        public ChartBrush Brush { get; private set; }
        public Shadow Shadow { get; private set; }
        public override string ToString() { return ""; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ImageBevel
    {
        public ImageBevel() { Brush = new ChartBrush(); Pen = new ChartPen(); }
        public ChartBrush Brush { get; private set; }
        public ChartPen Pen { get; private set; }
        public override string ToString() { return ""; }
    }

    /// <summary>
    /// A filled, outlined part of a chart.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Shape
    {
        public Shape() { Brush = new ChartBrush(); Pen = new ChartPen(); Shadow = new Shadow(); ImageBevel = new ImageBevel(); Visible = true; }
        public ChartBrush Brush { get; private set; }
        public ChartPen Pen { get; private set; }
        public Shadow Shadow { get; private set; }
        public ImageBevel ImageBevel { get; private set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public override string ToString() { return ""; }
    }

    public class TextShape : Shape
    {
        public TextShape() { Font = new ChartFont(); Text = ""; }
        public StringAlignment Alignment { get; set; }
        public ChartFont Font { get; private set; }
        public int HorizontalPos { get; set; }
        public int VerticalPos { get; set; }
        public int LeftOffset { get; set; }
        public int TopOffset { get; set; }
        private string text, plainText;

        /// <summary>
        /// The text as RTF.
        /// </summary>
        public string Text
        {
            get { return text; }
            set { text = value; plainText = null; }
        }

        /// <summary>
        /// The text without its RTF, worked out once for each Text.
        /// </summary>
        internal string PlainText
        {
            get
            {
                if (plainText == null)
                {
                    if (string.IsNullOrEmpty(text) || !text.StartsWith("{\\rtf"))
                        plainText = text ?? "";
                    else
                        using (RichTextBox box = new RichTextBox())
                        {
                            box.Rtf = text;
                            plainText = box.Text.Trim();
                        }
                }
                return plainText;
            }
        }
        public Size TextMargins { get; set; }
        public bool Transparent { get; set; }
    }

    public class Title : TextShape
    {
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class LegendSymbol
    {
        public LegendSymbol() { Shadow = new Shadow(); }
        public Shadow Shadow { get; private set; }
        public override string ToString() { return ""; }
    }

    public class Legend : TextShape
    {
        public Legend() { Title = new Title(); Symbol = new LegendSymbol(); DividingLines = new ChartPen(); }
        public Title Title { get; private set; }
        public LegendSymbol Symbol { get; private set; }
        public ChartPen DividingLines { get; private set; }
        public int TopLeftPos { get; set; }
        public int VertMargin { get; set; }
        public int VertSpacing { get; set; }
    }

    public class ChartPanel : Shape
    {
        /// <summary>
        /// Margins in percent of the sub-graph's size.
        /// </summary>
        public double MarginBottom { get; set; }
        public double MarginLeft { get; set; }
        public double MarginRight { get; set; }
        public double MarginTop { get; set; }
    }

    public class Wall : Shape
    {
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Walls
    {
        public Walls() { Back = new Wall(); Bottom = new Wall(); Left = new Wall(); Right = new Wall(); }
        public Wall Back { get; private set; }
        public Wall Bottom { get; private set; }
        public Wall Left { get; private set; }
        public Wall Right { get; private set; }
        public override string ToString() { return ""; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Zoom
    {
        public Zoom() { Brush = new ChartBrush(); Pen = new ChartPen(); }
        public ChartBrush Brush { get; private set; }
        public ChartPen Pen { get; private set; }
        public override string ToString() { return ""; }
    }

    public class Printer
    {
        public int Resolution { get; set; }
    }

    /// <summary>
    /// An axis; when not automatic it shows Minimum to Maximum.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Axis
    {
        public Axis() { Automatic = true; Visible = true; }
        public bool Automatic { get; set; }
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public bool Visible { get; set; }
        public override string ToString() { return ""; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Axes
    {
        public Axes() { Left = new Axis(); Bottom = new Axis(); }
        public Axis Left { get; private set; }
        public Axis Bottom { get; private set; }
        public override string ToString() { return ""; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Titles
    {
        public Titles() { Header = new Title(); SubHeader = new Title(); Footer = new Title(); SubFooter = new Title(); }
        public Title Header { get; private set; }
        public Title SubHeader { get; private set; }
        public Title Footer { get; private set; }
        public Title SubFooter { get; private set; }
        public override string ToString() { return ""; }
    }

    /// <summary>
    /// A line through X/Y points.
    /// </summary>
    public class Line
    {
        private List<PointF> points = new List<PointF>();

        public Line(string title) { Title = title; Visible = true; }
        public string Title { get; set; }
        public Color Color { get; set; }
        public bool Visible { get; set; }
        [Browsable(false)]
        public List<PointF> Points { get { return points; } }
        public void Add(double x, double y) { points.Add(new PointF((float)x, (float)y)); }
        public override string ToString() { return Title; }
    }

    /// <summary>
    /// A sub-graph: its bounds as fractions of the control, its parts and its series.
    /// </summary>
    public class Chart
    {
        public Chart(string title, RectangleF bounds)
        {
            Title = title;
            Bounds = bounds;
            Titles = new Titles();
            Legend = new Legend();
            Panel = new ChartPanel();
            Walls = new Walls();
            Zoom = new Zoom();
            Axes = new Axes();
            Series = new List<Line>();
            Walls.Back.Brush.Color = Color.Silver;
            Panel.Brush.Color = SystemColors.Control;
        }
        public string Title { get; set; }
        public RectangleF Bounds { get; set; }
        public Titles Titles { get; private set; }
        public Legend Legend { get; private set; }
        public ChartPanel Panel { get; private set; }
        public Walls Walls { get; private set; }
        public Zoom Zoom { get; private set; }
        public Axes Axes { get; private set; }
        public List<Line> Series { get; private set; }
        public Line ActiveSeries { get; set; }
        /// <summary>
        /// When true each series is drawn at a depth of its own.
        /// </summary>
        public bool DifferentDepth { get; set; }
    }

    /// <summary>
    /// Unlike TeeChart's TChart, this control takes no mouse input, so dragging neither zooms nor
    /// scrolls. It also draws no axes, shadows, sub-headers or footers, whatever their settings; it
    /// paints only each sub-graph's panel, back wall, header, lines and legend.
    /// </summary>
    public class TChart : Control
    {
        private static readonly Color[] palette = { Color.Red, Color.Blue, Color.Green, Color.DarkOrange, Color.Purple, Color.Teal, Color.Brown };
        internal static readonly Dictionary<string, Color[]> themes = new Dictionary<string, Color[]>
        {
            // panel, back wall
            { "Default", new Color[] { SystemColors.Control, Color.Silver } },
            { "Classic", new Color[] { Color.White, Color.White } },
            { "Blues", new Color[] { Color.LightSteelBlue, Color.AliceBlue } },
            { "Grayscale", new Color[] { Color.Gainsboro, Color.WhiteSmoke } },
            { "Night", new Color[] { Color.DimGray, Color.Black } }
        };

        private List<Chart> charts = new List<Chart>();
        private int active;
        private string theme;

        public TChart()
        {
            charts.Add(new Chart("Master Graph", new RectangleF(0, 0, 1, 1)));
            Printer = new Printer();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public List<Chart> Charts { get { return charts; } }
        public int ActiveChartIndex
        {
            get { return active; }
            set { active = Math.Max(0, Math.Min(value, charts.Count - 1)); Invalidate(); }
        }
        public Chart ActiveChart { get { return charts[active]; } }
        public string Title { get { return ActiveChart.Title; } set { ActiveChart.Title = value; } }
        public Title Header { get { return ActiveChart.Titles.Header; } }
        public Title SubHeader { get { return ActiveChart.Titles.SubHeader; } }
        public Title Footer { get { return ActiveChart.Titles.Footer; } }
        public Title SubFooter { get { return ActiveChart.Titles.SubFooter; } }
        public Legend Legend { get { return ActiveChart.Legend; } }
        public ChartPanel Panel { get { return ActiveChart.Panel; } }
        public Walls Walls { get { return ActiveChart.Walls; } }
        public Zoom Zoom { get { return ActiveChart.Zoom; } }
        public Printer Printer { get; private set; }

        /// <summary>
        /// The name of a theme that ThemeEditor lists; it sets the panel and wall colours of
        /// every sub-graph. Null leaves the colours as they are.
        /// </summary>
        public string Theme
        {
            get { return theme; }
            set
            {
                Color[] colors = null;
                if (value != null && !themes.TryGetValue(value, out colors))
                    throw new ArgumentException("Unknown theme: " + value);
                theme = value;
                if (colors == null)
                    return;
                foreach (Chart c in charts)
                {
                    c.Panel.Brush.Color = colors[0];
                    c.Walls.Back.Brush.Color = colors[1];
                }
                Invalidate();
            }
        }

        /// <summary>
        /// The chart's picture at its size.
        /// </summary>
        public Bitmap Bitmap
        {
            get
            {
                Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
                using (Graphics g = Graphics.FromImage(bmp))
                    Draw(g);
                return bmp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics);
        }

        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            foreach (Chart c in charts)
                DrawChart(g, c);
        }

        private void DrawChart(Graphics g, Chart c)
        {
            Rectangle r = Rectangle.Round(new RectangleF(c.Bounds.X * Width, c.Bounds.Y * Height, c.Bounds.Width * Width, c.Bounds.Height * Height));
            if (r.Width < 4 || r.Height < 4)
                return;
            using (Brush b = new SolidBrush(c.Panel.Brush.Color))
                g.FillRectangle(b, r);
            if (c == ActiveChart && charts.Count > 1)
                g.DrawRectangle(Pens.DimGray, r.X, r.Y, r.Width - 1, r.Height - 1);

            int top = r.Y + (int)(r.Height * c.Panel.MarginTop / 100) + 4;
            string header = c.Titles.Header.Visible ? c.Titles.Header.PlainText : "";
            if (header.Length > 0)
            {
                using (Brush b = new SolidBrush(c.Titles.Header.Font.Brush.Color))
                    g.DrawString(header, Font, b, new RectangleF(r.X, top, r.Width, Font.Height + 2), new StringFormat { Alignment = StringAlignment.Center });
                top += Font.Height + 4;
            }

            int legendWidth = 0;
            if (c.Legend.Visible && c.Series.Count > 0)
            {
                foreach (Line s in c.Series)
                    legendWidth = Math.Max(legendWidth, (int)g.MeasureString(s.Title, Font).Width + 24);
            }
            int left = r.X + (int)(r.Width * c.Panel.MarginLeft / 100) + 4;
            int right = r.Right - (int)(r.Width * c.Panel.MarginRight / 100) - 4 - legendWidth;
            int bottom = r.Bottom - (int)(r.Height * c.Panel.MarginBottom / 100) - 4;
            Rectangle wall = new Rectangle(left, top, right - left, bottom - top);
            if (wall.Width < 2 || wall.Height < 2)
                return;
            if (c.Walls.Back.Visible)
            {
                using (Brush b = new SolidBrush(c.Walls.Back.Brush.Color))
                    g.FillRectangle(b, wall);
                using (Pen p = new Pen(c.Walls.Back.Pen.Color, c.Walls.Back.Pen.Width))
                    g.DrawRectangle(p, wall);
            }

            double xMin = double.MaxValue, xMax = double.MinValue, yMin = double.MaxValue, yMax = double.MinValue;
            foreach (Line s in c.Series)
                foreach (PointF p in s.Points)
                {
                    xMin = Math.Min(xMin, p.X); xMax = Math.Max(xMax, p.X);
                    yMin = Math.Min(yMin, p.Y); yMax = Math.Max(yMax, p.Y);
                }
            if (!c.Axes.Bottom.Automatic) { xMin = c.Axes.Bottom.Minimum; xMax = c.Axes.Bottom.Maximum; }
            if (!c.Axes.Left.Automatic) { yMin = c.Axes.Left.Minimum; yMax = c.Axes.Left.Maximum; }
            if (xMax <= xMin) { xMin -= 1; xMax += 1; }
            if (yMax <= yMin) { yMin -= 1; yMax += 1; }

            for (int i = 0; i < c.Series.Count; i++)
            {
                Line s = c.Series[i];
                Color color = s.Color.IsEmpty ? palette[i % palette.Length] : s.Color;
                int depth = c.DifferentDepth ? i * 8 : 0;
                if (s.Visible && s.Points.Count > 1)
                {
                    PointF[] pts = new PointF[s.Points.Count];
                    for (int k = 0; k < pts.Length; k++)
                        pts[k] = new PointF((float)(wall.X + (s.Points[k].X - xMin) / (xMax - xMin) * wall.Width) + depth,
                                            (float)(wall.Bottom - (s.Points[k].Y - yMin) / (yMax - yMin) * wall.Height) - depth);
                    Region clip = g.Clip;
                    g.SetClip(r);
                    using (Pen p = new Pen(color, 2f))
                        g.DrawLines(p, pts);
                    g.Clip = clip;
                }
                if (legendWidth > 0)
                {
                    int y = top + i * (Font.Height + 4);
                    using (Pen p = new Pen(color, 2f))
                        g.DrawLine(p, right + 8, y + Font.Height / 2, right + 20, y + Font.Height / 2);
                    g.DrawString(s.Title, Font, Brushes.Black, right + 22, y);
                }
            }
        }
    }
}

namespace Steema.TeeChart.Editors
{
    public class ThemeEditor
    {
        /// <summary>
        /// The names of the themes that TChart.Theme accepts.
        /// </summary>
        public void AddChartThemes(out object[] values)
        {
            values = new List<string>(TChart.themes.Keys).ToArray();
        }
    }
}
