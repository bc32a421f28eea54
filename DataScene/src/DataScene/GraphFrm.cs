/*
 * Shows a chart of one or more sub-graphs in a window and edits it from a context menu. The zoom
 * field is the one piece of state shared by the sizing code: SetZoom and the Resize handler both
 * route through LayoutChart, which sizes the chart and sets up the scroll bars, and the scroll
 * handlers then move the chart under them. Sub-graph bounds are fractions of the whole chart. The
 * tile, juxtapose and insert commands rewrite these bounds, and the menu's active-graph and
 * active-series lists are rebuilt each time it opens.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DataSceneUT;
using Steema.TeeChart;

namespace DataScene
{
	/// <summary>
	/// A graph window: a chart of one or more sub-graphs and the context menu that edits it.
	/// </summary>
	public partial class GraphFrm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ImageList imageList;
		internal System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		internal System.Windows.Forms.ToolStripMenuItem canvasSizeToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		internal System.Windows.Forms.ToolStripMenuItem copyGraphToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem exportGraphToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		internal System.Windows.Forms.ToolStripMenuItem axisToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem addSubGraphToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem horizontallyToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem insertVerticallToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem upperLeftCornerToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem alignGraphsToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem tileGraphsToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem juxtaposeGraphsToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem legendToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem panelToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem seriesToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem titleToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem wallToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		internal System.Windows.Forms.ToolStripMenuItem activeGraphToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem activeSeriesToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem depthToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem tsmSeriesFunction;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem toolBoxToolStripMenuItem;
		internal Steema.TeeChart.TChart tChart;
		private System.Windows.Forms.ImageList imageList_small;
		internal System.Windows.Forms.VScrollBar vScrollBar1;
		internal System.Windows.Forms.HScrollBar hScrollBar1;

		// The chart's size in percent of the window; above 100 the scroll bars show.
		private int zoom = 100;

		public GraphFrm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Writes the window title, the sub-graph count and, per index, keys such as
		/// "SubGraphTitle0" and "SubGraphBounds0", so a reader must rebuild the key names from the
		/// count in the same way.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Title", this.Text);
			info.AddValue("SubGraphCount", tChart.Charts.Count);
			for (int i = 0; i < tChart.Charts.Count; i++)
			{
				info.AddValue("SubGraphTitle" + i, tChart.Charts[i].Title);
				info.AddValue("SubGraphBounds" + i, tChart.Charts[i].Bounds);
			}
		}

		/// <summary>
		/// Adds a line series of the given points to the active sub-graph.
		/// </summary>
		public void AddSeries(string title, double[] x, double[] y)
		{
			// Points pair x[i] with y[i] for each index of x, so y needs at least as many items as
			// x.
			Line line = new Line(title);
			for (int i = 0; i < x.Length; i++)
			{
				line.Add(x[i], y[i]);
			}
			tChart.ActiveChart.Series.Add(line);
			tChart.Invalidate();
		}

		#region Size

		private void canvasSizeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string zoomString = Microsoft.VisualBasic.Interaction.InputBox(canvasSizeToolStripMenuItem.Text.Replace("&", ""), Utils.GetAppName(), zoom + "%", -1, -1);
			// An empty answer is a cancelled box.
			if (zoomString.Length == 0)
			{
				return;
			}
			if (!SetZoom(zoomString))
			{
				Utils.DSMessageBox(Texts.MathParser_WrongArg, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Makes the chart the share of the window that the zoom ("150%", "150 %" or "150")
		/// gives, 100% filling it; a wrong zoom changes nothing and gives false.
		/// </summary>
		internal bool SetZoom(string zoomString)
		{
			if (!Utils.ValidateZoomString(ref zoomString))
			{
				return false;
			}
			// After validation the text is trimmed of a trailing percent sign and parsed; "150 %"
			// becomes "150 ", which int.Parse accepts because trailing white space is allowed by
			// default.
			zoom = int.Parse(zoomString.TrimEnd('%'));
			LayoutChart();
			return true;
		}

		private void LayoutChart()
		{
			// Scroll bars appear only above 100%; below it the chart is simply smaller and sits at
			// the top left.
			bool scroll = zoom > 100;
			hScrollBar1.Visible = scroll;
			vScrollBar1.Visible = scroll;
			// At exactly 100% docking fills the window, so the size and location code below is
			// skipped.
			if (zoom == 100)
			{
				tChart.Dock = DockStyle.Fill;
				return;
			}
			// The space the bars take is removed before scaling, e.g. at 150% in an 800x600 client
			// with 17-pixel bars the visible area is 783x583 and the chart becomes 1174x874.
			int width = ClientSize.Width - (scroll ? vScrollBar1.Width : 0);
			int height = ClientSize.Height - (scroll ? hScrollBar1.Height : 0);
			tChart.Dock = DockStyle.None;
			tChart.Size = new Size(Math.Max(1, width * zoom / 100), Math.Max(1, height * zoom / 100));
			if (scroll)
			{
				SetScrollRange(hScrollBar1, tChart.Width, width);
				SetScrollRange(vScrollBar1, tChart.Height, height);
			}
			// The chart is shifted left and up by the bar values, keeping the view where it was
			// after a resize.
			tChart.Location = new Point(scroll ? -hScrollBar1.Value : 0, scroll ? -vScrollBar1.Value : 0);
		}

		/// <summary>
		/// Maps a content length onto a bar so its largest reachable value is content minus
		/// visible: with content 1174 and visible 783, Maximum is 1173, LargeChange 783, and the
		/// top value is 1173 - 783 + 1 = 391, which is also the clamp on the current value.
		/// </summary>
		private static void SetScrollRange(ScrollBar bar, int content, int visible)
		{
			bar.Minimum = 0;
			bar.LargeChange = Math.Max(1, visible);
			bar.SmallChange = Math.Max(1, visible / 10);
			bar.Maximum = Math.Max(0, content - 1);
			// The clamp keeps the old position from pointing past the content when the window
			// grows or the zoom shrinks.
			bar.Value = Math.Min(bar.Value, Math.Max(0, content - visible));
		}

		private void GraphFrm_Resize(object sender, EventArgs e)
		{
			LayoutChart();
		}

		private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
		{
			// The chart moves opposite to the bar, so a value of 100 shows the content from pixel
			// 100 onward.
			tChart.Left = -e.NewValue;
		}

		private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
		{
			tChart.Top = -e.NewValue;
		}

		#endregion

		#region Copy and Export

		private void copyGraphToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Clipboard.SetImage(tChart.Bitmap);
		}

		private void exportGraphToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog fileDlg = new SaveFileDialog();
			fileDlg.Filter = "PNG Files (*.png)|*.png|JPEG Files (*.jpg)|*.jpg|BMP Files (*.bmp)|*.bmp|GIF Files (*.gif)|*.gif";
			// The suggested file name is the header text with its RTF markup and any characters
			// not allowed in file names removed.
			fileDlg.FileName = Utils.RemoveInvalidFileNameChars(Utils.GetTextFromRTF(tChart.Header.Text).Trim());
			if (fileDlg.ShowDialog(this) == DialogResult.OK)
			{
				ExportGraph(fileDlg.FileName);
			}
		}

		/// <summary>
		/// Saves the chart's picture in the format its extension names; PNG for any other.
		/// </summary>
		internal void ExportGraph(string fileName)
		{
			ImageFormat format = ImageFormat.Png;
			// The extension is lower-cased first, so ".JPG" and ".jpeg" both give JPEG.
			switch (Path.GetExtension(fileName).ToLowerInvariant())
			{
				case ".jpg":
				case ".jpeg":
					format = ImageFormat.Jpeg;
					break;
				case ".bmp":
					format = ImageFormat.Bmp;
					break;
				case ".gif":
					format = ImageFormat.Gif;
					break;
			}
			using (Bitmap bmp = tChart.Bitmap)
			{
				bmp.Save(fileName, format);
			}
		}

		#endregion

		#region Part editors

		/// <summary>
		/// Opens a modal property grid on the given chart part; the grid sets properties on that
		/// object itself, so edits apply as they are made, and the chart is repainted once the
		/// dialog closes. The using block disposes the form, which ShowDialog does not do on close.
		/// </summary>
		private void ShowPartEditor(string title, object part)
		{
			using (Form editor = new Form())
			{
				PropertyGrid grid = new PropertyGrid();
				grid.Dock = DockStyle.Fill;
				grid.SelectedObject = part;
				editor.Controls.Add(grid);
				// Menu texts carry '&' mnemonic markers, which would show in a window caption.
				editor.Text = title.Replace("&", "");
				editor.Size = new Size(360, 480);
				editor.StartPosition = FormStartPosition.CenterParent;
				editor.ShowDialog(this);
			}
			tChart.Invalidate();
		}

		private void axisToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowPartEditor(axisToolStripMenuItem.Text, tChart.ActiveChart.Axes);
		}

		private void legendToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowPartEditor(legendToolStripMenuItem.Text, tChart.ActiveChart.Legend);
		}

		private void panelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowPartEditor(Texts.PanelEditor, tChart.ActiveChart.Panel);
		}

		private void seriesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Chart chart = tChart.ActiveChart;
			// Falls back to the first series when none is active; with no series the grid is given
			// null and shows nothing.
			ShowPartEditor(Texts.SeriesEdiror, chart.ActiveSeries ?? (chart.Series.Count > 0 ? chart.Series[0] : null));
		}

		private void titleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowPartEditor(titleToolStripMenuItem.Text, tChart.ActiveChart.Titles);
		}

		private void wallToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowPartEditor(Texts.WallEditor, tChart.ActiveChart.Walls);
		}

		#endregion

		#region Sub-graphs

		/// <summary>
		/// Shrinks the active sub-graph to the given share of its bounds and puts a new, active
		/// one at the rest.
		/// </summary>
		private void InsertSubGraph(RectangleF kept, RectangleF added)
		{
			// Both rectangles are fractions of the whole chart, e.g. splitting (0, 0, 1, 1)
			// horizontally keeps (0, 0, 0.5, 1) and adds (0.5, 0, 0.5, 1).
			tChart.ActiveChart.Bounds = kept;
			// The name is built before Add, so a third sub-graph is called "Graph 3"; the next
			// line then makes the new one active.
			tChart.Charts.Add(new Chart("Graph " + (tChart.Charts.Count + 1), added));
			tChart.ActiveChartIndex = tChart.Charts.Count - 1;
		}

		private void horizontallyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RectangleF b = tChart.ActiveChart.Bounds;
			InsertSubGraph(new RectangleF(b.X, b.Y, b.Width / 2, b.Height), new RectangleF(b.X + b.Width / 2, b.Y, b.Width / 2, b.Height));
		}

		private void insertVerticallToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RectangleF b = tChart.ActiveChart.Bounds;
			InsertSubGraph(new RectangleF(b.X, b.Y, b.Width, b.Height / 2), new RectangleF(b.X, b.Y + b.Height / 2, b.Width, b.Height / 2));
		}

		private void upperLeftCornerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RectangleF b = tChart.ActiveChart.Bounds;
			// The active sub-graph keeps its full bounds and the new one overlays its upper-left
			// quarter.
			InsertSubGraph(b, new RectangleF(b.X, b.Y, b.Width / 2, b.Height / 2));
		}

		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int index = tChart.ActiveChartIndex;
			tChart.Charts.RemoveAt(index);
			// Setting the index keeps it within the sub-graphs and repaints the chart.
			tChart.ActiveChartIndex = index - 1;
		}

		private void tileGraphsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int n = tChart.Charts.Count;
			// Uses the smallest square-ish grid that holds all sub-graphs: with 5, cols is 3 and
			// rows is 2, and sub-graph 4 lands at column 1, row 1, i.e. (1/3, 1/2, 1/3, 1/2).
			int cols = (int)Math.Ceiling(Math.Sqrt(n));
			int rows = (n + cols - 1) / cols;
			for (int i = 0; i < n; i++)
			{
				tChart.Charts[i].Bounds = new RectangleF((float)(i % cols) / cols, (float)(i / cols) / rows, 1f / cols, 1f / rows);
			}
			tChart.Invalidate();
		}

		private void juxtaposeGraphsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int n = tChart.Charts.Count;
			for (int i = 0; i < n; i++)
			{
				// Gives each sub-graph an equal full-height column; with 4, sub-graph 2 starts at
				// 0.5 with width 0.25.
				tChart.Charts[i].Bounds = new RectangleF((float)i / n, 0f, 1f / n, 1f);
			}
			tChart.Invalidate();
		}

		private void depthToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Toggles the flag; the menu check mark is synced from it the next time the menu
			// opens.
			tChart.ActiveChart.DifferentDepth = !tChart.ActiveChart.DifferentDepth;
			tChart.Invalidate();
		}

		private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The list is rebuilt on every opening so it reflects added, deleted or renamed
			// sub-graphs.
			activeGraphToolStripMenuItem.DropDownItems.Clear();
			for (int i = 0; i < tChart.Charts.Count; i++)
			{
				// A per-iteration copy is needed because the for variable is shared, and every
				// handler would otherwise see its final value.
				int index = i;
				ToolStripMenuItem item = new ToolStripMenuItem(tChart.Charts[i].Title);
				item.Checked = i == tChart.ActiveChartIndex;
				item.Click += delegate { tChart.ActiveChartIndex = index; };
				activeGraphToolStripMenuItem.DropDownItems.Add(item);
			}

			Chart chart = tChart.ActiveChart;
			activeSeriesToolStripMenuItem.DropDownItems.Clear();
			// The foreach casts each series to Line, so all series in the active sub-graph must be
			// Line for the menu to open.
			foreach (Line series in chart.Series)
			{
				ToolStripMenuItem item = new ToolStripMenuItem(series.Title);
				item.Checked = series == chart.ActiveSeries;
				// The handler captures the sub-graph active when the menu opened, so choosing a
				// series sets it there.
				item.Click += delegate { chart.ActiveSeries = series; };
				activeSeriesToolStripMenuItem.DropDownItems.Add(item);
			}
			depthToolStripMenuItem.Checked = chart.DifferentDepth;
			// Deleting is offered only while more than one sub-graph exists, so the chart is never
			// left without one.
			deleteToolStripMenuItem.Enabled = tChart.Charts.Count > 1;
		}

		#endregion

		private void GraphFrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only closes the user starts ask for confirmation; closes for other reasons, such as
			// the application exiting, go ahead without asking.
			if (e.CloseReason == CloseReason.UserClosing &&
				Utils.DSMessageBox(Texts.FrmClosingConfirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				e.Cancel = true;
			}
		}
	}
}
