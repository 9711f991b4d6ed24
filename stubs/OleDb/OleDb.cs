// Stand-in for the Windows-only spreadsheet OLE DB provider (Microsoft.ACE.OLEDB.12.0).
// It reads and writes an .xlsx named by "Data Source=" through ClosedXML, treating the first
// sheet row as column names (HDR=YES). Supported statements:
//   SELECT [col] [AS alias], ... FROM [Sheet$]
//   UPDATE [Sheet$] SET [col] = ?, ... WHERE [col] = ?   (positional ? parameters, in order)
// It is compiled into the library only when not building on Windows (see the .csproj).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        public OleDbConnection(string connectionString)
        {
            Match m = Regex.Match(connectionString ?? "", @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            if (!m.Success || m.Groups[1].Value.Trim().Length == 0)
                throw new ArgumentException("Connection string has no Data Source.");
            DataSource = m.Groups[1].Value.Trim();
        }

        internal string DataSource { get; }

        /// <summary>
        /// Only checks that the workbook file exists and opens nothing, unlike the library's Open,
        /// which opens a provider connection; here each command reloads the workbook itself.
        /// </summary>
        public void Open()
        {
            if (!File.Exists(DataSource))
                throw new InvalidOperationException("Workbook not found: " + DataSource);
        }

        /// <summary>
        /// Empty because nothing stays open, unlike the library's Dispose, which closes the
        /// connection.
        /// </summary>
        public void Dispose() { }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        /// <summary>
        /// Returns nothing, unlike the library, which returns the new OleDbParameter; the name is
        /// ignored and values bind to ? placeholders by the order they were added, as OleDb also
        /// binds them by position.
        /// </summary>
        public void AddWithValue(string name, object value) => Values.Add(value);
    }

    public class OleDbCommand
    {
        private const string Ident = @"\[([^\]]+)\]";

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        internal string CommandText { get; }
        internal OleDbConnection Connection { get; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            Match m = Regex.Match(CommandText,
                @"^\s*UPDATE\s+\[([^\]]+)\$\]\s+SET\s+(.+?)\s+WHERE\s+" + Ident + @"\s*=\s*\?\s*$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success)
                throw new InvalidOperationException("Unsupported statement: " + CommandText);

            var setCols = new List<string>();
            foreach (string item in m.Groups[2].Value.Split(','))
            {
                Match s = Regex.Match(item, @"^\s*" + Ident + @"\s*=\s*\?\s*$");
                if (!s.Success)
                    throw new InvalidOperationException("Unsupported SET item: " + item.Trim());
                setCols.Add(s.Groups[1].Value);
            }
            if (Parameters.Values.Count != setCols.Count + 1)
                throw new InvalidOperationException("Statement has " + (setCols.Count + 1)
                    + " parameters but " + Parameters.Values.Count + " were given.");

            // The command checks the workbook itself, so the caller need not open the connection
            // first, unlike the library's ExecuteNonQuery, which throws InvalidOperationException
            // on a closed connection.
            Connection.Open();
            using (var wb = new XLWorkbook(Connection.DataSource))
            {
                var sheet = Sheet.Open(wb, m.Groups[1].Value);
                int whereCol = sheet.Column(m.Groups[3].Value);
                int[] cols = setCols.Select(sheet.Column).ToArray();
                string match = Text(Parameters.Values[setCols.Count]);
                int changed = 0;
                for (int r = 2; r <= sheet.LastRow; r++)
                {
                    if (sheet.Ws.Cell(r, whereCol).GetFormattedString() != match) continue;
                    for (int i = 0; i < cols.Length; i++)
                        sheet.Ws.Cell(r, cols[i]).Value = Text(Parameters.Values[i]);
                    changed++;
                }
                if (changed > 0) wb.Save();
                return changed;
            }
        }

        private static string Text(object value) =>
            value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand _select;

        public OleDbDataAdapter(OleDbCommand selectCommand) { _select = selectCommand; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            Match m = Regex.Match(_select.CommandText,
                @"^\s*SELECT\s+(.+?)\s+FROM\s+\[([^\]]+)\$\]\s*$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success)
                throw new InvalidOperationException("Unsupported statement: " + _select.CommandText);

            var fields = new List<KeyValuePair<string, string>>(); // source column, result name
            foreach (string item in m.Groups[1].Value.Split(','))
            {
                Match f = Regex.Match(item, @"^\s*\[([^\]]+)\](?:\s+AS\s+(\[[^\]]+\]|\w+))?\s*$", RegexOptions.IgnoreCase);
                if (!f.Success)
                    throw new InvalidOperationException("Unsupported column: " + item.Trim());
                string alias = f.Groups[2].Success ? f.Groups[2].Value.Trim('[', ']') : f.Groups[1].Value;
                fields.Add(new KeyValuePair<string, string>(f.Groups[1].Value, alias));
            }

            _select.Connection.Open();
            using (var wb = new XLWorkbook(_select.Connection.DataSource))
            {
                var sheet = Sheet.Open(wb, m.Groups[2].Value);
                int[] cols = fields.Select(f => sheet.Column(f.Key)).ToArray();

                DataTable table = dataSet.Tables[srcTable] ?? dataSet.Tables.Add(srcTable);
                foreach (var f in fields)
                    if (!table.Columns.Contains(f.Value)) table.Columns.Add(f.Value, typeof(string));

                int rows = 0;
                for (int r = 2; r <= sheet.LastRow; r++)
                {
                    DataRow row = table.NewRow();
                    for (int i = 0; i < cols.Length; i++)
                    {
                        IXLCell cell = sheet.Ws.Cell(r, cols[i]);
                        if (!cell.IsEmpty()) row[fields[i].Value] = cell.GetFormattedString();
                    }
                    table.Rows.Add(row);
                    rows++;
                }
                return rows;
            }
        }
    }

    /// <summary>A worksheet with its header row read (HDR=YES).</summary>
    internal class Sheet
    {
        internal IXLWorksheet Ws;
        internal int LastRow;
        private readonly Dictionary<string, int> _columns = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        internal static Sheet Open(XLWorkbook wb, string name)
        {
            if (!wb.TryGetWorksheet(name, out IXLWorksheet ws))
                throw new InvalidOperationException("The sheet '" + name + "$' does not exist in the workbook.");
            var sheet = new Sheet { Ws = ws };
            IXLRow last = ws.LastRowUsed();
            sheet.LastRow = last == null ? 0 : last.RowNumber();
            foreach (IXLCell cell in ws.Row(1).CellsUsed())
            {
                string header = cell.GetFormattedString().Trim();
                if (header.Length > 0 && !sheet._columns.ContainsKey(header))
                    sheet._columns.Add(header, cell.Address.ColumnNumber);
            }
            return sheet;
        }

        internal int Column(string name)
        {
            if (!_columns.TryGetValue(name, out int col))
                throw new InvalidOperationException("No column named '" + name + "' in sheet '" + Ws.Name + "$'.");
            return col;
        }
    }
}
