// Small stand-in for SQL Server Compact over SQLite (System.Data.SQLite 1.0.115.5).
// SqlCeParameter: a name, a type and a value, bound to SQLite when the command runs.
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public class SqlCeParameter
    {
        // null until a type is given: SQLite then takes it from the value, as AddWithValue did.
        private DbType? tipo;

        public SqlCeParameter()
        {
        }

        internal SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        internal SqlCeParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
            tipo = TipoDe(dbType);
        }

        public string ParameterName { get; set; }

        public DbType DbType
        {
            get { return tipo ?? DbType.Object; }
            set { tipo = value; }
        }

        public object Value { get; set; }

        internal SQLiteParameter ParaSQLite(string nombre)
        {
            // A C# null goes to the database as NULL.
            object valor = Value ?? DBNull.Value;
            if (tipo.HasValue)
                return new SQLiteParameter(nombre, tipo.Value) { Value = valor };
            return new SQLiteParameter(nombre, valor);
        }

        private static DbType TipoDe(SqlDbType dbType)
        {
            switch (dbType)
            {
                case SqlDbType.Int:
                    return DbType.Int32;
                case SqlDbType.SmallInt:
                    return DbType.Int16;
                case SqlDbType.Decimal:
                    return DbType.Decimal;
                case SqlDbType.DateTime:
                    return DbType.DateTime;
                case SqlDbType.NVarChar:
                case SqlDbType.NText:
                    return DbType.String;
                default:
                    return DbType.Object;
            }
        }
    }
}
