// Stand-in for System.Data.OleDb with the Jet provider: only the members the project calls, handing on to
// Mono.Data.Sqlite. "Data source=...\data\X.tdb" is the SQLite file data/X.tdb, made from data/X.sql when it is
// missing; "?" is bound by position (parameter names are ignored); Jet-only SQL is rewritten: "DELETE t FROM t"
// becomes "DELETE FROM t", a bare Index/index column is bracketed. An Excel source (ACE, "Extended Properties=
// 'Excel 8.0;HDR=NO;IMEX=1'") is read with NPOI: "select * from [name$]" fills every row of that sheet as text.
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public enum OleDbType { Date = 7 }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;
        internal readonly string file;
        internal readonly bool Excel;

        public OleDbConnection(string connectionString)
        {
            file = Regex.Match(connectionString, @"Data source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim().Replace('\\', '/');
            Excel = Regex.IsMatch(connectionString, @"Extended Properties\s*=\s*'?Excel", RegexOptions.IgnoreCase);
            Sqlite = new SqliteConnection("Data Source=" + file);
        }

        public void Open()
        {
            if (Excel) return;
            if (!File.Exists(file))
            {
                string script = File.ReadAllText(Path.ChangeExtension(file, ".sql"));
                Sqlite.Open();
                try { using (var t = Sqlite.BeginTransaction()) { new SqliteCommand(script, Sqlite, t).ExecuteNonQuery(); t.Commit(); } }
                catch { Sqlite.Close(); File.Delete(file); throw; }
                return;
            }
            Sqlite.Open();
        }

        public void Close() => Sqlite.Close();
        public void Dispose() => Sqlite.Dispose();
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Sqlite;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            sql = Regex.Replace(sql, @"^\s*DELETE\s+(\[[^\]]*\]|\S+)\s+FROM\s", "DELETE FROM ", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"(?<![\w\[""])index(?![\w\]""])", "[$0]", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, "@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
            Sqlite = new SqliteCommand(sql, connection.Sqlite);
            Parameters = new OleDbParameterCollection { Command = Sqlite };
        }

        public OleDbParameterCollection Parameters { get; }
        public OleDbDataReader ExecuteReader() => new OleDbDataReader { Reader = Sqlite.ExecuteReader() };
        public int ExecuteNonQuery() => Sqlite.ExecuteNonQuery();
        public object ExecuteScalar() => Sqlite.ExecuteScalar();
        public void Dispose() => Sqlite.Dispose();
    }

    public class OleDbParameterCollection
    {
        internal SqliteCommand Command;

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            Command.Parameters.Add(new SqliteParameter { Value = value });
            // The parameter handed back is a new object not tied to the command, so setting its
            // OleDbType changes nothing; in System.Data.OleDb it is the parameter just added, and
            // its type goes with the value.
            return new OleDbParameter();
        }
    }

    public class OleDbParameter
    {
        public OleDbType OleDbType { get; set; }
    }

    public class OleDbDataReader
    {
        internal SqliteDataReader Reader;

        public bool Read() => Reader.Read();
        public object this[int i] => Reader[i];
        public object this[string name] => Reader[name];
        public int FieldCount => Reader.FieldCount;
        public string GetName(int i) => Reader.GetName(i);
        public void Close() => Reader.Close();
    }

    public class OleDbDataAdapter
    {
        readonly SqliteDataAdapter adapter;
        readonly string book, sheet;

        public OleDbCommand SelectCommand { get; }

        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            if (!connection.Excel) adapter = new SqliteDataAdapter((SelectCommand = new OleDbCommand(sql, connection)).Sqlite);
            else { book = connection.file; sheet = Regex.Match(sql, @"\[(.*)\$\]").Groups[1].Value; }
        }

        public int Fill(DataSet dataSet)
        {
            if (adapter != null) return adapter.Fill(dataSet);
            ISheet s;
            using (var f = File.OpenRead(book)) s = WorkbookFactory.Create(f).GetSheet(sheet);
            var t = dataSet.Tables.Add();
            for (int r = 0; r <= s.LastRowNum; r++)
            {
                IRow row = s.GetRow(r);
                while (row != null && t.Columns.Count < row.LastCellNum) t.Columns.Add("F" + (t.Columns.Count + 1));
                t.Rows.Add(Enumerable.Range(0, t.Columns.Count).Select(c => (object)row?.GetCell(c)?.ToString() ?? DBNull.Value).ToArray());
            }
            return t.Rows.Count;
        }
    }
}
