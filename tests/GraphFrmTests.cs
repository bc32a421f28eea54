/*
 * Drives a GraphFrm through its menu items and public methods and checks the TChart it holds. The
 * tests cover sub-graph bounds, kept as fractions of the control, after splitting, tiling and
 * deleting. They also cover zoom and scroll bars, exported and copied pictures, the context menu's
 * lists of sub-graphs and series, per-series depth, and theme names. Each form test builds a
 * fresh, shown form with two series through NewGraph and disposes it at its end; the theme test
 * uses a bare TChart.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataScene;
using Steema.TeeChart;
using Xunit;

namespace Tests
{
    public class GraphFrmTests
    {
        /// <summary>
        /// The English texts are set before the form is built, and the form is shown so that it has
        /// a real client size for the zoom and picture checks. Series "a" and "b" both go into the
        /// master graph, each with three points over x = 0, 1 and 2.
        /// </summary>
        private static GraphFrm NewGraph()
        {
            DataSceneUT.Languages.English.SetTexts();
            GraphFrm graph = new GraphFrm();
            graph.AddSeries("a", new double[] { 0, 1, 2 }, new double[] { 1, 3, 2 });
            graph.AddSeries("b", new double[] { 0, 1, 2 }, new double[] { 2, 0, 1 });
            graph.Show();
            return graph;
        }

        private static RectangleF[] Bounds(GraphFrm graph)
        {
            // One rectangle for each sub-graph, in the order of Charts, so the assertions compare
            // positions index by index.
            return graph.tChart.Charts.Select(c => c.Bounds).ToArray();
        }

        [Fact]
        public void AddSubGraphsAndAlignThem()
        {
            GraphFrm graph = NewGraph();
            // The item states are read while the menu is open; with only the master graph, delete
            // is expected to be off.
            graph.contextMenuStrip.Show(graph, Point.Empty);
            Assert.False(graph.deleteToolStripMenuItem.Enabled);
            graph.contextMenuStrip.Close();
            // Splitting the master graph horizontally halves it: it keeps (0, 0, 0.5, 1), the new
            // graph gets (0.5, 0, 0.5, 1), and the new one, at index 1, becomes active.
            graph.horizontallyToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { new RectangleF(0, 0, 0.5f, 1), new RectangleF(0.5f, 0, 0.5f, 1) }, Bounds(graph));
            Assert.Equal(1, graph.tChart.ActiveChartIndex);

            // Only the active graph is split: graph 1 keeps the top half (0.5, 0, 0.5, 0.5), and
            // the new graph 2 takes the bottom half (0.5, 0.5, 0.5, 0.5) and becomes active.
            graph.insertVerticallToolStripMenuItem.PerformClick();
            Assert.Equal(new RectangleF(0.5f, 0, 0.5f, 0.5f), graph.tChart.Charts[1].Bounds);
            Assert.Equal(new RectangleF(0.5f, 0.5f, 0.5f, 0.5f), graph.tChart.Charts[2].Bounds);
            Assert.Equal(2, graph.tChart.ActiveChartIndex);

            // The new graph 3 takes the upper-left quarter of the active graph, which is 0.25 by
            // 0.25 at (0.5, 0.5), while graph 2 keeps its full bounds, so the two overlap.
            graph.upperLeftCornerToolStripMenuItem.PerformClick();
            Assert.Equal(new RectangleF(0.5f, 0.5f, 0.5f, 0.5f), graph.tChart.Charts[2].Bounds);
            Assert.Equal(new RectangleF(0.5f, 0.5f, 0.25f, 0.25f), graph.tChart.Charts[3].Bounds);
            Assert.Equal(3, graph.tChart.ActiveChartIndex);

            // A fifth graph is added, and tiling then lays out five graphs in three columns and
            // two rows, row by row: widths are 1/3, heights are 0.5, and the sixth cell stays
            // empty.
            graph.horizontallyToolStripMenuItem.PerformClick();
            graph.tileGraphsToolStripMenuItem.PerformClick();
            Assert.Equal(new[] {
                new RectangleF(0, 0, 1 / 3f, 0.5f), new RectangleF(1 / 3f, 0, 1 / 3f, 0.5f), new RectangleF(2 / 3f, 0, 1 / 3f, 0.5f),
                new RectangleF(0, 0.5f, 1 / 3f, 0.5f), new RectangleF(1 / 3f, 0.5f, 1 / 3f, 0.5f) }, Bounds(graph));

            // Juxtaposing puts all five side by side across the full height, graph i at x = i / 5
            // with width 0.2.
            graph.juxtaposeGraphsToolStripMenuItem.PerformClick();
            Assert.Equal(Enumerable.Range(0, 5).Select(i => new RectangleF(i / 5f, 0, 0.2f, 1)).ToArray(), Bounds(graph));

            Chart deleted = graph.tChart.ActiveChart;
            graph.contextMenuStrip.Show(graph, Point.Empty);
            Assert.True(graph.deleteToolStripMenuItem.Enabled);
            graph.contextMenuStrip.Close();
            // The active graph is removed: four remain, the removed one is gone, and index 3, the
            // last one, is expected to be active.
            graph.deleteToolStripMenuItem.PerformClick();
            Assert.Equal(4, graph.tChart.Charts.Count);
            Assert.DoesNotContain(deleted, graph.tChart.Charts);
            Assert.Equal(3, graph.tChart.ActiveChartIndex);
            graph.Dispose();
        }

        [Fact]
        public void ZoomAboveTheWindowShowsScrollBars()
        {
            GraphFrm graph = NewGraph();
            Size client = graph.ClientSize;
            // At 150% the chart grows past the window, so both scroll bars appear. The width is
            // scaled from the client width less the vertical scroll bar, with integer maths: a
            // client 400 wide and a bar 17 wide give 383 * 3 / 2 = 574.
            Assert.True(graph.SetZoom("150%"));
            Assert.True(graph.hScrollBar1.Visible);
            Assert.True(graph.vScrollBar1.Visible);
            int width = (client.Width - graph.vScrollBar1.Width) * 3 / 2;
            Assert.Equal(width, graph.tChart.Width);
            // Text that is not a number is refused, and the previous zoom is kept.
            Assert.False(graph.SetZoom("abc"));
            Assert.Equal(width, graph.tChart.Width);
            // A bare number counts as a percentage, and at 50% the chart fits, so it takes half
            // the full client width with no scroll bar taken off.
            Assert.True(graph.SetZoom("50"));
            Assert.False(graph.hScrollBar1.Visible);
            Assert.Equal(client.Width / 2, graph.tChart.Width);
            // A space before the percent sign is accepted, and 100% gives back exactly the client
            // size.
            Assert.True(graph.SetZoom("100 %"));
            Assert.Equal(client, graph.tChart.Size);
            graph.Dispose();
        }

        [Fact]
        public void ExportAndCopyThePicture()
        {
            GraphFrm graph = NewGraph();
            // GetTempFileName creates an empty file at the name it returns; the exports go to that
            // name with an extension added, which is another file.
            string png = Path.GetTempFileName() + ".png";
            string bmp = Path.GetTempFileName() + ".bmp";
            graph.ExportGraph(png);
            graph.ExportGraph(bmp);
            // The export's format is expected to follow the extension: a PNG file starts with byte
            // 0x89 and then "PNG", and a BMP file starts with "BM".
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(png).Take(4).ToArray());
            Assert.Equal(new byte[] { (byte)'B', (byte)'M' }, File.ReadAllBytes(bmp).Take(2).ToArray());
            using (Bitmap picture = new Bitmap(png))
                Assert.Equal(graph.tChart.Size, picture.Size);

            // Clearing the clipboard first means that ContainsImage can only be true if the copy
            // put a picture there.
            Clipboard.Clear();
            graph.copyGraphToolStripMenuItem.PerformClick();
            Assert.True(Clipboard.ContainsImage());
            graph.Dispose();
        }

        [Fact]
        public void ContextMenuListsSubGraphsAndSeries()
        {
            GraphFrm graph = NewGraph();
            // After the split, the new "Graph 2" is active and holds no series, since both series
            // were added to the master graph, so the series submenu is empty.
            graph.horizontallyToolStripMenuItem.PerformClick();
            graph.contextMenuStrip.Show(graph, Point.Empty);
            ToolStripMenuItem[] graphs = graph.activeGraphToolStripMenuItem.DropDownItems.Cast<ToolStripMenuItem>().ToArray();
            Assert.Equal(new[] { "Master Graph", "Graph 2" }, graphs.Select(i => i.Text).ToArray());
            Assert.Equal(new[] { false, true }, graphs.Select(i => i.Checked).ToArray());
            Assert.Empty(graph.activeSeriesToolStripMenuItem.DropDownItems);

            // Picking the master graph makes it active; the menu is shown again before reading the
            // series list, which is then expected to hold the master's "a" and "b".
            graphs[0].PerformClick();
            Assert.Equal(0, graph.tChart.ActiveChartIndex);
            graph.contextMenuStrip.Close();
            graph.contextMenuStrip.Show(graph, Point.Empty);
            ToolStripItem[] series = graph.activeSeriesToolStripMenuItem.DropDownItems.Cast<ToolStripItem>().ToArray();
            Assert.Equal(new[] { "a", "b" }, series.Select(i => i.Text).ToArray());
            series[1].PerformClick();
            Assert.Equal("b", graph.tChart.ActiveChart.ActiveSeries.Title);
            graph.contextMenuStrip.Close();
            graph.Dispose();
        }

        [Fact]
        public void DifferentDepthToggles()
        {
            GraphFrm graph = NewGraph();
            // The first picture is taken with DifferentDepth off; TChart.Bitmap draws a new bitmap
            // of the control's size on each read.
            Bitmap flat = graph.tChart.Bitmap;
            graph.depthToolStripMenuItem.PerformClick();
            Assert.True(graph.tChart.ActiveChart.DifferentDepth);
            graph.contextMenuStrip.Show(graph, Point.Empty);
            Assert.True(graph.depthToolStripMenuItem.Checked);
            graph.contextMenuStrip.Close();
            Bitmap deep = graph.tChart.Bitmap;
            // With depth on, series i is drawn i * 8 pixels right and up, so series "b" moves by 8
            // pixels and at least one pixel in the middle row is expected to change.
            Assert.Contains(Enumerable.Range(0, flat.Width), x => flat.GetPixel(x, flat.Height / 2) != deep.GetPixel(x, flat.Height / 2));
            graph.depthToolStripMenuItem.PerformClick();
            Assert.False(graph.tChart.ActiveChart.DifferentDepth);
            graph.Dispose();
        }

        [Fact]
        public void ThemesComeFromTheThemeEditor()
        {
            // Every theme name the converter lists must be accepted by TChart.Theme, which throws
            // ArgumentException for a name it does not know. "Night" is then expected to set a
            // DimGray panel and a Black back wall.
            object[] themes = new ChartThemeConverter().GetStandardValues(null).Cast<object>().ToArray();
            Assert.Contains("Night", themes);
            TChart chart = new TChart();
            foreach (string theme in themes)
                chart.Theme = theme;
            chart.Theme = "Night";
            Assert.Equal(Color.DimGray, chart.Panel.Brush.Color);
            Assert.Equal(Color.Black, chart.Walls.Back.Brush.Color);
        }
    }
}
