// Small stand-in for SQL Server Compact over SQLite (System.Data.SQLite 1.0.115.5).
// SqlCeParameterCollection: the parameters of a command; a name is found in any case, as SQL
// Server Compact found it.
using System.Collections.Generic;

namespace System.Data.SqlServerCe
{
    public class SqlCeParameterCollection
    {
        private readonly List<SqlCeParameter> lista = new List<SqlCeParameter>();

        public SqlCeParameter Add(string parameterName, SqlDbType dbType)
        {
            return Add(new SqlCeParameter(parameterName, dbType));
        }

        // SQLite keeps text of any length: the size is not needed.
        public SqlCeParameter Add(string parameterName, SqlDbType dbType, int size)
        {
            return Add(new SqlCeParameter(parameterName, dbType));
        }

        public SqlCeParameter Add(SqlCeParameter value)
        {
            lista.Add(value);
            return value;
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlCeParameter(parameterName, value));
        }

        public void Clear()
        {
            lista.Clear();
        }

        public SqlCeParameter this[string parameterName]
        {
            get
            {
                SqlCeParameter parametro = Buscar(parameterName);
                if (parametro == null)
                    throw new IndexOutOfRangeException("No hay un parámetro " + parameterName + " en la colección.");
                return parametro;
            }
        }

        // The parameter of that name: written the same first, else in any case.
        internal SqlCeParameter Buscar(string nombre)
        {
            SqlCeParameter parametro = lista.Find(p => p.ParameterName == nombre);
            if (parametro == null)
                parametro = lista.Find(p => string.Equals(p.ParameterName, nombre, StringComparison.OrdinalIgnoreCase));
            return parametro;
        }
    }
}
