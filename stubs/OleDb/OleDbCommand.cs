// Stand-in for Jet/OLE DB under Mono, handing on to SQLite (Mono.Data.Sqlite): commands, parameters, readers.
// Jet SQL is translated where SQLite does not take it: #date# literals become 'yyyy-MM-dd HH:mm:ss' text, and
// @name parameters become ? bound by position, as OLE DB binds them. ExecuteScalar gives an integer result as
// Int32, as Jet does for COUNT(*) and Long columns.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Only two members of the library's enum are kept here, with the same numeric values the
    /// library gives them.
    /// </summary>
    public enum OleDbType
    {
        Binary = 128,
        VarChar = 200
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public string ParameterName { get; private set; }
        public OleDbType OleDbType { get; private set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// Unlike the library's collection, this is a plain List: Add takes only a built
    /// OleDbParameter, and there is no lookup by parameter name.
    /// </summary>
    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public sealed class OleDbCommand
    {
        private static readonly Regex JetDate = new Regex(@"#([^#]+)#");
        private static readonly Regex NamedParameter = new Regex(@"@\w+");

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
            CommandTimeout = 30;
            CommandType = CommandType.Text;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this()
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public int CommandTimeout { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Prepare())
            {
                int result = cmd.ExecuteNonQuery();
                Connection.Changed = true;
                return result;
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = Prepare())
            {
                object result = cmd.ExecuteScalar();
                if (result is long && (long)result >= int.MinValue && (long)result <= int.MaxValue)
                    return (int)(long)result;
                return result;
            }
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(Prepare().ExecuteReader(behavior));
        }

        internal SqliteCommand Prepare()
        {
            if (Connection == null || Connection.Inner == null)
                throw new InvalidOperationException("The command needs an open connection.");
            SqliteCommand cmd = new SqliteCommand(TranslateSql(CommandText), Connection.Inner);
            cmd.CommandTimeout = CommandTimeout;
            cmd.CommandType = CommandType;
            if (Transaction != null)
                cmd.Transaction = Transaction.Inner;
            foreach (OleDbParameter p in Parameters)
            {
                SqliteParameter sp = new SqliteParameter(p.OleDbType == OleDbType.Binary ? DbType.Binary : DbType.String);
                sp.Value = p.Value ?? DBNull.Value;
                cmd.Parameters.Add(sp);
            }
            return cmd;
        }

        /// <summary>Jet SQL to SQLite SQL; text inside '...' stays as it is.</summary>
        internal static string TranslateSql(string sql)
        {
            string[] parts = sql.Split('\'');
            for (int i = 0; i < parts.Length; i += 2)
            {
                parts[i] = JetDate.Replace(parts[i], m => "'" + DateTime.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'");
                parts[i] = NamedParameter.Replace(parts[i], "?");
            }
            return string.Join("'", parts);
        }
    }

    /// <summary>
    /// Unlike the library's OleDbDataReader, this one offers only the name indexer, Read and Close,
    /// and it is not IDisposable, so it cannot be used in a using block.
    /// </summary>
    public sealed class OleDbDataReader
    {
        private readonly SqliteDataReader m_reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            m_reader = reader;
        }

        public object this[string name]
        {
            get { return m_reader[name]; }
        }

        public bool Read()
        {
            return m_reader.Read();
        }

        public void Close()
        {
            m_reader.Close();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand m_selectCommand;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            m_selectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(m_selectCommand.Prepare()))
                return adapter.Fill(dataSet, srcTable);
        }
    }
}
