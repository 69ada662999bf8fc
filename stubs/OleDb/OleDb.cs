// Stand-in for System.Data.OleDb with the Jet provider: only the members the project calls, handing on to
// Mono.Data.Sqlite. "Data source=...\data\X.tdb" is the SQLite file data/X.tdb, made from data/X.sql when it is
// missing; "?" is bound by position (parameter names are ignored); Jet-only SQL is rewritten: "DELETE t FROM t"
// becomes "DELETE FROM t", a bare Index/index column is bracketed.
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Date = 7 }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;
        readonly string file;

        public OleDbConnection(string connectionString)
        {
            file = Regex.Match(connectionString, @"Data source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim().Replace('\\', '/');
            Sqlite = new SqliteConnection("Data Source=" + file);
        }

        public void Open()
        {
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
            Sqlite = new SqliteCommand(sql, connection.Sqlite);
            Parameters = new OleDbParameterCollection { Command = Sqlite };
        }

        public OleDbParameterCollection Parameters { get; }
        public OleDbDataReader ExecuteReader() => new OleDbDataReader { Reader = Sqlite.ExecuteReader() };
        public int ExecuteNonQuery() => Sqlite.ExecuteNonQuery();
        public void Dispose() => Sqlite.Dispose();
    }

    public class OleDbParameterCollection
    {
        internal SqliteCommand Command;

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            Command.Parameters.Add(new SqliteParameter { Value = value });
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

        public OleDbDataAdapter(string sql, OleDbConnection connection) => adapter = new SqliteDataAdapter(new OleDbCommand(sql, connection).Sqlite);

        public int Fill(DataSet dataSet) => adapter.Fill(dataSet);
    }
}
