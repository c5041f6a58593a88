// Stand-in for Jet/OLE DB under Mono, handing on to SQLite (Mono.Data.Sqlite).
// Mono's System.Data.OleDb throws NotImplementedException; these source types take its place (warning CS0436).
// A Jet database file is an SQLite file here, made from the .sql script of the same base name when it does not
// exist yet. An Excel data source ("Extended Properties=Excel ...") is an in-memory SQLite database that is
// loaded from the workbook on Open and written back to it, one sheet per table, on Close.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        private readonly string m_connectionString;
        private string m_excelFile;
        private SqliteTransaction m_lastTransaction;
        internal SqliteConnection Inner;
        internal bool Changed;

        public OleDbConnection(string connectionString)
        {
            m_connectionString = connectionString;
        }

        public void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = m_connectionString;
            object source, extended;
            builder.TryGetValue("Data Source", out source);
            builder.TryGetValue("Extended Properties", out extended);
            string file = LocalPath(Convert.ToString(source));
            if (Convert.ToString(extended).StartsWith("Excel", StringComparison.OrdinalIgnoreCase))
            {
                Inner = new SqliteConnection("Data Source=:memory:");
                Inner.Open();
                m_excelFile = file;
                JetExcel.Load(this, file);
                return;
            }
            string script = null;
            if (!File.Exists(file))
            {
                string name = Path.GetFileNameWithoutExtension(file) + ".sql";
                script = LocalPath(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), name));
                if (!File.Exists(script))
                    script = LocalPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name));
                if (!File.Exists(script))
                    throw new FileNotFoundException("Could not find file '" + file + "'.", file);
            }
            Inner = new SqliteConnection("Data Source=" + file);
            Inner.Open();
            if (script != null)
            {
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(script), Inner))
                    cmd.ExecuteNonQuery();
            }
        }

        public OleDbTransaction BeginTransaction()
        {
            m_lastTransaction = Inner.BeginTransaction();
            return new OleDbTransaction(m_lastTransaction);
        }

        public void Close()
        {
            if (Inner == null)
                return;
            if (m_lastTransaction != null)
                m_lastTransaction.Dispose();
            try
            {
                if (m_excelFile != null && Changed)
                    JetExcel.Save(this, m_excelFile);
            }
            finally
            {
                Inner.Close();
                Inner = null;
                m_lastTransaction = null;
                m_excelFile = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>Windows path as the program writes it (backslashes, any letter case) to the file's path here.</summary>
        private static string LocalPath(string path)
        {
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!File.Exists(path) && Directory.Exists(dir))
            {
                foreach (string f in Directory.GetFiles(dir))
                {
                    if (string.Equals(Path.GetFileName(f), Path.GetFileName(path), StringComparison.OrdinalIgnoreCase))
                        return f;
                }
            }
            return path;
        }
    }

    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }
    }
}
