// Stand-in for the Microsoft ACE OLE DB provider, which exists on Windows only (Mono's
// System.Data.OleDb throws NotImplementedException). It holds just the members that Form1 calls
// and reads the workbooks with ExcelDataReader. Compiled into the program off Windows only.
using System.Data.Common;
using System.IO;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        public OleDbConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            DataSource = (string)builder["Data Source"];
        }

        internal string DataSource { get; }

        public void Close()
        {
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly string sheet;
        private readonly OleDbConnection connection;

        /// <summary>Takes the sheet from a "Select * From [Sheet$]" command.</summary>
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            int open = selectCommandText.IndexOf('[');
            int close = selectCommandText.IndexOf("$]", open + 1, StringComparison.Ordinal);
            if (open < 0 || close < 0)
            {
                throw new ArgumentException("Only Select * From [Sheet$] is supported.", nameof(selectCommandText));
            }
            sheet = selectCommandText.Substring(open + 1, close - open - 1);
            connection = selectConnection;
        }

        /// <summary>Fills the table from the sheet, its first row giving the column names (HDR=Yes).</summary>
        public int Fill(DataTable dataTable)
        {
            using (var stream = File.Open(connection.DataSource, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (!string.Equals(reader.Name, sheet, StringComparison.OrdinalIgnoreCase))
                {
                    if (!reader.NextResult())
                    {
                        throw new InvalidOperationException("The workbook has no sheet named " + sheet + ".");
                    }
                }
                if (!reader.Read())
                {
                    return 0;
                }
                for (int column = 0; column < reader.FieldCount; column++)
                {
                    string name = Convert.ToString(reader.GetValue(column));
                    dataTable.Columns.Add(string.IsNullOrEmpty(name) ? "F" + (column + 1) : name);
                }
                int rows = 0;
                while (reader.Read())
                {
                    var values = new object[dataTable.Columns.Count];
                    for (int column = 0; column < values.Length && column < reader.FieldCount; column++)
                    {
                        values[column] = reader.GetValue(column) ?? DBNull.Value;
                    }
                    dataTable.Rows.Add(values);
                    rows++;
                }
                return rows;
            }
        }
    }
}
