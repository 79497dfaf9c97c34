/*
 * Brings a local SQL Server Compact database up to date. It reads the stored schema version, asks
 * a remote updater for the SQL scripts beyond that version, splits them into batches, runs them
 * and records the new version. EjecutarActualizacion drives the sequence: ObtenerActualizacion
 * fills sqlScripts, ParseSQLScript turns them into sqlCommands, and EjecutaComandosEnDB runs them
 * and writes SLAX_DBVERSION. Mensajes gathers one OK or ERR line per command. ScriptEjecutado
 * separately infers a version from which columns exist.
 */
using Briletia.Ventas.Cliente.JALTATOR.Actualizador;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace Fenrora.Actualizador.DB
{
    public class DBUpdate
    {
        #region Propiedades
        private string cadenaConexion;
        /// <summary>
        /// -1 means the version has not been read yet; ObtenerVersionActual only queries while it
        /// is -1, so setting VersionActual beforehand decides which scripts are requested.
        /// </summary>
        private int versionActual;
        private List<TMSQLScript> sqlScripts;
        private List<string> sqlCommands;
        private bool baseActualizada;
        public int VersionActual
        {
            get { return versionActual; }
            set { this.versionActual = value; }
        }
        public List<string> Mensajes { get; set; }
        public bool BaseActualizada { get { return baseActualizada; } }
        #endregion

        #region Constructor
        public DBUpdate()
        {
            this.cadenaConexion = Briletia.Ventas.Cliente.JALTATOR.DataHelper.ConnectionString();
            versionActual = -1;
            sqlScripts = new List<TMSQLScript>();
            sqlCommands = new List<string>();
            Mensajes = new List<string>();
        }
        #endregion

        #region Metodos
        private void ObtenerVersionActual()
        {
            if (versionActual == -1)
            {
                SqlCeConnection sqlConnection = new SqlCeConnection(cadenaConexion);
                sqlConnection.Open();
                SqlCeCommand sqlCommand = new SqlCeCommand();
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = "SELECT VALOR FROM SYSTEMPARAMETERS WHERE CODIGO = 'SLAX_DBVERSION'";
                SqlCeDataReader reader = sqlCommand.ExecuteReader();
                // With no row the condition short-circuits and versionActual stays -1; a value
                // that does not parse as an integer leaves it at 0.
                if (reader.Read() && reader[0] != null && !int.TryParse(reader[0].ToString(), out versionActual))
                {
                    versionActual = 0;
                }
            }
        }
        private void ObtenerActualizacion()
        {
            string listEntryAssemblyName = Assembly.GetExecutingAssembly().ManifestModule.Name;
            FileVersionInfo processorVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            //Obtengo version actual de la base de datos
            this.ObtenerVersionActual();
            Briletia.Ventas.Cliente.JALTATOR.Actualizador.Actualizador actualizador = new Briletia.Ventas.Cliente.JALTATOR.Actualizador.Actualizador();
            actualizador.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Briletia.Ventas.Cliente.JALTATOR.Program.BriletiaJALTATORSesionView);
            //Obtengo la actualización de la DB que el sistema requiere
            string retorno = actualizador.ObtenerActualizacionesDB(versionActual, listEntryAssemblyName.Substring(0, listEntryAssemblyName.Length - 4));
            // On a null reply sqlScripts keeps its earlier contents, empty after construction, so
            // EjecutarActualizacion runs nothing.
            if (retorno != null)
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                sqlScripts = serializer.Deserialize<List<TMSQLScript>>(retorno);
            }
        }
        private void ParseSQLScript()
        {
            // Scripts run in ascending DBVersion order. Each script is split on " GO " with a
            // space on both sides, ignoring case, so "A GO B" yields "A" and "B". A GO next to a
            // line break does not split. Empty pieces are skipped, but whitespace-only pieces are
            // not.
            foreach (TMSQLScript script in sqlScripts.OrderBy(e => e.DBVersion))
            {
                string[] sqlParts = Regex.Split(script.SQL, " GO ", RegexOptions.IgnoreCase);
                foreach (string sql in sqlParts)
                {
                    if (!string.IsNullOrEmpty(sql))
                    {
                        sqlCommands.Add(sql);
                    }
                }
            }
        }
        public List<string> EjecutarActualizacion()
        {
            this.ObtenerActualizacion();
            if (sqlScripts.Count > 0)
            {
                this.ParseSQLScript();
                this.EjecutaComandosEnDB();
            }
            return Mensajes;
        }
        private void EjecutaComandosEnDB()
        {
            SqlCeConnection sqlConnection = new SqlCeConnection(cadenaConexion);
            sqlConnection.Open();
            SqlCeCommand sqlCommand = new SqlCeCommand();
            sqlCommand.Connection = sqlConnection;
            //Ejecuto los scripts
            foreach (string sql in sqlCommands)
            {
                // Each command has its own try, so a failing statement is logged as ERR and the
                // rest still run.
                try
                {
                    sqlCommand.CommandText = sql;
                    sqlCommand.ExecuteNonQuery();
                    Mensajes.Add("OK: " + sql);
                }
                catch (Exception ex)
                {
                    Mensajes.Add("ERR: " + sql + " msj: " + ex.Message);
                }
            }
            // The recorded version is the highest DBVersion among the fetched scripts, whatever
            // the command results were; scripts 5, 6 and 7 store 7.
            int version = sqlScripts.Select(e => e.DBVersion).Max();
            sqlCommand.CommandText = "SELECT VALOR FROM SYSTEMPARAMETERS WHERE CODIGO = 'SLAX_DBVERSION'";
            SqlCeDataReader reader = sqlCommand.ExecuteReader();
            // An existing row is overwritten. Otherwise a new row gets the next PARAMETERID, max
            // plus one, or 1 when the table is empty.
            if (reader.Read() && reader[0] != null)
            {
                sqlCommand.CommandText = "UPDATE SYSTEMPARAMETERS SET VALOR='" + version.ToString() + "' WHERE CODIGO='SLAX_DBVERSION'";
            }
            else
            {
                sqlCommand.CommandText = "INSERT INTO SYSTEMPARAMETERS (PARAMETERID, CODIGO, VALOR) SELECT COALESCE(MAX(PARAMETERID), 0) + 1, 'SLAX_DBVERSION', @VALOR FROM SYSTEMPARAMETERS";
                sqlCommand.Parameters.AddWithValue("@VALOR", version.ToString());
            }
            sqlCommand.ExecuteNonQuery();
            sqlConnection.Close();
            sqlConnection.Dispose();
            // Set only after the version is written; an exception while opening the connection or
            // writing the version leaves it false.
            baseActualizada = true;
        }
        /// <summary>
        /// Starts at 9 and lowers the result for each missing column. The checks run in the order
        /// 7, 6, 5, 4, so the lowest missing step wins. With only Articulo.IVA missing the result
        /// is 6. With ValorOrdenPago.CUIT and PedidoItem.ConsultaDisponibilidadID both missing it
        /// is 4. It also loads versionActual as a side effect.
        /// </summary>
        public int ScriptEjecutado()
        {
            ObtenerVersionActual();
            int res = 9;

            SqlCeConnection sqlConnection = new SqlCeConnection(cadenaConexion);
            sqlConnection.Open();
            SqlCeCommand sqlCommand = new SqlCeCommand();
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandText = "SELECT * FROM INFORMATION_SCHEMA.Columns";
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(sqlCommand);
            DataSet d = new DataSet();
            // The metadata of every column in every table lands in Tables[0], and the Select calls
            // below filter it by table and column name.
            adapter.Fill(d);
            sqlConnection.Close();
            sqlConnection.Dispose();
            if (d.Tables.Count > 0)
            {
                //7
                var rows = d.Tables[0].Select("TABLE_NAME = 'ValorOrdenPago' and COLUMN_NAME='CUIT'");
                if (rows.Length == 0)
                {
                    res = 7;
                }
                //6
                rows = d.Tables[0].Select("TABLE_NAME = 'Articulo' and COLUMN_NAME='IVA'");
                if (rows.Length == 0)
                {
                    res = 6;
                }
                rows = d.Tables[0].Select("TABLE_NAME = 'ArticuloOferta' and COLUMN_NAME='PorcentajeDescuento'");
                if (rows.Length == 0)
                {
                    res = 5;
                }
                rows = d.Tables[0].Select("TABLE_NAME = 'PedidoItem' and COLUMN_NAME='ConsultaDisponibilidadID'");
                if (rows.Length == 0)
                {
                    res = 4;
                }
            }

            return res;
        }
        #endregion

    }
}
