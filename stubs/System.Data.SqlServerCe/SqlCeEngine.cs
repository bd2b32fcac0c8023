// Stand-in for SQL Server Compact 3.5's SqlCeEngine: Verify checks that the file opens with the
// given password and passes SQLite's integrity check; Compact into the same file (empty Data
// Source) sets the password that the file holds.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine : IDisposable
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public bool Verify()
        {
            try
            {
                using (SqlCeConnection connection = new SqlCeConnection(connectionString))
                {
                    connection.Open();
                    using (SqliteCommand check = new SqliteCommand("PRAGMA integrity_check", connection.Inner))
                        return Convert.ToString(check.ExecuteScalar()) == "ok";
                }
            }
            catch (DbException)
            {
                return false;
            }
        }

        public void Compact(string destinationConnectionString)
        {
            SqlCeConnection destination = new SqlCeConnection(destinationConnectionString);
            // SQL Server Compact writes a compacted copy into another Data Source; this stub
            // throws for any non-empty one instead.
            if (destination.DataSource.Length > 0)
                throw new NotSupportedException("Compact into another file is not supported by this stand-in.");
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();
                // Unlike the real engine, nothing is compacted here: only the password table is
                // recreated and refilled.
                using (SqliteCommand command = new SqliteCommand(
                    "CREATE TABLE IF NOT EXISTS SqlCePassword (Password TEXT); DELETE FROM SqlCePassword;", connection.Inner))
                    command.ExecuteNonQuery();
                if (destination.Password.Length == 0) return;
                using (SqliteCommand command = new SqliteCommand("INSERT INTO SqlCePassword (Password) VALUES (@password)", connection.Inner))
                {
                    command.Parameters.AddWithValue("@password", destination.Password);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>The password the file holds, or null for a file without one.</summary>
        internal static string StoredPassword(SqliteConnection connection)
        {
            using (SqliteCommand command = new SqliteCommand(
                "SELECT Password FROM SqlCePassword", connection))
            {
                try { return (string)command.ExecuteScalar(); }
                catch (SqliteException) { return null; }
            }
        }

        public void Dispose() { }
    }

    public sealed class SqlCeException : DbException
    {
        public SqlCeException(string message) : base(message)
        {
            Errors = new SqlCeErrorCollection(new SqlCeError(message));
        }

        public SqlCeErrorCollection Errors { get; private set; }
    }

    public sealed class SqlCeErrorCollection : Collections.IEnumerable
    {
        private readonly SqlCeError[] errors;

        internal SqlCeErrorCollection(params SqlCeError[] errors) { this.errors = errors; }

        public Collections.IEnumerator GetEnumerator() { return errors.GetEnumerator(); }
    }

    public sealed class SqlCeError
    {
        internal SqlCeError(string message) { Message = message; }

        public string Message { get; private set; }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        private readonly IsolationLevel isolationLevel;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.isolationLevel = isolationLevel;
            Inner = inner;
        }

        internal SqliteTransaction Inner { get; private set; }

        protected override DbConnection DbConnection { get { return connection; } }

        public override IsolationLevel IsolationLevel { get { return isolationLevel; } }

        public override void Commit() { Inner.Commit(); }

        public override void Rollback() { Inner.Rollback(); }
    }

    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection() { return new SqlCeConnection(); }

        public override DbCommand CreateCommand() { return new SqlCeCommand(); }

        /// <summary>
        /// The real factory returns a SqlCeParameter; this stub returns a SqliteParameter.
        /// </summary>
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
    }
}
