/*
 * Drives the main window. Start sets English texts, builds the window with command-line arguments,
 * shows it and pumps messages so the files it opens are in place when Start returns. Tests then
 * read the MDI children to see which graphs were made. AnswerMessageBoxes lets a test run code
 * that raises message boxes by closing each box from a timer and counting it. A last test checks
 * that a logged exception reaches the event log files.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataScene;
using Steema.TeeChart;
using Xunit;

// Many tests make windows; they run one after another, not on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class MainFrmTests
    {
        /// <summary>
        /// Closes each message box that opens while the action runs, and counts them.
        /// </summary>
        internal static int AnswerMessageBoxes(Action action)
        {
            int boxes = 0;
            // A Windows Forms timer ticks through this thread's message loop, which a modal
            // message box keeps running, so ticks fire while the action is blocked inside a box;
            // every 100 ms each box found is counted and closed.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // The open forms are copied with ToArray because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        boxes++;
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopping the timer in finally means it cannot go on closing forms after the
                // action, even when the action throws.
                timer.Stop();
            }
            return boxes;
        }

        private static MainFrm Start(params string[] args)
        {
            // Texts are set before the window is built so that the titles checked later, such as
            // the empty graph's, are the English ones.
            DataSceneUT.Languages.English.SetTexts();
            MainFrm main = new MainFrm();
            // Arguments are set before Show so the shown window opens them, and DoEvents lets that
            // work finish.
            main.CmdArgs = args;
            main.Show();
            Application.DoEvents();
            return main;
        }

        [Fact]
        public void DataFilesOpenAsGraphs()
        {
            // Each sheet of each file becomes one graph titled with the file name without
            // extension, a colon and the sheet name. book and lines each have two sheets, so four
            // children appear in opening order.
            MainFrm main = Start("Data/book.xlsx");
            main.ProcessCmdArguments(main, new[] { "Data/lines.ods" });
            GraphFrm[] graphs = main.MdiChildren.Cast<GraphFrm>().ToArray();
            Assert.Equal(new[] { "book:Waves", "book:Squares", "lines:Sheet1", "lines:Sheet2" }, graphs.Select(g => g.Text).ToArray());
            Assert.Equal(new[] { "sin", "cos" }, graphs[0].tChart.ActiveChart.Series.Select(s => s.Title).ToArray());
            // 64 is the row count of the Waves sheet, one point per data row.
            Assert.Equal(64, graphs[0].tChart.ActiveChart.Series[1].Points.Count);
            // The text column is no series.
            Assert.Equal(new[] { "square" }, graphs[1].tChart.ActiveChart.Series.Select(s => s.Title).ToArray());
            Assert.Equal(new PointF(9, 81), graphs[1].tChart.ActiveChart.Series[0].Points[9]);
            Assert.Equal(2, graphs[2].tChart.ActiveChart.Series.Count);
            main.Close();
        }

        [Fact]
        public void MissingFileOpensNothing()
        {
            MainFrm main = Start("Data/book.xlsx");
            // Both arguments fail, one file missing and one not a data file, and each raises one
            // message box; the two graphs opened at start stay as they are.
            int boxes = AnswerMessageBoxes(() => main.ProcessCmdArguments(main, new[] { "Data/none.xlsx", "Tests.dll" }));
            Assert.Equal(2, boxes);
            Assert.Equal(2, main.MdiChildren.Length);
            main.Close();
        }

        [Fact]
        public void StartWithoutFilesShowsAnEmptyGraph()
        {
            MainFrm main = Start();
            Assert.Equal("DataScene", main.Text);
            Assert.True(main.IsMdiContainer);
            // With no arguments exactly one empty graph is made.
            GraphFrm graph = Assert.IsType<GraphFrm>(Assert.Single(main.MdiChildren));
            Assert.Equal("Empty Graph", graph.Text);
            Assert.Empty(graph.tChart.ActiveChart.Series);
            main.Close();
        }

        [Fact]
        public void ErrorsAreLogged()
        {
            // A unique folder name under the temp path keeps entries from earlier runs out of the
            // search.
            string dir = Path.Combine(Path.GetTempPath(), "eventlog" + Guid.NewGuid().ToString("N"));
            // The variable is set before LogException so that the event log writes its entries as
            // files under that folder.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + dir);
            DataSceneUT.Languages.English.SetTexts();
            ErrorLogger.LogException(new InvalidOperationException("graph failed"));
            string[] entries = Directory.GetFiles(dir, "*", SearchOption.AllDirectories);
            // The layout of the files is left to the event log, so finding the exception message
            // in any file of the folder tree is enough.
            Assert.Contains(entries, f => File.ReadAllText(f).Contains("graph failed"));
        }
    }
}
