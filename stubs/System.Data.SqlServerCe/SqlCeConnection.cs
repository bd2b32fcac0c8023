// Stand-in for SQL Server Compact 3.5's SqlCeConnection: the database file is an SQLite file
// opened through Mono.Data.Sqlite. The password lives inside the file (table SqlCePassword);
// a file without one opens with any password.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = string.Empty;
        private string dataSource = string.Empty;
        private string password = string.Empty;

        internal SqliteConnection Inner { get; private set; }

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? string.Empty;
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                dataSource = builder.ContainsKey("Data Source") ? Convert.ToString(builder["Data Source"]).Trim() : string.Empty;
                password = builder.ContainsKey("Password") ? Convert.ToString(builder["Password"]).Trim() : string.Empty;
            }
        }

        internal string Password { get { return password; } }

        public override string Database { get { return dataSource; } }

        public override string DataSource { get { return dataSource; } }

        /// <summary>
        /// Returns a fixed string, whereas SQL Server Compact reports the full build number of its
        /// engine.
        /// </summary>
        public override string ServerVersion { get { return "3.5"; } }

        public override ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        /// <summary>
        /// SQL Server Compact throws InvalidOperationException when the connection is already open.
        /// Here a second Open instead opens a fresh SQLite connection and replaces Inner without
        /// closing the one it held.
        /// </summary>
        public override void Open()
        {
            if (!File.Exists(dataSource))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + dataSource + " ]");
            Inner = new SqliteConnection("Data Source=" + dataSource.Replace('\\', Path.DirectorySeparatorChar));
            Inner.Open();
            string stored = SqlCeEngine.StoredPassword(Inner);
            if (stored != null && stored != password)
            {
                Close();
                throw new SqlCeException("The specified password does not match the database password. [ Data Source = " + dataSource + " ]");
            }
            using (SqliteCommand pragma = new SqliteCommand("PRAGMA foreign_keys = ON", Inner))
                pragma.ExecuteNonQuery();
        }

        public override void Close()
        {
            if (Inner != null)
            {
                Inner.Dispose();
                Inner = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, Inner.BeginTransaction(), isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand(null, this);
        }
    }
}
