// Stand-in for SQL Server Compact 3.5's SqlCeCommand: runs on SQLite, translating the forms of
// SQL CE SQL that LINQ to SQL sends and SQLite lacks (SELECT TOP (n), @@IDENTITY, and the
// CONVERT(NVarChar(n), ...) of a ToString() on a text column, which SQLite's dynamic typing
// does not need).
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private static readonly Regex Top = new Regex(@"^\s*SELECT\s+TOP\s*\((\d+)\)(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        private static readonly Regex ToNVarChar = new Regex(@"CONVERT\(NVarChar\((\d+|MAX)\),", RegexOptions.IgnoreCase);
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }

        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }

        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }

        protected override DbConnection DbConnection { get { return connection; } set { connection = (SqlCeConnection)value; } }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (SqlCeTransaction)value; } }

        public override void Cancel() { inner.Cancel(); }

        /// <summary>
        /// Does nothing in this stub, whereas SQL Server Compact's Prepare compiles the command on
        /// the data source; here the SQL is translated and bound only when an Execute method runs.
        /// </summary>
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        internal static string Translate(string sql)
        {
            sql = ToNVarChar.Replace(sql.Replace("CONVERT(Int,@@IDENTITY)", "last_insert_rowid()"), "(");
            Match top = Top.Match(sql);
            return top.Success ? "SELECT" + top.Groups[2].Value.TrimEnd() + " LIMIT " + top.Groups[1].Value : sql;
        }

        private SqliteCommand Bind()
        {
            inner.Connection = connection.Inner;
            inner.Transaction = transaction == null ? null : transaction.Inner;
            inner.CommandText = Translate(CommandText);
            return inner;
        }

        public override int ExecuteNonQuery()
        {
            // Failures are rethrown as SqlCeException carrying only SQLite's message text, not a
            // SQL Server Compact error code.
            try { return Bind().ExecuteNonQuery(); }
            catch (SqliteException e) { throw new SqlCeException(e.Message); }
        }

        public override object ExecuteScalar()
        {
            try { return Bind().ExecuteScalar(); }
            catch (SqliteException e) { throw new SqlCeException(e.Message); }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            try { return new SqlCeDataReader(Bind().ExecuteReader(behavior)); }
            catch (SqliteException e) { throw new SqlCeException(e.Message); }
        }
    }
}
