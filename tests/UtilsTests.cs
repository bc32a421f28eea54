/*
 * Tests assorted helpers: number and date text in invariant or current culture, tolerant double
 * comparison, zoom text and numeric control clamping, app facts from Texts, spreadsheet import
 * into data sets, animation encoders over an existing file, element equality, and the form post
 * helper against a local listener. Tests that change the thread culture or the invariant switch
 * restore them in finally blocks so that later tests see the usual state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DataSceneUT;
using DataSceneUT.Encoders;
using DataSceneUT.Encoders.AVI;
using DataSceneUT.Encoders.GIF;
using Xunit;

namespace Tests
{
    public class UtilsTests
    {
        [Fact]
        public void NumberAndDateTextFollowTheInvariantSwitch()
        {
            // The culture is saved and then set to German, where the comma is the decimal sign, so
            // that any culture-dependent parsing would show.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // With invariant formats on, the state that finally restores, the point is the
                // decimal sign and commas group thousands whatever the culture; unreadable text
                // gives NaN instead of throwing.
                Assert.Equal("1234.5", Utils.ToString(1234.5));
                Assert.Equal(1234.5, Utils.GetDouble("1,234.5"));
                Assert.True(double.IsNaN(Utils.GetDouble("abc")));
                // The slash form is read month first.
                Assert.Equal(new DateTime(2024, 3, 5), Utils.GetDateTime("03/05/2024"));

                // Switching invariant formats off brings in the German culture: comma decimals and
                // dates with the day first and dots.
                Utils.SetInvariantDateNumberFormats(false);
                Assert.Equal("1,5", Utils.ToString(1.5));
                double val;
                Assert.True(Utils.TryGetDouble("2,5", out val));
                Assert.Equal(2.5, val);
                DateTime date;
                Assert.True(Utils.TryGetDateTime("05.03.2024", out date));
                Assert.Equal(new DateTime(2024, 3, 5), date);
                // A failed parse returns false and leaves the out value at 0.
                Assert.False(Utils.TryGetDouble("x", out val));
                Assert.Equal(0.0, val);
            }
            finally
            {
                Utils.SetInvariantDateNumberFormats(true);
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void DoubleComparisonsAreRelativeOrAbsolute()
        {
            // Away from zero the tolerance is relative: a difference of 5e-7 on 100 is 5e-9
            // relative and counts as equal, while a difference of 0.1 does not.
            Assert.True(Utils.DoubleEqual(100, 100.0000005));
            Assert.False(Utils.DoubleEqual(100, 100.1));
            // Against zero the tolerance is absolute.
            Assert.True(Utils.DoubleEqual(1e-9, 0));
            Assert.False(Utils.DoubleEqual(0.1, 0));
            // The range check lets values a tiny bit past a bound count as inside.
            Assert.True(Utils.DoubleInRange(10.0000000001, 0, 10));
            Assert.True(Utils.DoubleInRange(5, 0, 10));
            Assert.False(Utils.DoubleInRange(10.1, 0, 10));
        }

        [Fact]
        public void UiHelpers()
        {
            string zoom = "150%";
            // Zoom text must be a positive whole percentage. Spaces before % are removed and a
            // missing % is added through the ref argument, while a fraction and zero are rejected.
            Assert.True(Utils.ValidateZoomString(ref zoom));
            zoom = "150 %";
            Assert.True(Utils.ValidateZoomString(ref zoom));
            Assert.Equal("150%", zoom);
            zoom = "150";
            Assert.True(Utils.ValidateZoomString(ref zoom));
            Assert.Equal("150%", zoom);
            zoom = "1.5";
            Assert.False(Utils.ValidateZoomString(ref zoom));
            zoom = "0";
            Assert.False(Utils.ValidateZoomString(ref zoom));

            NumericUpDown nud = new NumericUpDown();
            nud.Minimum = 0;
            nud.Maximum = 10;
            // SetNUDValue clamps to the control's Minimum and Maximum, where setting Value
            // directly would throw.
            Utils.SetNUDValue(nud, 20);
            Assert.Equal(10, nud.Value);
            Utils.SetNUDValue(nud, -5);
            Assert.Equal(0, nud.Value);

            // Characters not allowed in file names are dropped, not replaced.
            Assert.Equal("ab", Utils.RemoveInvalidFileNameChars("a/b"));
            Assert.Equal(5.08f, Utils.GetSuperScriptOffset(12), 3);
            Assert.Equal(-1.32f, Utils.GetSubScriptOffset(12), 3);
        }

        [Fact]
        public void AppFactsComeFromTheTexts()
        {
            // English texts must be set first, since the app name and the bug-report text come
            // from Texts.
            DataSceneUT.Languages.English.SetTexts();
            Assert.Equal("DataScene", Utils.GetAppName());
            Assert.Contains("DataScene has caught", Texts.MSG_AutoBugReport);
            // The version reported is the assembly's own.
            Assert.Equal(typeof(Utils).Assembly.GetName().Version.ToString(), Utils.GetAppVersion());
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // The region and evaluation-day answers depend on the culture, so it is pinned to
                // en-US: not China, 45 days.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Assert.False(Utils.IsInChina());
                Assert.Equal(45, Utils.GetEvalDays());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // The frame limit in evaluation is the unsigned value 25.
            Assert.Equal(25u, Utils.GetFrameConstraintInEval());
        }

        [Fact]
        public void ExcelImportGivesATableASheetWithItsHeader()
        {
            // Each sheet becomes one table named after the file and sheet, and the first row gives
            // the column names, so the 64 rows hold data only.
            System.Data.DataSet ds = Utils.OpenExcelFile("Data/book.xlsx");
            Assert.Equal(2, ds.Tables.Count);
            Assert.Equal("book:Waves", ds.Tables[0].TableName);
            Assert.Equal("book:Squares", ds.Tables[1].TableName);
            Assert.Equal("sin", ds.Tables[0].Columns[1].ColumnName);
            Assert.Equal(64, ds.Tables[0].Rows.Count);
            Assert.Equal(81.0, ds.Tables[1].Rows[9][1]);
            // A missing file throws FileNotFoundException instead of giving an empty set.
            Assert.Throws<FileNotFoundException>(() => Utils.OpenExcelFile("Data/none.xlsx"));
        }

        [Fact]
        public void OdfImportReadsRepeatedRowsAndColumns()
        {
            System.Data.DataSet ds = Utils.OpenODFFile("Data/lines.ods");
            Assert.Equal(2, ds.Tables.Count);
            Assert.Equal("lines:Sheet1", ds.Tables[0].TableName);
            Assert.Equal("lines:Sheet2", ds.Tables[1].TableName);
            // The rows repeated to the sheet's end add nothing.
            Assert.Equal(5, ds.Tables[0].Rows.Count);
            // Cells come back as strings here, while the Excel import gives numbers.
            Assert.Equal("8", ds.Tables[0].Rows[4][1]);

            // Sheet2 has a 7 in two adjacent columns and empty cells of both kinds: DBNull in row
            // 2 and an empty string in row 4.
            System.Data.DataTable notes = ds.Tables[1];
            Assert.Equal(5, notes.Rows.Count);
            Assert.Equal(3, notes.Columns.Count);
            Assert.Equal("x", notes.Rows[0][0]);
            Assert.Equal("7", notes.Rows[1][1]);
            Assert.Equal("7", notes.Rows[1][2]);
            Assert.Equal(DBNull.Value, notes.Rows[2][0]);
            Assert.Equal("", notes.Rows[4][1]);
            Assert.Equal("end", notes.Rows[4][2]);
        }

        [Fact]
        public void AnimationEncoderReplacesAnOldFile()
        {
            // Building the info removes an existing file for GIF output, while AVI output leaves
            // an emptied file, as the asserts show.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "old");
            AnimationEncoderInfo gif = new AnimationEncoderInfo(AnimationEncoderInfo.EncoderType.AnimatedGIF, 10, 20, file);
            Assert.IsType<AnimatedGifEncoder>(gif.Encoder);
            Assert.False(File.Exists(file));

            File.WriteAllText(file, "old");
            AnimationEncoderInfo avi = new AnimationEncoderInfo(AnimationEncoderInfo.EncoderType.AVI, 10, 20, file);
            Assert.IsType<AviManager>(avi.Encoder);
            Assert.Equal(0, new FileInfo(file).Length);
            File.Delete(file);
        }

        [Fact]
        public void ElementsAreEqualByNameAndSameObject()
        {
            object element = new object();
            // Equality needs both the same name and the very same object, so an element with
            // another object or another name is not found.
            List<DSElement> list = new List<DSElement> { new DSElement("a", element) };
            Assert.Contains(new DSElement("a", element), list);
            Assert.DoesNotContain(new DSElement("a", new object()), list);
            Assert.DoesNotContain(new DSElement("b", element), list);
        }

        [Fact]
        public void CrashReportPostsItsFieldsUrlEncoded()
        {
            // A random port from 18000 to 18999 lowers the chance of clashing with another
            // listener.
            int port = 18000 + new Random().Next(1000);
            string url = "http://127.0.0.1:" + port + "/report/";
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                string body = null, query = null;
                // The server thread answers exactly two requests. It keeps the POST body and the
                // GET query and replies with the method, so each reply shows which request it
                // answers.
                Thread server = new Thread(() =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        using (StreamReader reader = new StreamReader(ctx.Request.InputStream))
                        {
                            if (ctx.Request.HttpMethod == "POST")
                                body = reader.ReadToEnd();
                            else
                                query = ctx.Request.Url.Query;
                        }
                        byte[] reply = Encoding.UTF8.GetBytes("thanks " + ctx.Request.HttpMethod);
                        ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                        ctx.Response.Close();
                    }
                });
                server.Start();

                Utils.PostSubmitter post = new Utils.PostSubmitter(url);
                post.PostItems.Add("Name", "DataScene");
                post.PostItems.Add("Message", "a b&c");
                post.Type = Utils.PostSubmitter.PostTypeEnum.Post;
                Assert.Equal("thanks POST", post.Post());
                post.Type = Utils.PostSubmitter.PostTypeEnum.Get;
                Assert.Equal("thanks GET", post.Post());
                // Join waits up to five seconds so that body and query are written before they are
                // read.
                server.Join(5000);
                // Both request types encode the fields the same way, in insertion order, with a
                // space as + and & as %26; GET carries them in the query string.
                Assert.Equal("Name=DataScene&Message=a+b%26c", body);
                Assert.Equal("?Name=DataScene&Message=a+b%26c", query);
            }
        }
    }
}
