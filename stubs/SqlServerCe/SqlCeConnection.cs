// Small stand-in for SQL Server Compact over SQLite (System.Data.SQLite 1.0.115.5).
// SqlCeConnection: a SQLite connection on the file the SQL Server Compact connection string names.
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SQLiteConnection conexion;

        public SqlCeConnection(string connectionString)
        {
            conexion = new SQLiteConnection(CadenaConexion.Normalizar(connectionString));
            CadenaConexion.TiposDecimales(conexion);
        }

        public ConnectionState State
        {
            get { return conexion.State; }
        }

        public void Open()
        {
            conexion.Open();
        }

        public void Close()
        {
            conexion.Close();
        }

        public void Dispose()
        {
            conexion.Dispose();
        }

        public SqlCeTransaction BeginTransaction()
        {
            return new SqlCeTransaction(conexion.BeginTransaction());
        }

        public SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(null, this);
        }

        // "Tables" and "Columns" give TABLE_NAME and COLUMN_NAME as SQL Server Compact did.
        public DataTable GetSchema(string collectionName)
        {
            return conexion.GetSchema(collectionName);
        }
    }
}
