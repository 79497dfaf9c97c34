// Small stand-in for SQL Server Compact over SQLite (System.Data.SQLite 1.0.115.5).
// SqlCeDataReader: reads the rows that SqlCeCommand.ExecuteReader has already fetched from SQLite,
// so a reader left open holds no lock on the file and its command can run again.
using System.Collections;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataReader : DbDataReader
    {
        private readonly DataTableReader filas;

        /// <summary>
        /// Unlike the SQL Server Compact reader, which reads the database as Read advances, this
        /// one walks a DataTable that was filled before it was built, so Read never touches the
        /// file.
        /// </summary>
        internal SqlCeDataReader(DataTable tabla)
        {
            filas = tabla.CreateDataReader();
        }

        public override object this[int ordinal] { get { return filas[ordinal]; } }
        public override object this[string name] { get { return filas[name]; } }
        public override int Depth { get { return filas.Depth; } }
        public override int FieldCount { get { return filas.FieldCount; } }
        public override bool HasRows { get { return filas.HasRows; } }
        public override bool IsClosed { get { return filas.IsClosed; } }
        public override int RecordsAffected { get { return filas.RecordsAffected; } }

        public override bool Read() { return filas.Read(); }
        public override bool NextResult() { return filas.NextResult(); }
        public override void Close() { filas.Close(); }
        public override DataTable GetSchemaTable() { return filas.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return filas.GetEnumerator(); }

        public override string GetName(int ordinal) { return filas.GetName(ordinal); }
        public override int GetOrdinal(string name) { return filas.GetOrdinal(name); }
        /// <summary>
        /// Gives the .NET type name of the DataTable column, such as Int32 or String, not the SQL
        /// Server Compact type name that the library's reader gives.
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return filas.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return filas.GetFieldType(ordinal); }
        public override object GetValue(int ordinal) { return filas.GetValue(ordinal); }
        public override int GetValues(object[] values) { return filas.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return filas.IsDBNull(ordinal); }

        public override bool GetBoolean(int ordinal) { return filas.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return filas.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return filas.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return filas.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return filas.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return filas.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return filas.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return filas.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return filas.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return filas.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return filas.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return filas.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return filas.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return filas.GetString(ordinal); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                filas.Dispose();
            base.Dispose(disposing);
        }
    }
}
