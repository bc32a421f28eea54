/*
 * Holds application-wide helpers grouped by purpose: number and date conversion, RTF and text
 * helpers, float comparisons, zoom-string validation, message-box wrappers, loading spreadsheet
 * and database files into DataSets, and an HTTP form submitter for error reports. Every conversion
 * method reads one static flag that chooses between the invariant culture and the current thread's
 * culture. That flag is process-wide and can be switched at any time with
 * SetInvariantDateNumberFormats. The file loaders show an open-file dialog and build one or more
 * DataSets per chosen file. ReportExceptionOnline builds a report and sends it through
 * PostSubmitter, whose network errors end up in the same warning message box.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Globalization;
using System.Collections.Specialized;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Data;
using VM.xPort.ExcelClient;
using System.Diagnostics;
using System.Data.OleDb;

namespace DataSceneUT
{
    public class Utils
    {
        /// <summary>
        /// Starts as true, so formatting and parsing use the invariant culture until
        /// SetInvariantDateNumberFormats(false) is called. It is a plain static field, shared by
        /// all threads.
        /// </summary>
        private static bool _useInvariantCulture = true;

        /// <summary>
        /// Example: with the flag set, 1.5 formats as "1.5" even when the thread culture uses a
        /// comma as its decimal separator.
        /// </summary>
        public static string ToString(IConvertible val)
        {
            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

            if (_useInvariantCulture)
                cultureInfo = CultureInfo.InvariantCulture;

            return val.ToString(cultureInfo);
        }

        public static string ToString(double val, string format)
        {
            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

            if (_useInvariantCulture)
                cultureInfo = CultureInfo.InvariantCulture;

            // A null or empty format falls back to the parameterless culture formatting instead of
            // passing an empty pattern.
            if (format != null && format != string.Empty)
                return val.ToString(format, cultureInfo);
            else
                return val.ToString(cultureInfo);
        }

        public static string ToString(DateTime date, string format)
        {
            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

            if (_useInvariantCulture)
                cultureInfo = CultureInfo.InvariantCulture;

            // With no format, the culture's general date and time pattern is used.
            if (format != null && format != string.Empty)
                return date.ToString(format, cultureInfo);
            else
                return date.ToString(cultureInfo);

        }

        public static string ToString(DateTime date)
        {
            return ToString(date, null);
        }

        public static string ToString(double val)
        {
            return ToString(val, null);
        }

        public static void SetInvariantDateNumberFormats(bool invariant)
        {
            _useInvariantCulture = invariant;
        }

        public static bool UseInvariantDateNumberFormats()
        {
            return _useInvariantCulture;
        }

        /// <summary>
        /// Failure is signalled by NaN rather than an exception, so callers need double.IsNaN,
        /// because NaN never compares equal to anything. Under the invariant culture, "1,234.5"
        /// parses to 1234.5 because thousands separators are allowed. Currency symbols and
        /// parentheses are rejected. Null input also yields NaN.
        /// </summary>
        public static double GetDouble(string s)
        {
            double retval;

            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

            if (_useInvariantCulture)
                cultureInfo = CultureInfo.InvariantCulture;

            if (double.TryParse(s,
                NumberStyles.AllowLeadingWhite |
                NumberStyles.AllowTrailingWhite |
                NumberStyles.AllowLeadingSign |
                NumberStyles.AllowDecimalPoint |
                NumberStyles.AllowThousands |
                NumberStyles.AllowExponent, cultureInfo, out retval))
                return retval;

            return double.NaN;
        }

        /// <summary>
        /// Uses the same parsing rules as GetDouble. On failure val is 0.0, so only the return
        /// value tells a parsed zero from a failure.
        /// </summary>
        public static bool TryGetDouble(string s, out double val)
        {
            double retval;

            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

            if (_useInvariantCulture)
                cultureInfo = CultureInfo.InvariantCulture;

            if (double.TryParse(s,
                NumberStyles.AllowLeadingWhite |
                NumberStyles.AllowTrailingWhite |
                NumberStyles.AllowLeadingSign |
                NumberStyles.AllowDecimalPoint |
                NumberStyles.AllowThousands |
                NumberStyles.AllowExponent, cultureInfo, out retval))
            {
                val = retval;
                return true;
            }
             val = 0.0;
            return false;
        }

        /// <summary>
        /// Unlike the Try variant, bad input throws a FormatException and null throws an
        /// ArgumentNullException.
        /// </summary>
        public static DateTime GetDateTime(string s)
        {
            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

            if (_useInvariantCulture)
                cultureInfo = CultureInfo.InvariantCulture;

            return DateTime.Parse(s, cultureInfo);
        }

        public static bool TryGetDateTime(string s, out DateTime val)
        {
            DateTime retval;

            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

            if (_useInvariantCulture)
                cultureInfo = CultureInfo.InvariantCulture;

            if (DateTime.TryParse(s, cultureInfo, DateTimeStyles.None, out retval))
            {
                val = retval;
                return true;
            }

            // On failure val holds the current local time, not DateTime.MinValue, so it looks like
            // a real date. Always check the return value.
            val = DateTime.Now;
            return false;
        }

        /// <summary>
        /// Returns 0 when IsInChina is true and 45 otherwise.
        /// </summary>
        public static int GetEvalDays()
        {
            if (IsInChina())
            {
                return 0;
            }

            return 45;
        }

        /// <summary>
        /// Does an exact, case-sensitive match of the current thread culture's English name against
        /// one literal. The UI culture is not consulted, and any other name returns false.
        /// </summary>
        public static bool IsInChina()
        {
            string culture = Thread.CurrentThread.CurrentCulture.EnglishName;
            if (culture.Equals("Chinese (People's Republic of China)"))
            {
                return true;
            }

            return false;
        }

        public static string GetAppName()
        {
            return Texts.AppName;
        }

        /// <summary>
        /// Reads the version of the assembly that contains Utils, not the entry assembly.
        /// </summary>
        public static string GetAppVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public static float GetSuperSubScriptSizeRatio()
        {
            return 0.6666667f;
        }

        /// <summary>
        /// The offset is a fraction of the given size: for 12, (1 − 0.6666667 + 0.09) × 12 ≈ 5.08
        /// upward. GetSubScriptOffset gives −0.11 × 12 = −1.32.
        /// </summary>
        public static float GetSuperScriptOffset(float size)
        {
            return (1 - GetSuperSubScriptSizeRatio() + 0.09f) * size;
        }

        public static float GetSubScriptOffset(float size)
        {
            return -0.11f * size;
        }

        /// <summary>
        /// Builds a minimal RTF document with a one-entry font table. fontsize is in points and
        /// doubled because \fs takes half-points, so 10 becomes \fs20. astring is inserted
        /// verbatim, so any backslash or brace in it is read as RTF syntax.
        /// </summary>
        public static string GenerateRTF(string astring, string fontfamily, int fontsize)
        {
            return @"{\rtf1\ansi\ansicpg1252\deff0\deflang1033{\fonttbl{\f0\fnil\fcharset0 " + fontfamily + @";}}\viewkind4\uc1\pard\f0\fs" + (2 * fontsize) + " " + astring + @"\par}";
        }

        public static string GenerateRTF(string astring, int fontsize)
        {
            return GenerateRTF(astring, "Microsoft Sans Serif", fontsize);
        }

        /// <summary>
        /// Removes every character listed by Path.GetInvalidFileNameChars. On Windows "a:b?.txt"
        /// becomes "ab.txt". The result can be empty when every character is invalid.
        /// </summary>
        public static string RemoveInvalidFileNameChars(string fileName)
        {
            char[] invalidChars = Path.GetInvalidFileNameChars();
            foreach (char oneInvalidChar in invalidChars)
            {
                fileName = fileName.Replace(oneInvalidChar.ToString(), "");
            }

            return fileName;
        }

        /// <summary>
        /// Calls BuildFormatText before reading Text, then joins the text of every run with no
        /// separator, dropping all formatting.
        /// </summary>
        public static string GetTextFromRTF(string rtf)
        {
            StringBuilder retval = new StringBuilder();

            RTFParser.RTFUtils utils = new RTFParser.RTFUtils(rtf);
            utils.BuildFormatText();

            for (int i = 0; i < utils.Text.Count; i++)
            {
                retval.Append(utils.Text[i].Text);
            }
            return retval.ToString();
        }

        /// <summary>
        /// Maps an integer key to a code page number through a fixed switch. Any key not listed
        /// returns 1252.
        /// </summary>
        public static int LanguageCodeToCodePage(int languageID)
        {
            switch (languageID)
            {
                case 1025:
                    return 1256;
                case 1026:
                    return 1251;
                case 1027:
                    return 1252;
                case 1028:
                    return 950;
                case 1029:
                    return 1250;

                case 1030:
                    return 1252;
                case 1031:
                    return 1252;
                case 1032:
                    return 1253;
                case 1033:
                    return 1252;
                case 1034:
                    return 1252;

                case 1035:
                    return 1252;
                case 1036:
                    return 1252;
                case 1037:
                    return 1255;
                case 1038:
                    return 1250;
                case 1039:
                    return 1252;

                case 1040:
                    return 1252;
                case 1041:
                    return 932;
                case 1042:
                    return 949;
                case 1043:
                    return 1252;
                case 1044:
                    return 1252;

                case 1045:
                    return 1250;
                case 1046:
                    return 1252;
                case 1048:
                    return 1250;
                case 1049:
                    return 1251;
                case 1050:
                    return 1250;

                case 1051:
                    return 1250;
                case 1052:
                    return 1250;
                case 1053:
                    return 1252;
                case 1054:
                    return 874;
                case 1055:
                    return 1254;

                case 1056:
                    return 1256;
                case 1057:
                    return 1252;
                case 1058:
                    return 1251;
                case 1059:
                    return 1251;
                case 1060:
                    return 1250;

                case 1061:
                    return 1257;
                case 1062:
                    return 1257;
                case 1063:
                    return 1257;
                case 1065:
                    return 1256;
                case 1066:
                    return 1258;

                case 1067:
                    // A few keys map to 0 instead of a code page number, and 0 is returned as-is.
                    return 0;
                case 1068:
                    return 1254;
                case 1069:
                    return 1252;
                case 1078:
                    return 1252;
                case 1079:
                    return 0;

                case 1080:
                    return 1252;
                case 1081:
                    return 0;
                case 1086:
                    return 1252;
                case 1087:
                    return 1251;
                case 1088:
                    return 1251;

                case 1089:
                    return 1252;
                case 1091:
                    return 1254;
                case 1092:
                    return 1251;
                case 1094:
                    return 0;
                case 1095:
                    return 0;

                case 1097:
                    return 0;
                case 1098:
                    return 0;
                case 1099:
                    return 0;
                case 1102:
                    return 0;
                case 1103:
                    return 0;

                case 1104:
                    return 1251;
                case 1110:
                    return 1252;
                case 1111:
                    return 0;
                case 1114:
                    return 0;
                case 1125:
                    return 0;

                case 2049:
                    return 1256;
                case 2052:
                    return 936;
                case 2055:
                    return 1252;
                case 2057:
                    return 1252;
                case 2058:
                    return 1252;

                case 2060:
                    return 1252;
                case 2064:
                    return 1252;
                case 2067:
                    return 1252;
                case 2068:
                    return 1252;
                case 2070:
                    return 1252;

                case 2074:
                    return 1250;
                case 2077:
                    return 1252;
                case 2092:
                    return 1251;
                case 2110:
                    return 1252;
                case 2115:
                    return 1251;

                case 3073:
                    return 1256;
                case 3076:
                    return 950;
                case 3079:
                    return 1252;
                case 3081:
                    return 1252;
                case 3082:
                    return 1252;

                case 3084:
                    return 1252;
                case 3098:
                    return 1251;
                case 4097:
                    return 1256;
                case 4100:
                    return 936;
                case 4103:
                    return 1252;

                case 4105:
                    return 1252;
                case 4106:
                    return 1252;
                case 4108:
                    return 1252;
                case 5121:
                    return 1256;
                case 5124:
                    return 950;

                case 5127:
                    return 1252;
                case 5129:
                    return 1252;
                case 5130:
                    return 1252;
                case 6145:
                    return 1256;
                case 6153:
                    return 1252;

                case 6154:
                    return 1252;
                case 6156:
                    return 1252;
                case 7169:
                    return 1256;
                case 7177:
                    return 1252;
                case 7178:
                    return 1252;

                case 8193:
                    return 1256;
                case 8201:
                    return 1252;
                case 8202:
                    return 1252;
                case 9217:
                    return 1256;
                case 9225:
                    return 1252;

                case 9226:
                    return 1252;
                case 10241:
                    return 1256;
                case 10249:
                    return 1252;
                case 10250:
                    return 1252;
                case 11265:
                    return 1256;

                case 11273:
                    return 1252;
                case 11274:
                    return 1252;
                case 12289:
                    return 1256;
                case 12297:
                    return 1252;
                case 12298:
                    return 1252;

                case 13313:
                    return 1256;
                case 13321:
                    return 1252;
                case 13322:
                    return 1252;
                case 14337:
                    return 1256;
                case 14346:
                    return 1252;

                case 15361:
                    return 1256;
                case 15370:
                    return 1252;
                case 16385:
                    return 1256;
                case 16394:
                    return 1252;
                case 17418:
                    return 1252;

                case 18442:
                    return 1252;
                case 19466:
                    return 1252;
                case 20490:
                    return 1252;

                default:
                    return 1252;
            }
        }

        /// <summary>
        /// The title is always the application name from Texts.AppName, and only an OK button is
        /// shown.
        /// </summary>
        public static DialogResult DSMessageBox(string msg, MessageBoxIcon icon)
        {
            return MessageBox.Show(msg, Utils.GetAppName(), MessageBoxButtons.OK, icon);
        }

        public static DialogResult DSMessageBox(string msg, MessageBoxButtons button, MessageBoxIcon icon)
        {
            return MessageBox.Show(msg, Utils.GetAppName(), button, icon);
        }

        /// <summary>
        /// Evaluates to 25.
        /// </summary>
        public static uint GetFrameConstraintInEval()
        {
            return 2 * 10 + 5;
        }

        /// <summary>
        /// Compares relatively, as |1 − a/b| &lt; |tolerance|. For example a = 999.5, b = 1000,
        /// tolerance 0.001 gives 0.0005, which is true. Only when b is exactly 0 does it switch to
        /// the absolute test |a| &lt; |tolerance|. The test is not symmetric: a = 0, b = 1e-9 gives
        /// |1 − 0| = 1, which is false. A NaN argument makes it return false. The sign of tolerance
        /// is ignored.
        /// </summary>
        public static bool DoubleEqual(double a, double b, double tolerance)
        {
            if (b == 0.0)
            {
                if (Math.Abs(a) < Math.Abs(tolerance))
                    return true;

                return false;
            }

            if (Math.Abs(1.0 - a / b) < Math.Abs(tolerance))
                return true;

            return false;
        }

        /// <summary>
        /// Both ends count as inside when a is equal to them within epsilon, and the interior is
        /// tested strictly. Example: a = −1e-9, min = 0 takes the absolute branch of DoubleEqual
        /// and returns true.
        /// </summary>
        public static bool DoubleInRange(double a, double min, double max, double epsilon)
        {
            if (DoubleEqual(a, min, epsilon) || DoubleEqual(a, max, epsilon))
                return true;

            if (a > min && a < max)
                return true;

            return false;
        }

        /// <summary>
        /// Uses the default tolerance of 1e-8, the same one DoubleEqual(a, b) uses.
        /// </summary>
        public static bool DoubleInRange(double a, double min, double max)
        {
            return DoubleInRange(a, min, max, 1.0E-8);
        }

        public static bool DoubleEqual(double a, double b)
        {
            return DoubleEqual(a, b, 1.0E-8);
        }

        /// <summary>
        /// Clamps the value into the control's Minimum–Maximum range first, because assigning an
        /// out-of-range Value throws ArgumentOutOfRangeException. For example 150 with Maximum 100
        /// stores 100. Equal values are not reassigned.
        /// </summary>
        public static void SetNUDValue(NumericUpDown nud, decimal value)
        {
            if (value > nud.Maximum)
                value = nud.Maximum;

            if (value < nud.Minimum)
                value = nud.Minimum;

            if (nud.Value != value)
                nud.Value = value;
        }

        /// <summary>
        /// Accepts "150%", "150 %" and "150", and rewrites the last two to "150%" through ref. Zero
        /// and numbers beyond int range are rejected. Leading spaces, signs and decimals fail every
        /// pattern. The string is rewritten even when the result is false, so "0" becomes "0%".
        /// </summary>
        public static bool ValidateZoomString(ref string zoomString)
        {
            MatchCollection matches = Regex.Matches(zoomString, @"^\d+%$");
            if (matches.Count == 1)
            {
                string[] parts = zoomString.Split('%');
                int zoom;
                return int.TryParse(parts[0], out zoom) && zoom > 0;
            }

            matches = Regex.Matches(zoomString, @"^\d+\s+%$");
            if (matches.Count == 1)
            {
                // Here whitespace can only lie between the digits and '%', so removing every run
                // turns "150   %" into "150%".
                zoomString = Regex.Replace(zoomString, @"\s+", "");
                string[] parts = zoomString.Split('%');
                int zoom;
                return int.TryParse(parts[0], out zoom) && zoom > 0;
            }

            matches = Regex.Matches(zoomString, @"^\d+$");
            if (matches.Count == 1)
            {
                // After the '%' is appended, splitting on '%' leaves the digits in parts[0] and an
                // empty parts[1], just as in the first branch.
                zoomString = zoomString + "%";
                string[] parts = zoomString.Split('%');
                int zoom;
                return int.TryParse(parts[0], out zoom) && zoom > 0;
            }

            return false;
        }

        /// <summary>
        /// Keeps a URL, a set of form fields and a method. Post turns the fields into an encoded
        /// key=value string and sends it either as a POST body or appended to the URL as a GET
        /// query, returning the response text.
        /// </summary>
        internal class PostSubmitter
        {
            public enum PostTypeEnum
            {
                Get,
                Post
            }

            private string m_url = string.Empty;
            private NameValueCollection m_values = new NameValueCollection();
            /// <summary>
            /// Left unset, this holds the enum's first member, Get, so a caller who wants a POST
            /// has to set Type.
            /// </summary>
            private PostTypeEnum m_type;

            public PostSubmitter()
            {
            }

            public PostSubmitter(string url)
                : this()
            {
                m_url = url;
            }

            /// <summary>
            /// The collection is kept by reference, so later changes the caller makes to it are
            /// seen by the next Post.
            /// </summary>
            public PostSubmitter(string url, NameValueCollection values)
                : this(url)
            {
                m_values = values;
            }

            public string Url
            {
                get { return m_url; }
                set { m_url = value; }
            }

            public NameValueCollection PostItems
            {
                get { return m_values; }
                set { m_values = value; }
            }

            public PostTypeEnum Type
            {
                get { return m_type; }
                set { m_type = value; }
            }

            /// <summary>
            /// Only the values are URL-encoded; keys are appended as given. With no fields the data
            /// is empty, so a GET requests url + "?".
            /// </summary>
            public string Post()
            {
                StringBuilder parameters = new StringBuilder();
                for (int i = 0; i < m_values.Count; i++)
                {
                    EncodeAndAddItem(ref parameters, m_values.GetKey(i), m_values[i]);
                }
                return PostData(m_url, parameters.ToString());
            }

            /// <summary>
            /// The URL is stored, so later parameterless Post calls reuse it.
            /// </summary>
            public string Post(string url)
            {
                m_url = url;
                return Post();
            }

            /// <summary>
            /// Replaces the stored field collection before delegating, so it persists for later
            /// calls.
            /// </summary>
            public string Post(string url, NameValueCollection values)
            {
                m_values = values;
                return Post(url);
            }

            private string PostData(string url, string postData)
            {
                // A WebException is shown as a warning and gives an empty text. URI format errors
                // reach the caller.
                try
                {
                    HttpWebRequest request = null;

                    // The body is the form string encoded as UTF-8 and written before GetResponse.
                    // ContentLength is set from the string's character count before writing.
                    if (m_type == PostTypeEnum.Post)
                    {
                        Uri uri = new Uri(url);
                        request = (HttpWebRequest)WebRequest.Create(uri);
                        request.Method = "POST";
                        request.ContentType = "application/x-www-form-urlencoded";
                        request.ContentLength = postData.Length;
                        Stream writeStream = request.GetRequestStream();
                        UTF8Encoding encoding = new UTF8Encoding();
                        byte[] bytes = encoding.GetBytes(postData);
                        writeStream.Write(bytes, 0, bytes.Length);
                        writeStream.Close();
                    }
                    else
                    {
                        Uri uri = new Uri(url + "?" + postData);
                        request = (HttpWebRequest)HttpWebRequest.Create(uri);
                        request.Method = "GET";
                    }

                    // GetResponse throws WebException for failed connections and error status
                    // codes, which the catch below turns into a warning. The body is always
                    // decoded as UTF-8, whatever charset the response declares.
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    Stream responseStream = response.GetResponseStream();
                    StreamReader responseReader = new StreamReader(responseStream, Encoding.UTF8);

                    string result = responseReader.ReadToEnd();

                    responseReader.Close();
                    responseStream.Close();
                    response.Close();

                    return result;
                }
                catch (WebException e)
                {
                    Utils.DSMessageBox(e.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return string.Empty;
                }
            }

            /// <summary>
            /// Adds '&amp;' only when the builder already has text, so the first pair has no
            /// leading separator. Example: ("a", "x y") then ("b", "1") gives "a=x+y&amp;b=1",
            /// since HttpUtility.UrlEncode writes a space as '+'. A null builder is replaced
            /// through ref.
            /// </summary>
            private void EncodeAndAddItem(ref StringBuilder baseRequest, string key, string dataItem)
            {
                if (baseRequest == null)
                {
                    baseRequest = new StringBuilder();
                }
                if (baseRequest.Length != 0)
                {
                    baseRequest.Append("&");
                }
                baseRequest.Append(key);
                baseRequest.Append("=");
                baseRequest.Append(System.Web.HttpUtility.UrlEncode(dataItem));
            }
        }

        /// <summary>
        /// Cancelling the dialog returns an empty array. An exception while loading any selected
        /// file stops the loop and shows its message, and the DataSets already loaded are still
        /// returned.
        /// </summary>
        public static DataSet[] OpenExcelFiles()
        {
            List<DataSet> retList = new List<DataSet>();

            try
            {
                OpenFileDialog fileDlg = new OpenFileDialog();

                fileDlg.Filter = "XLS Files (*.xls)|*.xls|XLSX Files (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
                fileDlg.Multiselect = true;

                if (fileDlg.ShowDialog() == DialogResult.OK)
                {
                    string[] fileNames = fileDlg.FileNames;

                    foreach (string fileName in fileNames)
                    {
                        retList.Add(OpenExcelFile(fileName));
                    }
                }
            }
            catch (Exception e)
            {
                Utils.DSMessageBox(e.Message, MessageBoxIcon.Warning);
            }

            return retList.ToArray();
        }

        public static DataSet OpenExcelFile(string fileName)
        {
            ExcelConnection excelConn = null;
            DataTable workSheet = null;
            ExcelDataAdapter excelAdapter = null;

            try
            {
                string format = "XLS";
                if (Regex.Match(fileName, @"\.xlsx", RegexOptions.IgnoreCase).Success)
                   format = "XLSX";

                excelConn = GetConnection(fileName, format, false);

                workSheet = excelConn.GetExcelSchemaTable(ExcelConnection.ExcelClientSchemaType.Tables);
                StringBuilder query = new StringBuilder();

                for (int i = 0; i < workSheet.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        query.Append(workSheet.Rows[i][0].ToString());
                        continue;
                    }
                    query.Append(";" + workSheet.Rows[i][0].ToString());
                }

                excelAdapter = new ExcelDataAdapter(query.ToString(), "Data Source=" + fileName + ";HDR=true;Format=" + format);

                DataSet ds = new DataSet();

                excelAdapter.Fill(ds);

                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    ds.Tables[i].TableName = Path.GetFileNameWithoutExtension(fileName) + ":" + workSheet.Rows[i][0].ToString();
                }

                return ds;
            }
            finally
            {
                if (excelConn != null)
                {
                    excelConn.Close();
                    excelConn.Dispose();
                    excelConn = null;
                }

                if (excelAdapter != null)
                {
                    excelAdapter.Dispose();
                    excelAdapter = null;
                }
            }
        }

        /// <summary>
        /// Follows the same dialog, loop and error pattern as OpenExcelFiles, using OpenODFFile for
        /// each selected file.
        /// </summary>
        public static DataSet[] OpenODFFiles()
        {
            List<DataSet> retList = new List<DataSet>();

            try
            {
                OpenFileDialog fileDlg = new OpenFileDialog();

                fileDlg.Filter = "ODF Files (*.ods)|*.ods|All Files (*.*)|*.*";
                fileDlg.Multiselect = true;

                if (fileDlg.ShowDialog() == DialogResult.OK)
                {
                    string[] fileNames = fileDlg.FileNames;

                    foreach (string fileName in fileNames)
                    {
                        retList.Add(OpenODFFile(fileName));
                    }
                }
            }
            catch (Exception e)
            {
                Utils.DSMessageBox(e.Message, MessageBoxIcon.Warning);
            }

            return retList.ToArray();
        }

        /// <summary>
        /// Tables are named by position, not by their sheet names: "budget.ods" holding two tables
        /// gives "budget:Sheet1" and "budget:Sheet2".
        /// </summary>
        public static DataSet OpenODFFile(string fileName)
        {
            ODSReadWrite.OdsReaderWriter odf = new ODSReadWrite.OdsReaderWriter();
            System.Data.DataSet retDataSet = odf.ReadOdsFile(fileName);
            for (int i = 0; i < retDataSet.Tables.Count; i++)
            {
                retDataSet.Tables[i].TableName = System.IO.Path.GetFileNameWithoutExtension(fileName) + ":Sheet" + (i + 1);
            }

            return retDataSet;
        }

        /// <summary>
        /// Returns one DataSet per user table rather than one per file. The fourth schema
        /// restriction, TABLE_TYPE = "Table", excludes system tables and views. Column 2 of each
        /// schema row is the table name, which is bracketed in the SELECT so that names with spaces
        /// still work. One connection variable is reused for each file. An exception stops all
        /// remaining files, shows a warning, and keeps the DataSets gathered so far.
        /// </summary>
        public static DataSet[] OpenAccessFiles()
        {
            List<DataSet> retList = new List<DataSet>();

            OleDbConnection oleDbConn = null;

            try
            {
                OpenFileDialog fileDlg = new OpenFileDialog();

                fileDlg.Filter = "Access Files (*.mdb)|*.mdb|All Files (*.*)|*.*";
                fileDlg.Multiselect = true;

                string connectionPrefix = @"Provider=Microsoft.JET.OLEDB.4.0;data source=";

                if (fileDlg.ShowDialog() == DialogResult.OK)
                {
                    string[] fileNames = fileDlg.FileNames;

                    foreach (string fileName in fileNames)
                    {
                        oleDbConn = new OleDbConnection(connectionPrefix + fileName);
                        oleDbConn.Open();

                        DataTable userTables =
                        oleDbConn.GetSchema("Tables", new string[4] { null, null, null, "Table" });

                        for (int i = 0; i < userTables.Rows.Count; i++)
                        {
                            DataSet ds = new DataSet();

                            string tableName = userTables.Rows[i][2].ToString();

                            string sql = "Select * from  [" + tableName + "]";

                            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sql, oleDbConn);

                            dataAdapter.Fill(ds);

                            // Fill on an empty DataSet creates a single table, so Tables[0] is the
                            // one just read.
                            ds.Tables[0].TableName = Path.GetFileNameWithoutExtension(fileName) + ":" + tableName;

                            retList.Add(ds);
                        }
                        oleDbConn.Close();
                    }
                }
            }
            catch (Exception e)
            {
                Utils.DSMessageBox(e.Message, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closes the connection of whichever file was open when an exception interrupted
                // the loop.
                if (oleDbConn != null)
                    oleDbConn.Close();
            }

            return retList.ToArray();
        }

        /// <summary>
        /// hasHeader.ToString() writes "True" or "False" into the connection string. The connection
        /// is returned already open, and the caller is responsible for closing it.
        /// </summary>
        private static ExcelConnection GetConnection(string filePath, string format, bool hasHeader)
        {
            ExcelConnection excelConn = new ExcelConnection("Data Source=" + filePath + ";Format=" + format + ";HDR=" + hasHeader.ToString() + ";");
            excelConn.Open();
            return excelConn;
            
        }

        /// <summary>
        /// Nothing is sent unless the user answers Yes. The report holds the OS platform, runtime
        /// version, exception message and stack trace as newline-separated text in the Message
        /// field. The response text is ignored, and network failures appear only as the warning box
        /// PostData shows.
        /// </summary>
        public static void ReportExceptionOnline(Exception e)
        {
            Utils.PostSubmitter post;

            if (Utils.DSMessageBox(Texts.MSG_AutoBugReport, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                StringBuilder exceptionMessage = new StringBuilder();

                exceptionMessage.Append("OS: " + Environment.OSVersion.Platform.ToString() + "\n");
                exceptionMessage.Append("Runtime Version: " + Environment.Version.ToString() + "\n");
                exceptionMessage.Append("Exception Message: " + e.Message + "\n");
                exceptionMessage.Append("Exception Stack: " + e.StackTrace + "\n");

                post = new Utils.PostSubmitter();
                post.Url = "http://www.bugreports.example/cgi-bin/bug_report.php";
                post.PostItems.Add("Name", Utils.GetAppName());
                post.PostItems.Add("Email", "support@bugreports.example");
                post.PostItems.Add("Subject", "Automatic Bug Report");
                post.PostItems.Add("Message", exceptionMessage.ToString());
                post.Type = Utils.PostSubmitter.PostTypeEnum.Post;
                post.Post();
            }            
        }
    }
}
