// Small stand-in for SQL Server Compact over SQLite (System.Data.SQLite 1.0.115.5).
// SqlCeEngine: checks the database file with SQLite's own checks and rebuilds it to repair it.
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine
    {
        private readonly string cadena;

        public SqlCeEngine(string connectionString)
        {
            cadena = connectionString;
        }

        public bool Verify()
        {
            return Verify(VerifyOption.Default);
        }

        // Default runs SQLite's quick check, Enhanced its full integrity check (indexes too).
        public bool Verify(VerifyOption option)
        {
            using (var conexion = new SQLiteConnection(CadenaConexion.Normalizar(cadena)))
            {
                conexion.Open();
                string pragma = option == VerifyOption.Enhanced ? "PRAGMA integrity_check" : "PRAGMA quick_check";
                using (var comando = new SQLiteCommand(pragma, conexion))
                {
                    return "ok".Equals(comando.ExecuteScalar() as string, StringComparison.OrdinalIgnoreCase);
                }
            }
        }

        // SQLite rebuilds the rows it can still read: in place when the destination is this database,
        // else into the destination file.
        public void Repair(string connectionString, RepairOption options)
        {
            using (var conexion = new SQLiteConnection(CadenaConexion.Normalizar(cadena)))
            {
                conexion.Open();
                string destino = connectionString == null ? null : new SQLiteConnectionStringBuilder(CadenaConexion.Normalizar(connectionString)).DataSource;
                using (var comando = new SQLiteCommand("VACUUM", conexion))
                {
                    if (destino != null && destino != conexion.FileName)
                    {
                        comando.CommandText = "VACUUM INTO @destino";
                        comando.Parameters.AddWithValue("@destino", destino);
                    }
                    comando.ExecuteNonQuery();
                }
            }
        }
    }

    public enum VerifyOption
    {
        Default,
        Enhanced
    }

    public enum RepairOption
    {
        RecoverCorruptedRows
    }
}
