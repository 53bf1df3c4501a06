// Stand-in for the Jet OLE DB provider ("Microsoft.Jet.OLEDB.4.0"), which these machines lack
// and which Mono's System.Data.OleDb does not implement. It holds only what
// DBConverter.ConvertmdbToldb calls and hands the work to SQLite through Mono.Data.Sqlite: the
// file named as the Access database is opened as an SQLite database and the SQL goes through
// unchanged. It cannot check a database password: the password key is taken and ignored.
// It is compiled only off Windows, where the real provider is not there.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string Provider
        {
            get { return (string)this["Provider"]; }
            set { this["Provider"] = value; }
        }
        public string DataSource
        {
            get { return (string)this["Data Source"]; }
            set { this["Data Source"] = value; }
        }
    }

    internal class OleDbConnection
    {
        internal SqliteConnection sqlite;
        public string ConnectionString { get; set; }
        public void Open()
        {
            string path = new OleDbConnectionStringBuilder { ConnectionString = ConnectionString }.DataSource;
            // SQLite would create a missing file; Jet fails instead.
            if (!File.Exists(path))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            sqlite = new SqliteConnection("Data Source=" + path);
            sqlite.Open();
        }
        /// <summary>
        /// Like Jet's, it does nothing when the connection was never opened.
        /// </summary>
        public void Close()
        {
            if (sqlite != null)
                sqlite.Close();
        }
    }

    internal class OleDbCommand
    {
        SqliteCommand command;
        public OleDbCommand(string sql, OleDbConnection connection)
        {
            command = new SqliteCommand(sql, connection.sqlite);
        }
        public CommandType CommandType
        {
            get { return command.CommandType; }
            set { command.CommandType = value; }
        }
        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(command.ExecuteReader());
        }
        /// <summary>
        /// SQLite gives whole numbers as Int64; Jet gives COUNT(*) and long integers as Int32.
        /// </summary>
        public object ExecuteScalar()
        {
            object value = command.ExecuteScalar();
            return value is long ? (object)Convert.ToInt32(value) : value;
        }
    }

    internal class OleDbDataReader
    {
        SqliteDataReader reader;
        public OleDbDataReader(SqliteDataReader sqlitereader)
        {
            reader = sqlitereader;
        }
        public bool Read()
        {
            return reader.Read();
        }
        public object this[int index]
        {
            get { return reader.GetValue(index); }
        }
    }
}
