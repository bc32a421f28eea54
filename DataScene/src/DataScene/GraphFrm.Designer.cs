using System;
namespace DataScene
{
	public partial class GraphFrm : WeifenLuo.WinFormsUI.Docking.DockContent, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Designer-generated layout; hidden scroll bars are shown elsewhere and docked before the
		/// chart fills the rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DataScene.GraphFrm));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.canvasSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.copyGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.axisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addSubGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.horizontallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertVerticallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.upperLeftCornerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignGraphsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tileGraphsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.juxtaposeGraphsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.legendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.seriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.titleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.activeGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.activeSeriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.depthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmSeriesFunction = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tChart = new Steema.TeeChart.TChart();
			this.imageList_small = new System.Windows.Forms.ImageList(this.components);
			this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
			this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			//
			// imageList
			//
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "aspect_32.png");
			this.imageList.Images.SetKeyName(1, "cursortool_32.png");
			this.imageList.Images.SetKeyName(2, "magnifier_32.gif");
			this.imageList.Images.SetKeyName(3, "panning_32.png");
			this.imageList.Images.SetKeyName(4, "");
			this.imageList.Images.SetKeyName(5, "seriesanimation_32.png");
			this.imageList.Images.SetKeyName(6, "valuereader_32.png");
			this.imageList.Images.SetKeyName(7, "rotate_32.png");
			this.imageList.Images.SetKeyName(8, "autoscale.png");
			this.imageList.Images.SetKeyName(9, "timer.png");
			this.imageList.Images.SetKeyName(10, "graphSequence.png");
			this.imageList.Images.SetKeyName(11, "animator_32.gif");
			this.imageList.Images.SetKeyName(12, "linetool_32.png");
			this.imageList.Images.SetKeyName(13, "text_32.png");
			this.imageList.Images.SetKeyName(14, "slicetool_32.png");
			this.imageList.Images.SetKeyName(15, "graphlayout_32.png");
			this.imageList.Images.SetKeyName(16, "Animeter_32.gif");
			//
			// contextMenuStrip
			//
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{
this.canvasSizeToolStripMenuItem,
this.toolStripSeparator5,
this.copyGraphToolStripMenuItem,
this.exportGraphToolStripMenuItem,
this.toolStripSeparator1,
this.axisToolStripMenuItem,
this.graphToolStripMenuItem,
this.legendToolStripMenuItem,
this.panelToolStripMenuItem,
this.seriesToolStripMenuItem,
this.titleToolStripMenuItem,
this.wallToolStripMenuItem,
this.toolStripSeparator2,
this.activeGraphToolStripMenuItem,
this.activeSeriesToolStripMenuItem,
this.depthToolStripMenuItem,
this.toolStripSeparator4,
this.tsmSeriesFunction,
this.toolStripSeparator3,
this.toolBoxToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.contextMenuStrip.Size = new System.Drawing.Size(156, 364);
			this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			//
			// canvasSizeToolStripMenuItem
			//
			this.canvasSizeToolStripMenuItem.Name = "canvasSizeToolStripMenuItem";
			this.canvasSizeToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.canvasSizeToolStripMenuItem.Text = "Si&ze";
			this.canvasSizeToolStripMenuItem.Click += new System.EventHandler(this.canvasSizeToolStripMenuItem_Click);
			//
			// toolStripSeparator5
			//
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(152, 6);
			//
			// copyGraphToolStripMenuItem
			//
			this.copyGraphToolStripMenuItem.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("copyGraphToolStripMenuItem.Image")));
			this.copyGraphToolStripMenuItem.Name = "copyGraphToolStripMenuItem";
			this.copyGraphToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.copyGraphToolStripMenuItem.Text = "&Copy";
			this.copyGraphToolStripMenuItem.Click += new System.EventHandler(this.copyGraphToolStripMenuItem_Click);
			//
			// exportGraphToolStripMenuItem
			//
			this.exportGraphToolStripMenuItem.Name = "exportGraphToolStripMenuItem";
			this.exportGraphToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.exportGraphToolStripMenuItem.Text = "&Export";
			this.exportGraphToolStripMenuItem.Click += new System.EventHandler(this.exportGraphToolStripMenuItem_Click);
			//
			// toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(152, 6);
			//
			// axisToolStripMenuItem
			//
			this.axisToolStripMenuItem.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("axisToolStripMenuItem.Image")));
			this.axisToolStripMenuItem.Name = "axisToolStripMenuItem";
			this.axisToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.axisToolStripMenuItem.Text = "&Axes";
			this.axisToolStripMenuItem.Click += new System.EventHandler(this.axisToolStripMenuItem_Click);
			//
			// graphToolStripMenuItem
			//
			this.graphToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
this.addSubGraphToolStripMenuItem,
this.deleteToolStripMenuItem,
this.alignGraphsToolStripMenuItem});
			this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
			this.graphToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.graphToolStripMenuItem.Text = "&Graphs";
			//
			// addSubGraphToolStripMenuItem
			//
			this.addSubGraphToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
this.horizontallyToolStripMenuItem,
this.insertVerticallToolStripMenuItem,
this.upperLeftCornerToolStripMenuItem});
			this.addSubGraphToolStripMenuItem.Name = "addSubGraphToolStripMenuItem";
			this.addSubGraphToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.addSubGraphToolStripMenuItem.Text = "&Add Sub-Graph";
			//
			// horizontallyToolStripMenuItem
			//
			this.horizontallyToolStripMenuItem.Name = "horizontallyToolStripMenuItem";
			this.horizontallyToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.horizontallyToolStripMenuItem.Text = "&Horizontal Insert";
			this.horizontallyToolStripMenuItem.Click += new System.EventHandler(this.horizontallyToolStripMenuItem_Click);
			//
			// insertVerticallToolStripMenuItem
			//
			this.insertVerticallToolStripMenuItem.Name = "insertVerticallToolStripMenuItem";
			this.insertVerticallToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.insertVerticallToolStripMenuItem.Text = "&Vertical Insert";
			this.insertVerticallToolStripMenuItem.Click += new System.EventHandler(this.insertVerticallToolStripMenuItem_Click);
			//
			// upperLeftCornerToolStripMenuItem
			//
			this.upperLeftCornerToolStripMenuItem.Name = "upperLeftCornerToolStripMenuItem";
			this.upperLeftCornerToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.upperLeftCornerToolStripMenuItem.Text = "&Upper-left Insert";
			this.upperLeftCornerToolStripMenuItem.Click += new System.EventHandler(this.upperLeftCornerToolStripMenuItem_Click);
			//
			// deleteToolStripMenuItem
			//
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.deleteToolStripMenuItem.Text = "&Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			//
			// alignGraphsToolStripMenuItem
			//
			this.alignGraphsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
this.tileGraphsToolStripMenuItem,
this.juxtaposeGraphsToolStripMenuItem});
			this.alignGraphsToolStripMenuItem.Name = "alignGraphsToolStripMenuItem";
			this.alignGraphsToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.alignGraphsToolStripMenuItem.Text = "A&lign Graphs";
			//
			// tileGraphsToolStripMenuItem
			//
			this.tileGraphsToolStripMenuItem.Name = "tileGraphsToolStripMenuItem";
			this.tileGraphsToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.tileGraphsToolStripMenuItem.Text = "&Tile Graphs";
			this.tileGraphsToolStripMenuItem.Click += new System.EventHandler(this.tileGraphsToolStripMenuItem_Click);
			//
			// juxtaposeGraphsToolStripMenuItem
			//
			this.juxtaposeGraphsToolStripMenuItem.Name = "juxtaposeGraphsToolStripMenuItem";
			this.juxtaposeGraphsToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.juxtaposeGraphsToolStripMenuItem.Text = "&Juxtapose Graphs";
			this.juxtaposeGraphsToolStripMenuItem.Click += new System.EventHandler(this.juxtaposeGraphsToolStripMenuItem_Click);
			//
			// legendToolStripMenuItem
			//
			this.legendToolStripMenuItem.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("legendToolStripMenuItem.Image")));
			this.legendToolStripMenuItem.Name = "legendToolStripMenuItem";
			this.legendToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.legendToolStripMenuItem.Text = "&Legend";
			this.legendToolStripMenuItem.Click += new System.EventHandler(this.legendToolStripMenuItem_Click);
			//
			// panelToolStripMenuItem
			//
			this.panelToolStripMenuItem.Name = "panelToolStripMenuItem";
			this.panelToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.panelToolStripMenuItem.Text = "&Panel";
			this.panelToolStripMenuItem.Click += new System.EventHandler(this.panelToolStripMenuItem_Click);
			//
			// seriesToolStripMenuItem
			//
			this.seriesToolStripMenuItem.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("seriesToolStripMenuItem.Image")));
			this.seriesToolStripMenuItem.Name = "seriesToolStripMenuItem";
			this.seriesToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.seriesToolStripMenuItem.Text = "&Series";
			this.seriesToolStripMenuItem.Click += new System.EventHandler(this.seriesToolStripMenuItem_Click);
			//
			// titleToolStripMenuItem
			//
			this.titleToolStripMenuItem.Name = "titleToolStripMenuItem";
			this.titleToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.titleToolStripMenuItem.Text = "&Titles";
			this.titleToolStripMenuItem.Click += new System.EventHandler(this.titleToolStripMenuItem_Click);
			//
			// wallToolStripMenuItem
			//
			this.wallToolStripMenuItem.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("wallToolStripMenuItem.Image")));
			this.wallToolStripMenuItem.Name = "wallToolStripMenuItem";
			this.wallToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.wallToolStripMenuItem.Text = "&Walls";
			this.wallToolStripMenuItem.Click += new System.EventHandler(this.wallToolStripMenuItem_Click);
			//
			// toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(152, 6);
			//
			// activeGraphToolStripMenuItem
			//
			this.activeGraphToolStripMenuItem.Name = "activeGraphToolStripMenuItem";
			this.activeGraphToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.activeGraphToolStripMenuItem.Text = "Active Graph";
			//
			// activeSeriesToolStripMenuItem
			//
			this.activeSeriesToolStripMenuItem.Name = "activeSeriesToolStripMenuItem";
			this.activeSeriesToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.activeSeriesToolStripMenuItem.Text = "Active Series";
			//
			// depthToolStripMenuItem
			//
			this.depthToolStripMenuItem.Name = "depthToolStripMenuItem";
			this.depthToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.depthToolStripMenuItem.Text = "Different &Depth";
			this.depthToolStripMenuItem.Click += new System.EventHandler(this.depthToolStripMenuItem_Click);
			//
			// toolStripSeparator4
			//
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(152, 6);
			//
			// tsmSeriesFunction
			//
			this.tsmSeriesFunction.Name = "tsmSeriesFunction";
			this.tsmSeriesFunction.Size = new System.Drawing.Size(155, 22);
			this.tsmSeriesFunction.Text = "Series &Function";
			//
			// toolStripSeparator3
			//
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(152, 6);
			//
			// toolBoxToolStripMenuItem
			//
			this.toolBoxToolStripMenuItem.Name = "toolBoxToolStripMenuItem";
			this.toolBoxToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.toolBoxToolStripMenuItem.Text = "Tool&Box";
			//
			// tChart
			//
			this.tChart.ActiveChartIndex = 0;
			this.tChart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tChart.Footer.Alignment = System.Drawing.StringAlignment.Near;
			this.tChart.Footer.Brush.Color = System.Drawing.Color.Silver;
			this.tChart.Footer.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Footer.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Footer.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Footer.Brush.Gradient.UseMiddle = false;
			this.tChart.Footer.Brush.ImageIndex = 0;
			this.tChart.Footer.Brush.Visible = true;
			this.tChart.Footer.Font.Brush.Color = System.Drawing.Color.Red;
			this.tChart.Footer.Font.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Footer.Font.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Footer.Font.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Footer.Font.Brush.Gradient.UseMiddle = false;
			this.tChart.Footer.Font.Brush.ImageIndex = 0;
			this.tChart.Footer.Font.Brush.Visible = true;
			this.tChart.Footer.Font.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.Footer.Font.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Footer.Font.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Footer.Font.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Footer.Font.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Footer.Font.Shadow.Brush.ImageIndex = 0;
			this.tChart.Footer.Font.Shadow.Brush.Visible = true;
			this.tChart.Footer.Height = 0;
			this.tChart.Footer.HorizontalPos = 0;
			this.tChart.Footer.ImageBevel.Brush.Color = System.Drawing.Color.LightGray;
			this.tChart.Footer.ImageBevel.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Footer.ImageBevel.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Footer.ImageBevel.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Footer.ImageBevel.Brush.Gradient.UseMiddle = false;
			this.tChart.Footer.ImageBevel.Brush.ImageIndex = 0;
			this.tChart.Footer.ImageBevel.Brush.Visible = true;
			this.tChart.Footer.ImageBevel.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Footer.ImageBevel.Pen.Visible = true;
			this.tChart.Footer.ImageBevel.Pen.Width = 1f;
			this.tChart.Footer.LeftOffset = 0;
			this.tChart.Footer.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Footer.Pen.Visible = true;
			this.tChart.Footer.Pen.Width = 1f;
			this.tChart.Footer.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.Footer.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Footer.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Footer.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Footer.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Footer.Shadow.Brush.ImageIndex = 0;
			this.tChart.Footer.Shadow.Brush.Visible = true;
			this.tChart.Footer.Text = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Verdana;}}\\viewkind4\\uc1\\pard\\f0\\fs16 \\par}";
			this.tChart.Footer.TextMargins = new System.Drawing.Size(6, 3);
			this.tChart.Footer.TopOffset = 0;
			this.tChart.Footer.VerticalPos = 0;
			this.tChart.Footer.Visible = false;
			this.tChart.Footer.Width = 0;
			this.tChart.Header.Alignment = System.Drawing.StringAlignment.Near;
			this.tChart.Header.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.tChart.Header.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Header.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Header.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Header.Brush.Gradient.UseMiddle = false;
			this.tChart.Header.Brush.ImageIndex = 0;
			this.tChart.Header.Brush.Visible = true;
			this.tChart.Header.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			this.tChart.Header.Font.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Header.Font.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Header.Font.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Header.Font.Brush.Gradient.UseMiddle = false;
			this.tChart.Header.Font.Brush.ImageIndex = 0;
			this.tChart.Header.Font.Brush.Visible = true;
			this.tChart.Header.Font.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.Header.Font.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Header.Font.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Header.Font.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Header.Font.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Header.Font.Shadow.Brush.ImageIndex = 0;
			this.tChart.Header.Font.Shadow.Brush.Visible = true;
			this.tChart.Header.Height = 21;
			this.tChart.Header.HorizontalPos = 0;
			this.tChart.Header.ImageBevel.Brush.Color = System.Drawing.Color.LightGray;
			this.tChart.Header.ImageBevel.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Header.ImageBevel.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Header.ImageBevel.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Header.ImageBevel.Brush.Gradient.UseMiddle = false;
			this.tChart.Header.ImageBevel.Brush.ImageIndex = 0;
			this.tChart.Header.ImageBevel.Brush.Visible = true;
			this.tChart.Header.ImageBevel.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Header.ImageBevel.Pen.Visible = true;
			this.tChart.Header.ImageBevel.Pen.Width = 1f;
			this.tChart.Header.LeftOffset = 0;
			this.tChart.Header.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.tChart.Header.Pen.Visible = true;
			this.tChart.Header.Pen.Width = 1f;
			this.tChart.Header.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.tChart.Header.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tChart.Header.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.tChart.Header.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(0)))));
			this.tChart.Header.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Header.Shadow.Brush.ImageIndex = 0;
			this.tChart.Header.Shadow.Brush.Visible = true;
			this.tChart.Header.Shadow.Visible = true;
			this.tChart.Header.Text = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Verdana;}}\\viewkind4\\uc1\\pard\\f0\\fs16 DataScene\\par}";
			this.tChart.Header.TextMargins = new System.Drawing.Size(6, 3);
			this.tChart.Header.TopOffset = 0;
			this.tChart.Header.VerticalPos = 0;
			this.tChart.Header.Visible = true;
			this.tChart.Header.Width = 72;
			this.tChart.Legend.Brush.Color = System.Drawing.Color.White;
			this.tChart.Legend.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Legend.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Legend.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Legend.Brush.Gradient.UseMiddle = false;
			this.tChart.Legend.Brush.ImageIndex = 0;
			this.tChart.Legend.Brush.Visible = true;
			this.tChart.Legend.DividingLines.Color = System.Drawing.Color.Black;
			this.tChart.Legend.DividingLines.Visible = false;
			this.tChart.Legend.DividingLines.Width = 1f;
			this.tChart.Legend.Font.Brush.Color = System.Drawing.Color.Black;
			this.tChart.Legend.Font.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Legend.Font.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Legend.Font.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Legend.Font.Brush.Gradient.UseMiddle = false;
			this.tChart.Legend.Font.Brush.ImageIndex = 0;
			this.tChart.Legend.Font.Brush.Visible = true;
			this.tChart.Legend.Font.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.Legend.Font.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Legend.Font.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Legend.Font.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Legend.Font.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Legend.Font.Shadow.Brush.ImageIndex = 0;
			this.tChart.Legend.Font.Shadow.Brush.Visible = true;
			this.tChart.Legend.Height = 0;
			this.tChart.Legend.HorizontalPos = 0;
			this.tChart.Legend.ImageBevel.Brush.Color = System.Drawing.Color.LightGray;
			this.tChart.Legend.ImageBevel.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Legend.ImageBevel.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Legend.ImageBevel.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Legend.ImageBevel.Brush.Gradient.UseMiddle = false;
			this.tChart.Legend.ImageBevel.Brush.ImageIndex = 0;
			this.tChart.Legend.ImageBevel.Brush.Visible = true;
			this.tChart.Legend.ImageBevel.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Legend.ImageBevel.Pen.Visible = true;
			this.tChart.Legend.ImageBevel.Pen.Width = 1f;
			this.tChart.Legend.LeftOffset = 80;
			this.tChart.Legend.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Legend.Pen.Visible = true;
			this.tChart.Legend.Pen.Width = 1f;
			this.tChart.Legend.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.tChart.Legend.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tChart.Legend.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.tChart.Legend.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(0)))));
			this.tChart.Legend.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Legend.Shadow.Brush.ImageIndex = 0;
			this.tChart.Legend.Shadow.Brush.Visible = true;
			this.tChart.Legend.Symbol.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.Legend.Symbol.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Legend.Symbol.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Legend.Symbol.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Legend.Symbol.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Legend.Symbol.Shadow.Brush.ImageIndex = 0;
			this.tChart.Legend.Symbol.Shadow.Brush.Visible = true;
			this.tChart.Legend.Text = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Verdana;}}\\viewkind4\\uc1\\pard\\f0\\fs16 \\par}";
			this.tChart.Legend.TextMargins = new System.Drawing.Size(2, 2);
			this.tChart.Legend.Title.Brush.Color = System.Drawing.Color.White;
			this.tChart.Legend.Title.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Legend.Title.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Legend.Title.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Legend.Title.Brush.Gradient.UseMiddle = false;
			this.tChart.Legend.Title.Brush.ImageIndex = 0;
			this.tChart.Legend.Title.Brush.Visible = true;
			this.tChart.Legend.Title.Font.Brush.Color = System.Drawing.Color.Black;
			this.tChart.Legend.Title.Font.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Legend.Title.Font.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Legend.Title.Font.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Legend.Title.Font.Brush.Gradient.UseMiddle = false;
			this.tChart.Legend.Title.Font.Brush.ImageIndex = 0;
			this.tChart.Legend.Title.Font.Brush.Visible = true;
			this.tChart.Legend.Title.Font.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.Legend.Title.Font.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Legend.Title.Font.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Legend.Title.Font.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Legend.Title.Font.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Legend.Title.Font.Shadow.Brush.ImageIndex = 0;
			this.tChart.Legend.Title.Font.Shadow.Brush.Visible = true;
			this.tChart.Legend.Title.Height = 0;
			this.tChart.Legend.Title.ImageBevel.Brush.Color = System.Drawing.Color.LightGray;
			this.tChart.Legend.Title.ImageBevel.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Legend.Title.ImageBevel.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Legend.Title.ImageBevel.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Legend.Title.ImageBevel.Brush.Gradient.UseMiddle = false;
			this.tChart.Legend.Title.ImageBevel.Brush.ImageIndex = 0;
			this.tChart.Legend.Title.ImageBevel.Brush.Visible = true;
			this.tChart.Legend.Title.ImageBevel.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Legend.Title.ImageBevel.Pen.Visible = true;
			this.tChart.Legend.Title.ImageBevel.Pen.Width = 1f;
			this.tChart.Legend.Title.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Legend.Title.Pen.Visible = false;
			this.tChart.Legend.Title.Pen.Width = 1f;
			this.tChart.Legend.Title.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.Legend.Title.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Legend.Title.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Legend.Title.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Legend.Title.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Legend.Title.Shadow.Brush.ImageIndex = 0;
			this.tChart.Legend.Title.Shadow.Brush.Visible = true;
			this.tChart.Legend.Title.Text = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Verdana;}}\\viewkind4\\uc1\\pard\\f0\\fs16 \\par}";
			this.tChart.Legend.Title.TextMargins = new System.Drawing.Size(6, 3);
			this.tChart.Legend.Title.Transparent = true;
			this.tChart.Legend.Title.Visible = false;
			this.tChart.Legend.Title.Width = 0;
			this.tChart.Legend.TopLeftPos = 10;
			this.tChart.Legend.TopOffset = 15;
			this.tChart.Legend.VerticalPos = 0;
			this.tChart.Legend.VertMargin = 0;
			this.tChart.Legend.VertSpacing = 10;
			this.tChart.Legend.Visible = true;
			this.tChart.Legend.Width = 0;
			this.tChart.Location = new System.Drawing.Point(0, 0);
			this.tChart.Name = "tChart";
			this.tChart.Panel.Brush.Color = System.Drawing.SystemColors.Control;
			this.tChart.Panel.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tChart.Panel.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.tChart.Panel.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.tChart.Panel.Brush.Gradient.UseMiddle = true;
			this.tChart.Panel.Brush.ImageIndex = 0;
			this.tChart.Panel.Brush.Visible = true;
			this.tChart.Panel.Height = 0;
			this.tChart.Panel.ImageBevel.Brush.Color = System.Drawing.Color.LightGray;
			this.tChart.Panel.ImageBevel.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Panel.ImageBevel.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Panel.ImageBevel.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Panel.ImageBevel.Brush.Gradient.UseMiddle = false;
			this.tChart.Panel.ImageBevel.Brush.ImageIndex = 0;
			this.tChart.Panel.ImageBevel.Brush.Visible = true;
			this.tChart.Panel.ImageBevel.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Panel.ImageBevel.Pen.Visible = true;
			this.tChart.Panel.ImageBevel.Pen.Width = 1f;
			this.tChart.Panel.MarginBottom = 4D;
			this.tChart.Panel.MarginLeft = 3D;
			this.tChart.Panel.MarginRight = 3D;
			this.tChart.Panel.MarginTop = 4D;
			this.tChart.Panel.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Panel.Pen.Visible = false;
			this.tChart.Panel.Pen.Width = 1f;
			this.tChart.Panel.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.Panel.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Panel.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Panel.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Panel.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Panel.Shadow.Brush.ImageIndex = 0;
			this.tChart.Panel.Shadow.Brush.Visible = true;
			this.tChart.Panel.Visible = true;
			this.tChart.Panel.Width = 0;
			this.tChart.Printer.Resolution = 100;
			this.tChart.Size = new System.Drawing.Size(513, 342);
			this.tChart.SubFooter.Alignment = System.Drawing.StringAlignment.Near;
			this.tChart.SubFooter.Brush.Color = System.Drawing.Color.Silver;
			this.tChart.SubFooter.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.SubFooter.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.SubFooter.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.SubFooter.Brush.Gradient.UseMiddle = false;
			this.tChart.SubFooter.Brush.ImageIndex = 0;
			this.tChart.SubFooter.Brush.Visible = true;
			this.tChart.SubFooter.Font.Brush.Color = System.Drawing.Color.Red;
			this.tChart.SubFooter.Font.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.SubFooter.Font.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.SubFooter.Font.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.SubFooter.Font.Brush.Gradient.UseMiddle = false;
			this.tChart.SubFooter.Font.Brush.ImageIndex = 0;
			this.tChart.SubFooter.Font.Brush.Visible = true;
			this.tChart.SubFooter.Font.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.SubFooter.Font.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.SubFooter.Font.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.SubFooter.Font.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.SubFooter.Font.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.SubFooter.Font.Shadow.Brush.ImageIndex = 0;
			this.tChart.SubFooter.Font.Shadow.Brush.Visible = true;
			this.tChart.SubFooter.Height = 0;
			this.tChart.SubFooter.HorizontalPos = 0;
			this.tChart.SubFooter.ImageBevel.Brush.Color = System.Drawing.Color.LightGray;
			this.tChart.SubFooter.ImageBevel.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.SubFooter.ImageBevel.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.SubFooter.ImageBevel.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.SubFooter.ImageBevel.Brush.Gradient.UseMiddle = false;
			this.tChart.SubFooter.ImageBevel.Brush.ImageIndex = 0;
			this.tChart.SubFooter.ImageBevel.Brush.Visible = true;
			this.tChart.SubFooter.ImageBevel.Pen.Color = System.Drawing.Color.Black;
			this.tChart.SubFooter.ImageBevel.Pen.Visible = true;
			this.tChart.SubFooter.ImageBevel.Pen.Width = 1f;
			this.tChart.SubFooter.LeftOffset = 0;
			this.tChart.SubFooter.Pen.Color = System.Drawing.Color.Black;
			this.tChart.SubFooter.Pen.Visible = true;
			this.tChart.SubFooter.Pen.Width = 1f;
			this.tChart.SubFooter.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.SubFooter.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.SubFooter.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.SubFooter.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.SubFooter.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.SubFooter.Shadow.Brush.ImageIndex = 0;
			this.tChart.SubFooter.Shadow.Brush.Visible = true;
			this.tChart.SubFooter.Text = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Verdana;}}\\viewkind4\\uc1\\pard\\f0\\fs16 \\par}";
			this.tChart.SubFooter.TextMargins = new System.Drawing.Size(6, 3);
			this.tChart.SubFooter.TopOffset = 0;
			this.tChart.SubFooter.VerticalPos = 0;
			this.tChart.SubFooter.Visible = false;
			this.tChart.SubFooter.Width = 0;
			this.tChart.SubHeader.Alignment = System.Drawing.StringAlignment.Near;
			this.tChart.SubHeader.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.tChart.SubHeader.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.SubHeader.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.SubHeader.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.SubHeader.Brush.Gradient.UseMiddle = false;
			this.tChart.SubHeader.Brush.ImageIndex = 0;
			this.tChart.SubHeader.Brush.Visible = true;
			this.tChart.SubHeader.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			this.tChart.SubHeader.Font.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.SubHeader.Font.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.SubHeader.Font.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.SubHeader.Font.Brush.Gradient.UseMiddle = false;
			this.tChart.SubHeader.Font.Brush.ImageIndex = 0;
			this.tChart.SubHeader.Font.Brush.Visible = true;
			this.tChart.SubHeader.Font.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.SubHeader.Font.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.SubHeader.Font.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.SubHeader.Font.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.SubHeader.Font.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.SubHeader.Font.Shadow.Brush.ImageIndex = 0;
			this.tChart.SubHeader.Font.Shadow.Brush.Visible = true;
			this.tChart.SubHeader.Height = 0;
			this.tChart.SubHeader.HorizontalPos = 0;
			this.tChart.SubHeader.ImageBevel.Brush.Color = System.Drawing.Color.LightGray;
			this.tChart.SubHeader.ImageBevel.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.SubHeader.ImageBevel.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.SubHeader.ImageBevel.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.SubHeader.ImageBevel.Brush.Gradient.UseMiddle = false;
			this.tChart.SubHeader.ImageBevel.Brush.ImageIndex = 0;
			this.tChart.SubHeader.ImageBevel.Brush.Visible = true;
			this.tChart.SubHeader.ImageBevel.Pen.Color = System.Drawing.Color.Black;
			this.tChart.SubHeader.ImageBevel.Pen.Visible = true;
			this.tChart.SubHeader.ImageBevel.Pen.Width = 1f;
			this.tChart.SubHeader.LeftOffset = 0;
			this.tChart.SubHeader.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.tChart.SubHeader.Pen.Visible = true;
			this.tChart.SubHeader.Pen.Width = 1f;
			this.tChart.SubHeader.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.tChart.SubHeader.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tChart.SubHeader.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.tChart.SubHeader.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(0)))));
			this.tChart.SubHeader.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.SubHeader.Shadow.Brush.ImageIndex = 0;
			this.tChart.SubHeader.Shadow.Brush.Visible = true;
			this.tChart.SubHeader.Shadow.Visible = true;
			this.tChart.SubHeader.Text = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Verdana;}}\\viewkind4\\uc1\\pard\\f0\\fs16 \\par}";
			this.tChart.SubHeader.TextMargins = new System.Drawing.Size(6, 3);
			this.tChart.SubHeader.TopOffset = 0;
			this.tChart.SubHeader.VerticalPos = 0;
			this.tChart.SubHeader.Visible = false;
			this.tChart.SubHeader.Width = 0;
			this.tChart.TabIndex = 2;
			this.tChart.Theme = null;
			this.tChart.Title = "Master Graph";
			this.tChart.Walls.Back.Brush.Color = System.Drawing.Color.Silver;
			this.tChart.Walls.Back.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tChart.Walls.Back.Brush.Gradient.MiddleColor = System.Drawing.Color.Empty;
			this.tChart.Walls.Back.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.tChart.Walls.Back.Brush.Gradient.UseMiddle = false;
			this.tChart.Walls.Back.Brush.ImageIndex = 0;
			this.tChart.Walls.Back.Brush.Visible = true;
			this.tChart.Walls.Back.Height = 0;
			this.tChart.Walls.Back.ImageBevel.Brush.Color = System.Drawing.Color.LightGray;
			this.tChart.Walls.Back.ImageBevel.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Walls.Back.ImageBevel.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Walls.Back.ImageBevel.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Walls.Back.ImageBevel.Brush.Gradient.UseMiddle = false;
			this.tChart.Walls.Back.ImageBevel.Brush.ImageIndex = 0;
			this.tChart.Walls.Back.ImageBevel.Brush.Visible = true;
			this.tChart.Walls.Back.ImageBevel.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Walls.Back.ImageBevel.Pen.Visible = true;
			this.tChart.Walls.Back.ImageBevel.Pen.Width = 1f;
			this.tChart.Walls.Back.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Walls.Back.Pen.Visible = true;
			this.tChart.Walls.Back.Pen.Width = 1f;
			this.tChart.Walls.Back.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.Walls.Back.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Walls.Back.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Walls.Back.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Walls.Back.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Walls.Back.Shadow.Brush.ImageIndex = 0;
			this.tChart.Walls.Back.Shadow.Brush.Visible = true;
			this.tChart.Walls.Back.Visible = true;
			this.tChart.Walls.Back.Width = 0;
			this.tChart.Walls.Bottom.Brush.Color = System.Drawing.Color.White;
			this.tChart.Walls.Bottom.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Walls.Bottom.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Walls.Bottom.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Walls.Bottom.Brush.Gradient.UseMiddle = false;
			this.tChart.Walls.Bottom.Brush.ImageIndex = 0;
			this.tChart.Walls.Bottom.Brush.Visible = true;
			this.tChart.Walls.Bottom.Height = 0;
			this.tChart.Walls.Bottom.ImageBevel.Brush.Color = System.Drawing.Color.LightGray;
			this.tChart.Walls.Bottom.ImageBevel.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Walls.Bottom.ImageBevel.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Walls.Bottom.ImageBevel.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Walls.Bottom.ImageBevel.Brush.Gradient.UseMiddle = false;
			this.tChart.Walls.Bottom.ImageBevel.Brush.ImageIndex = 0;
			this.tChart.Walls.Bottom.ImageBevel.Brush.Visible = true;
			this.tChart.Walls.Bottom.ImageBevel.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Walls.Bottom.ImageBevel.Pen.Visible = true;
			this.tChart.Walls.Bottom.ImageBevel.Pen.Width = 1f;
			this.tChart.Walls.Bottom.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Walls.Bottom.Pen.Visible = true;
			this.tChart.Walls.Bottom.Pen.Width = 1f;
			this.tChart.Walls.Bottom.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.Walls.Bottom.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Walls.Bottom.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Walls.Bottom.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Walls.Bottom.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Walls.Bottom.Shadow.Brush.ImageIndex = 0;
			this.tChart.Walls.Bottom.Shadow.Brush.Visible = true;
			this.tChart.Walls.Bottom.Visible = true;
			this.tChart.Walls.Bottom.Width = 0;
			this.tChart.Walls.Left.Brush.Color = System.Drawing.Color.LightYellow;
			this.tChart.Walls.Left.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Walls.Left.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Walls.Left.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Walls.Left.Brush.Gradient.UseMiddle = false;
			this.tChart.Walls.Left.Brush.ImageIndex = 0;
			this.tChart.Walls.Left.Brush.Visible = true;
			this.tChart.Walls.Left.Height = 0;
			this.tChart.Walls.Left.ImageBevel.Brush.Color = System.Drawing.Color.LightGray;
			this.tChart.Walls.Left.ImageBevel.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Walls.Left.ImageBevel.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Walls.Left.ImageBevel.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Walls.Left.ImageBevel.Brush.Gradient.UseMiddle = false;
			this.tChart.Walls.Left.ImageBevel.Brush.ImageIndex = 0;
			this.tChart.Walls.Left.ImageBevel.Brush.Visible = true;
			this.tChart.Walls.Left.ImageBevel.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Walls.Left.ImageBevel.Pen.Visible = true;
			this.tChart.Walls.Left.ImageBevel.Pen.Width = 1f;
			this.tChart.Walls.Left.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Walls.Left.Pen.Visible = true;
			this.tChart.Walls.Left.Pen.Width = 1f;
			this.tChart.Walls.Left.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.Walls.Left.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Walls.Left.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Walls.Left.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Walls.Left.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Walls.Left.Shadow.Brush.ImageIndex = 0;
			this.tChart.Walls.Left.Shadow.Brush.Visible = true;
			this.tChart.Walls.Left.Visible = true;
			this.tChart.Walls.Left.Width = 0;
			this.tChart.Walls.Right.Brush.Color = System.Drawing.Color.LightYellow;
			this.tChart.Walls.Right.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Walls.Right.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Walls.Right.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Walls.Right.Brush.Gradient.UseMiddle = false;
			this.tChart.Walls.Right.Brush.ImageIndex = 0;
			this.tChart.Walls.Right.Brush.Visible = true;
			this.tChart.Walls.Right.Height = 0;
			this.tChart.Walls.Right.ImageBevel.Brush.Color = System.Drawing.Color.LightGray;
			this.tChart.Walls.Right.ImageBevel.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Walls.Right.ImageBevel.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Walls.Right.ImageBevel.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Walls.Right.ImageBevel.Brush.Gradient.UseMiddle = false;
			this.tChart.Walls.Right.ImageBevel.Brush.ImageIndex = 0;
			this.tChart.Walls.Right.ImageBevel.Brush.Visible = true;
			this.tChart.Walls.Right.ImageBevel.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Walls.Right.ImageBevel.Pen.Visible = true;
			this.tChart.Walls.Right.ImageBevel.Pen.Width = 1f;
			this.tChart.Walls.Right.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Walls.Right.Pen.Visible = true;
			this.tChart.Walls.Right.Pen.Width = 1f;
			this.tChart.Walls.Right.Shadow.Brush.Color = System.Drawing.Color.DarkGray;
			this.tChart.Walls.Right.Shadow.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Walls.Right.Shadow.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Walls.Right.Shadow.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Walls.Right.Shadow.Brush.Gradient.UseMiddle = false;
			this.tChart.Walls.Right.Shadow.Brush.ImageIndex = 0;
			this.tChart.Walls.Right.Shadow.Brush.Visible = true;
			this.tChart.Walls.Right.Width = 0;
			this.tChart.Zoom.Brush.Color = System.Drawing.Color.White;
			this.tChart.Zoom.Brush.Gradient.EndColor = System.Drawing.Color.White;
			this.tChart.Zoom.Brush.Gradient.MiddleColor = System.Drawing.Color.Gray;
			this.tChart.Zoom.Brush.Gradient.StartColor = System.Drawing.Color.Gold;
			this.tChart.Zoom.Brush.Gradient.UseMiddle = false;
			this.tChart.Zoom.Brush.ImageIndex = 0;
			this.tChart.Zoom.Brush.Visible = true;
			this.tChart.Zoom.Pen.Color = System.Drawing.Color.Black;
			this.tChart.Zoom.Pen.Visible = true;
			this.tChart.Zoom.Pen.Width = 1f;
			//
			// imageList_small
			//
			this.imageList_small.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("imageList_small.ImageStream")));
			this.imageList_small.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList_small.Images.SetKeyName(0, "aspect_16.png");
			this.imageList_small.Images.SetKeyName(1, "cursortool_16.png");
			this.imageList_small.Images.SetKeyName(2, "magnifier_16.png");
			this.imageList_small.Images.SetKeyName(3, "panning_16.png");
			this.imageList_small.Images.SetKeyName(4, "");
			this.imageList_small.Images.SetKeyName(5, "seriesanimation_16.png");
			this.imageList_small.Images.SetKeyName(6, "valuereader_16.png");
			this.imageList_small.Images.SetKeyName(7, "rotate_16.png");
			this.imageList_small.Images.SetKeyName(8, "autoscale_16.png");
			this.imageList_small.Images.SetKeyName(9, "timer.png");
			this.imageList_small.Images.SetKeyName(10, "graphSequence_16.png");
			this.imageList_small.Images.SetKeyName(11, "animator_16.png");
			this.imageList_small.Images.SetKeyName(12, "linetool_32.png");
			this.imageList_small.Images.SetKeyName(13, "text_16.png");
			this.imageList_small.Images.SetKeyName(14, "slicetool_16.png");
			this.imageList_small.Images.SetKeyName(15, "graphlayout_16.png");
			this.imageList_small.Images.SetKeyName(16, "animeter_16.png");
			//
			// vScrollBar1
			//
			this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
			this.vScrollBar1.Location = new System.Drawing.Point(496, 0);
			this.vScrollBar1.Name = "vScrollBar1";
			this.vScrollBar1.Size = new System.Drawing.Size(17, 342);
			this.vScrollBar1.TabIndex = 3;
			this.vScrollBar1.Visible = false;
			this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
			//
			// hScrollBar1
			//
			this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.hScrollBar1.Location = new System.Drawing.Point(0, 325);
			this.hScrollBar1.Name = "hScrollBar1";
			this.hScrollBar1.Size = new System.Drawing.Size(496, 17);
			this.hScrollBar1.TabIndex = 4;
			this.hScrollBar1.Visible = false;
			this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
			//
			// GraphFrm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(513, 342);
			this.ContextMenuStrip = this.contextMenuStrip;
			this.Controls.Add(this.hScrollBar1);
			this.Controls.Add(this.vScrollBar1);
			this.Controls.Add(this.tChart);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.HideOnClose = true;
			this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.Document;
			this.TabText = "Graph";
			this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
			this.Name = "GraphFrm";
			this.Text = "Graph";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GraphFrm_FormClosing);
			this.Resize += new System.EventHandler(this.GraphFrm_Resize);
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
