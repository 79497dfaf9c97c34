// Small stand-in for SQL Server Compact over SQLite (System.Data.SQLite 1.0.115.5).
// SqlCeTransaction: the SQLite transaction of a connection; every command of that connection runs in
// it until Commit. Closing the connection first rolls it back.
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public class SqlCeTransaction
    {
        private readonly SQLiteTransaction transaccion;

        internal SqlCeTransaction(SQLiteTransaction transaccion)
        {
            this.transaccion = transaccion;
        }

        public void Commit()
        {
            transaccion.Commit();
        }
    }
}
