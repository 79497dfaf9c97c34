// Small stand-in for SQL Server Compact over SQLite (System.Data.SQLite 1.0.115.5).
// SqlCeCommand: runs its text on SQLite after mending what only SQL Server Compact accepted:
// DELETE without FROM, INFORMATION_SCHEMA.Columns, parameter names written in another case.
// A reader is read whole before it is handed back, so the command (and the file) is free again
// while the caller still reads it, as SQL Server Compact allowed. A column without declared type
// (an expression) is typed from all its rows, not from the first one as System.Data.SQLite does.
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    public class SqlCeCommand : IDisposable
    {
        private static readonly Regex deleteSinFrom = new Regex(@"^\s*delete\s+(?!from\b)", RegexOptions.IgnoreCase);
        private static readonly Regex columnasEsquema = new Regex(@"^\s*select\s+\*\s+from\s+information_schema\.columns\s*;?\s*$", RegexOptions.IgnoreCase);
        private const string columnasSQLite = "SELECT m.name AS TABLE_NAME, p.name AS COLUMN_NAME FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'";

        private readonly SqlCeParameterCollection parametros = new SqlCeParameterCollection();
        private SQLiteCommand comando;

        public SqlCeCommand()
        {
            CommandType = CommandType.Text;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
            : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        // SQLite runs every command of the connection in the transaction that is open on it.
        public SqlCeCommand(string commandText, SqlCeConnection connection, SqlCeTransaction transaction)
            : this(commandText, connection)
        {
        }

        public SqlCeConnection Connection { get; set; }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public SqlCeParameterCollection Parameters
        {
            get { return parametros; }
        }

        // SQLite compiles the text when it runs it.
        public void Prepare()
        {
        }

        public int ExecuteNonQuery()
        {
            return Preparar().ExecuteNonQuery();
        }

        public SqlCeDataReader ExecuteReader()
        {
            var tabla = new DataTable();
            Llenar(tabla);
            return new SqlCeDataReader(tabla);
        }

        // The rows of the text in the table. A real number in a column without declared type (such
        // as COALESCE(AO.Precio,0)) makes the column decimal: here only numeric columns hold real
        // numbers, and SQL Server Compact typed an expression on them numeric on every row.
        internal int Llenar(DataTable tabla)
        {
            using (SQLiteDataReader lector = Preparar().ExecuteReader())
            {
                var tipos = new Type[lector.FieldCount];
                for (int i = 0; i < tipos.Length; i++)
                    tipos[i] = lector.GetFieldType(i);
                var filas = new List<object[]>();
                while (lector.Read())
                {
                    var valores = new object[tipos.Length];
                    lector.GetValues(valores);
                    filas.Add(valores);
                }
                for (int i = 0; i < tipos.Length; i++)
                {
                    if (lector.GetDataTypeName(i) == "" && filas.Exists(f => f[i] is double))
                        tipos[i] = typeof(decimal);
                    tabla.Columns.Add(lector.GetName(i), tipos[i]);
                }
                foreach (object[] valores in filas)
                    tabla.LoadDataRow(valores, true);
                return filas.Count;
            }
        }

        public void Dispose()
        {
            if (comando != null)
                comando.Dispose();
            comando = null;
        }

        // The SQLite command for the current text, with each parameter the text names bound to the
        // value of the parameter of that name in any case.
        internal SQLiteCommand Preparar()
        {
            string texto = CommandText ?? "";
            if (columnasEsquema.IsMatch(texto))
                texto = columnasSQLite;
            else
                texto = deleteSinFrom.Replace(texto, "DELETE FROM ", 1);

            if (comando == null || comando.Connection != Connection.conexion)
            {
                if (comando != null)
                    comando.Dispose();
                comando = new SQLiteCommand(Connection.conexion);
            }
            if (comando.CommandText != texto)
                comando.CommandText = texto;

            comando.Parameters.Clear();
            foreach (string nombre in NombresParametros(texto))
            {
                SqlCeParameter parametro = parametros.Buscar(nombre);
                if (parametro != null)
                    comando.Parameters.Add(parametro.ParaSQLite(nombre));
            }
            return comando;
        }

        // The @names of the text in order, once each, outside quotes and comments.
        private static List<string> NombresParametros(string texto)
        {
            var nombres = new List<string>();
            int i = 0;
            while (i < texto.Length)
            {
                char c = texto[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    char cierre = c == '[' ? ']' : c;
                    i = texto.IndexOf(cierre, i + 1);
                    if (i < 0)
                        break;
                    i++;
                }
                else if (c == '-' && i + 1 < texto.Length && texto[i + 1] == '-')
                {
                    i = texto.IndexOf('\n', i);
                    if (i < 0)
                        break;
                }
                else if (c == '/' && i + 1 < texto.Length && texto[i + 1] == '*')
                {
                    i = texto.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    if (i < 0)
                        break;
                    i += 2;
                }
                else if (c == '@')
                {
                    var nombre = new StringBuilder("@");
                    i++;
                    while (i < texto.Length && (char.IsLetterOrDigit(texto[i]) || texto[i] == '_'))
                        nombre.Append(texto[i++]);
                    if (nombre.Length > 1 && !nombres.Contains(nombre.ToString()))
                        nombres.Add(nombre.ToString());
                }
                else
                {
                    i++;
                }
            }
            return nombres;
        }
    }
}
