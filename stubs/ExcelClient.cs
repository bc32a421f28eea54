// Stand-in for VM.xPort.ExcelClient, the Excel data provider DataSceneUT's Excel import uses,
// which no registry serves. Only the members the import calls; the workbooks are read through
// the served package ExcelDataReader.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ExcelDataReader;

namespace VM.xPort.ExcelClient
{
    public class ExcelException : Exception
    {
        public ExcelException(string message)
            : base(message)
        {
        }
    }

    public class ExcelConnection : IDisposable
    {
        public enum ExcelClientSchemaType
        {
            Tables
        }

        private Dictionary<string, string> settings;
        private List<string> sheetNames;

        public ExcelConnection(string connectionString)
        {
            settings = ParseConnectionString(connectionString);
        }

        /// <summary>
        /// Reads the sheet names; the cells are read by ExcelDataAdapter.Fill.
        /// </summary>
        public void Open()
        {
            sheetNames = new List<string>();
            using (IExcelDataReader reader = OpenReader(settings["DATA SOURCE"]))
            {
                do
                {
                    sheetNames.Add(reader.Name);
                } while (reader.NextResult());
            }
        }

        /// <summary>
        /// One row a sheet, its name in column 0, in the workbook's order.
        /// </summary>
        public DataTable GetExcelSchemaTable(ExcelClientSchemaType schemaType)
        {
            if (sheetNames == null)
                throw new ExcelException("The connection is not open.");

            DataTable schema = new DataTable("Tables");
            schema.Columns.Add("TABLE_NAME", typeof(string));
            foreach (string name in sheetNames)
                schema.Rows.Add(name);
            return schema;
        }

        public void Close()
        {
            sheetNames = null;
        }

        public void Dispose()
        {
            Close();
        }

        internal static Dictionary<string, string> ParseConnectionString(string connectionString)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0)
                    result[part.Substring(0, eq).Trim().ToUpperInvariant()] = part.Substring(eq + 1).Trim();
            }
            if (!result.ContainsKey("DATA SOURCE"))
                throw new ExcelException("The connection string names no Data Source.");
            return result;
        }

        /// <summary>
        /// A reader of the workbook; disposing it closes the file.
        /// </summary>
        private static IExcelDataReader OpenReader(string fileName)
        {
            return ExcelReaderFactory.CreateReader(File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
        }

        /// <summary>
        /// Every sheet as a table of raw cell values, named after the sheet.
        /// </summary>
        internal static List<DataTable> ReadWorkbook(string fileName)
        {
            List<DataTable> result = new List<DataTable>();
            using (IExcelDataReader reader = OpenReader(fileName))
            {
                do
                {
                    DataTable sheet = new DataTable(reader.Name);
                    while (reader.Read())
                    {
                        while (sheet.Columns.Count < reader.FieldCount)
                            sheet.Columns.Add("Column" + (sheet.Columns.Count + 1), typeof(object));
                        object[] values = new object[reader.FieldCount];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = reader.GetValue(i) ?? DBNull.Value;
                        sheet.Rows.Add(values);
                    }
                    result.Add(sheet);
                } while (reader.NextResult());
            }
            return result;
        }
    }

    public class ExcelDataAdapter : IDisposable
    {
        private string query;
        private string connectionString;

        public ExcelDataAdapter(string query, string connectionString)
        {
            this.query = query;
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Adds a table for each sheet named in the ';'-separated query, in that order. With
        /// HDR=true the first row gives the column names.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            Dictionary<string, string> settings = ExcelConnection.ParseConnectionString(connectionString);
            string hdr;
            bool header = settings.TryGetValue("HDR", out hdr) && hdr.Equals("true", StringComparison.OrdinalIgnoreCase);
            List<DataTable> sheets = ExcelConnection.ReadWorkbook(settings["DATA SOURCE"]);

            int rows = 0;
            foreach (string name in query.Split(';'))
            {
                DataTable sheet = sheets.Find(t => t.TableName == name);
                if (sheet == null)
                    throw new ExcelException("The workbook has no sheet named " + name + ".");

                if (header && sheet.Rows.Count > 0)
                {
                    DataRow first = sheet.Rows[0];
                    for (int i = 0; i < sheet.Columns.Count; i++)
                    {
                        string columnName = Convert.ToString(first[i]);
                        if (columnName.Length > 0 && !sheet.Columns.Contains(columnName))
                            sheet.Columns[i].ColumnName = columnName;
                    }
                    sheet.Rows.RemoveAt(0);
                }
                dataSet.Tables.Add(sheet);
                rows += sheet.Rows.Count;
            }
            return rows;
        }

        public void Dispose()
        {
        }
    }
}
