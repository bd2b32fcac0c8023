// Stand-in for SQL Server Compact 3.5's SqlCeDataReader over an SQLite reader. LINQ to SQL
// compiles its row readers against this type; the typed getters convert SQLite's storage
// classes (64-bit integers, reals, text) to the type the mapping asks for. The program's
// integers are all int, as SQL CE's keys and counts are: SQLite's 64-bit INTEGER is handed on
// as Int32, also in the schema from which LINQ to SQL buffers a result it reads twice.
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        private static readonly IFormatProvider Invariant = CultureInfo.InvariantCulture;

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }

        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override void Close() { inner.Close(); }
        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
            {
                if ((Type)row["DataType"] == typeof(long)) row["DataType"] = typeof(int);
            }
            return schema;
        }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal)
        {
            Type type = inner.GetFieldType(ordinal);
            return type == typeof(long) ? typeof(int) : type;
        }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override object GetValue(int ordinal)
        {
            object value = inner.GetValue(ordinal);
            // In SQL Server Compact a bigint column gives Int64, but here every SQLite integer is
            // returned as Int32. Convert.ToInt32 throws OverflowException for a value outside the
            // Int32 range, such as 3000000000.
            return value is long ? Convert.ToInt32(value) : value;
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }

        /// <summary>
        /// SQL Server Compact's typed getters require the column's own type and throw
        /// InvalidCastException otherwise. These getters instead convert the stored value with
        /// Convert and the invariant culture, so GetBoolean accepts an integer 0 or 1 and
        /// GetDateTime parses a text column.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal), Invariant); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal), Invariant); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal), Invariant); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal), Invariant); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal), Invariant); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal), Invariant); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal), Invariant); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal), Invariant); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal), Invariant); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal), Invariant); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal), Invariant); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }
    }
}
