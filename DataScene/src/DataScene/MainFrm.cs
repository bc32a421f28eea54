using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataSceneUT;

namespace DataScene
{
	/// <summary>
	/// The main window: the graph windows of the data files named on the command line are its
	/// MDI children.
	/// </summary>
	public class MainFrm : Form
	{
		public delegate void ProcessCmdArgumentsDelegate(object sender, string[] args);

		/// <summary>
		/// The command line of the first launch, processed when the window loads.
		/// </summary>
		public string[] CmdArgs = new string[0];

		public MainFrm()
		{
			this.IsMdiContainer = true;
			this.Text = Utils.GetAppName();
			this.Size = new Size(900, 650);
			this.Load += new EventHandler(this.MainFrm_Load);
		}

		private void MainFrm_Load(object sender, EventArgs e)
		{
			ProcessCmdArguments(this, CmdArgs);
			// With no file to open an empty graph shows, so the graph commands can be used.
			if (this.MdiChildren.Length == 0)
			{
				OpenGraph(new DataTable(Texts.EmptyGraph));
			}
		}

		/// <summary>
		/// Opens each named data file as graphs, one a table.
		/// </summary>
		public void ProcessCmdArguments(object sender, string[] args)
		{
			foreach (string fileName in args)
			{
				if (!File.Exists(fileName))
				{
					Utils.DSMessageBox(Texts.FileNotFound + " " + fileName, MessageBoxIcon.Warning);
					continue;
				}
				try
				{
					DataSet ds;
					if (Path.GetExtension(fileName).Equals(".ods", StringComparison.OrdinalIgnoreCase))
						ds = Utils.OpenODFFile(fileName);
					else
						ds = Utils.OpenExcelFile(fileName);
					foreach (DataTable table in ds.Tables)
					{
						OpenGraph(table);
					}
				}
				catch (Exception ex)
				{
					Utils.DSMessageBox(ex.Message, MessageBoxIcon.Warning);
				}
			}
			this.Activate();
		}

		/// <summary>
		/// A graph of the table: the first column is X, each other numeric column a line series.
		/// </summary>
		private void OpenGraph(DataTable table)
		{
			GraphFrm graph = new GraphFrm();
			graph.Text = table.TableName;
			graph.TabText = table.TableName;
			for (int col = 1; col < table.Columns.Count; col++)
			{
				// Rows whose X or value is no number, such as a row of headings, are left out.
				List<double> x = new List<double>();
				List<double> y = new List<double>();
				foreach (DataRow row in table.Rows)
				{
					double xVal, yVal;
					if (Utils.TryGetDouble(Utils.ToString(row[0] as IConvertible ?? ""), out xVal) &&
						Utils.TryGetDouble(Utils.ToString(row[col] as IConvertible ?? ""), out yVal))
					{
						x.Add(xVal);
						y.Add(yVal);
					}
				}
				if (x.Count > 0)
				{
					graph.AddSeries(table.Columns[col].ColumnName, x.ToArray(), y.ToArray());
				}
			}
			graph.MdiParent = this;
			graph.Show();
		}
	}
}
