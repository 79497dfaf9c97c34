// Small stand-in for SQL Server Compact over SQLite (System.Data.SQLite 1.0.115.5).
// Turns a SQL Server Compact connection string into the one SQLite opens, for the raw path
// (SqlCeConnection, SqlCeEngine) and for Entity Framework (ConfiguracionEF) alike, so both
// open the same file with the same options and read the same types.
using System.Data.SQLite;
using System.IO;
using System.Text;

namespace System.Data.SqlServerCe
{
    internal static class CadenaConexion
    {
        // Added unless the string names them: a rollback journal deleted at each commit leaves
        // nothing beside the file (a WAL file outlives a file swapped in under the same name, and
        // SQLite replays it into the new one), a connection waits up to 30 s for another's lock,
        // text GUIDs compare the same from both paths, and a missing file is an error as it was.
        private static readonly string[,] opciones =
        {
            { "journal mode", "Journal Mode=Delete" },
            { "synchronous", "Synchronous=Normal" },
            { "binaryguid", "BinaryGUID=False" },
            { "failifmissing", "FailIfMissing=True" },
            { "busytimeout", "BusyTimeout=30000" }
        };

        internal static string Normalizar(string cadena)
        {
            if (string.IsNullOrEmpty(cadena))
                return cadena;

            var resultado = new StringBuilder();
            var claves = new StringBuilder(";");
            foreach (string parte in cadena.Split(';'))
            {
                int igual = parte.IndexOf('=');
                if (igual < 0)
                    continue;
                string clave = parte.Substring(0, igual).Trim();
                string valor = parte.Substring(igual + 1).Trim();
                string nombre = clave.ToLowerInvariant();
                if (nombre == "data source")
                    valor = RutaArchivo(valor);
                resultado.Append(clave).Append('=').Append(valor).Append(';');
                claves.Append(nombre).Append(';');
            }
            for (int i = 0; i < opciones.GetLength(0); i++)
            {
                if (claves.ToString().IndexOf(";" + opciones[i, 0] + ";", StringComparison.Ordinal) < 0)
                    resultado.Append(opciones[i, 1]).Append(';');
            }
            return resultado.ToString();
        }

        // The decimal columns of the schema are declared numeric_real (Model/JALTATOR.sql): each
        // connection reads them as Decimal, as SQL Server Compact read numeric.
        internal static void TiposDecimales(SQLiteConnection conexion)
        {
            conexion.Flags |= SQLiteConnectionFlags.UseConnectionTypes;
            conexion.AddTypeMapping("numeric_real", DbType.Decimal, false);
        }

        // One absolute path with '/' for the file: |DataDirectory| and relative paths are taken from
        // the application folder, as SQL Server Compact found the database beside the program.
        private static string RutaArchivo(string valor)
        {
            string ruta = valor.Trim('"', '\'');
            if (ruta == ":memory:")
                return ruta;
            if (ruta.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
            {
                string carpeta = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(carpeta))
                    carpeta = AppDomain.CurrentDomain.BaseDirectory;
                ruta = carpeta + "/" + ruta.Substring("|DataDirectory|".Length);
            }
            ruta = ruta.Replace('\\', '/');
            if (!Path.IsPathRooted(ruta))
                ruta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ruta);
            return Path.GetFullPath(ruta);
        }
    }
}
