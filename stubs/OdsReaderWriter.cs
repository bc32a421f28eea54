// Stand-in for ODSReadWrite.OdsReaderWriter, the OpenDocument spreadsheet reader DataSceneUT's
// ODF import uses, which no registry serves. Only ReadOdsFile: it reads the cells of every
// sheet from the content.xml inside the .ods zip.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Xml;

namespace ODSReadWrite
{
    public class OdsReaderWriter
    {
        private const string TableNs = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";
        private const string OfficeNs = "urn:oasis:names:tc:opendocument:xmlns:office:1.0";
        private const string TextNs = "urn:oasis:names:tc:opendocument:xmlns:text:1.0";

        /// <summary>
        /// One table a sheet, named after it, with a text column for each used column.
        /// </summary>
        public DataSet ReadOdsFile(string inputFilePath)
        {
            XmlDocument content = new XmlDocument();
            using (ZipArchive zip = ZipFile.OpenRead(inputFilePath))
            {
                ZipArchiveEntry entry = zip.GetEntry("content.xml");
                if (entry == null)
                    throw new InvalidDataException(inputFilePath + " holds no content.xml.");
                using (Stream stream = entry.Open())
                    content.Load(stream);
            }

            XmlNamespaceManager ns = new XmlNamespaceManager(content.NameTable);
            ns.AddNamespace("table", TableNs);
            DataSet result = new DataSet(Path.GetFileName(inputFilePath));
            foreach (XmlElement sheet in content.SelectNodes("//table:table", ns))
                result.Tables.Add(ReadSheet(sheet, ns));
            return result;
        }

        private DataTable ReadSheet(XmlElement sheet, XmlNamespaceManager ns)
        {
            DataTable table = new DataTable(sheet.GetAttribute("name", TableNs));
            int pendingRows = 0;
            foreach (XmlElement row in sheet.SelectNodes(".//table:table-row", ns))
            {
                List<string> cells = ReadRow(row, ns);
                int repeat = Repeat(row, "number-rows-repeated");
                // Empty rows count only when a filled one follows, so the trailing ones a sheet
                // repeats to its end add nothing.
                if (cells.Count == 0)
                {
                    pendingRows += repeat;
                    continue;
                }
                while (table.Columns.Count < cells.Count)
                    table.Columns.Add("Column" + (table.Columns.Count + 1), typeof(string));
                for (; pendingRows > 0; pendingRows--)
                    table.Rows.Add(table.NewRow());
                for (int i = 0; i < repeat; i++)
                    table.Rows.Add(cells.ToArray());
            }
            return table;
        }

        private List<string> ReadRow(XmlElement row, XmlNamespaceManager ns)
        {
            List<string> cells = new List<string>();
            int pendingCells = 0;
            foreach (XmlNode node in row.ChildNodes)
            {
                XmlElement cell = node as XmlElement;
                if (cell == null || cell.NamespaceURI != TableNs || (cell.LocalName != "table-cell" && cell.LocalName != "covered-table-cell"))
                    continue;
                string value = CellValue(cell);
                int repeat = Repeat(cell, "number-columns-repeated");
                if (value.Length == 0)
                {
                    pendingCells += repeat;
                    continue;
                }
                for (; pendingCells > 0; pendingCells--)
                    cells.Add("");
                for (int i = 0; i < repeat; i++)
                    cells.Add(value);
            }
            return cells;
        }

        private string CellValue(XmlElement cell)
        {
            foreach (string name in new string[] { "value", "date-value", "time-value", "boolean-value" })
            {
                if (cell.HasAttribute(name, OfficeNs))
                    return cell.GetAttribute(name, OfficeNs);
            }
            List<string> lines = new List<string>();
            foreach (XmlNode p in cell.GetElementsByTagName("p", TextNs))
                lines.Add(p.InnerText);
            return string.Join("\n", lines.ToArray());
        }

        private int Repeat(XmlElement element, string attribute)
        {
            int repeat;
            return int.TryParse(element.GetAttribute(attribute, TableNs), out repeat) && repeat > 0 ? repeat : 1;
        }
    }
}
