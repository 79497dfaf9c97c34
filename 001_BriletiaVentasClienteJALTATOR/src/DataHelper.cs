/*
 * Loads and saves the local SQL Server Compact data this client works with, and keeps shared
 * in-memory copies of it in static DataTables for the rest of the program. Every database method
 * gets its connection string from ConnectionString(), which caches it after decrypting the
 * password part. The account-statement methods replace rows in CtaCteCliente, SincronizarPedidos
 * merges incoming orders through the Entity Framework context, and CrearXmlRegistro writes the
 * user's details to a local XML file and then refreshes the company and client tables. The article
 * catalog is built by CargarCatalogoV2, either directly or on a BackgroundWorker started by
 * CargarCatalogoAsync, and is published by replacing ArticulosCompleto in one assignment at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Interfaces;


namespace Briletia.Ventas.Cliente.JALTATOR
{
    /// <summary>
    /// Mostly static helpers. The only instance state is the start and end times that
    /// CargarCatalogoAsync and its completion handler use.
    /// </summary>
    public class DataHelper
    {


        /// <summary>
        /// The full article catalog built by CargarCatalogoV2. It is null until a load succeeds,
        /// and a failed load leaves the previous table in place.
        /// </summary>
        public static DataTable ArticulosCompleto;
        /// <summary>
        /// Active categories. This is set by CargarDataSetRubro only when the query returns rows,
        /// so an empty result keeps the old value, which may still be null.
        /// </summary>
        public static DataTable Rubros;
        /// <summary>
        /// Active product brands, set by CargarDataSetMarca under the same "only when rows came
        /// back" rule.
        /// </summary>
        public static DataTable Marcas;
        /// <summary>
        /// Active vehicle brands, set by CargarDataSetVehiculoMarca under the same rule.
        /// </summary>
        public static DataTable VehiculoMarcas;
        public static DataTable Modelos;
        public static DataTable PedidosItem;
        public static DataTable Pedidos;
        /// <summary>
        /// Active companies, set by CargarDataSetEmpresa only when at least one row is returned.
        /// </summary>
        public static DataTable Empresas;
        /// <summary>
        /// True while the background catalog load runs. bgw_DoWork sets it on the worker thread and
        /// bgw_RunWorkerCompleted clears it. CargarCatalogoAsync checks it to avoid starting a
        /// second worker.
        /// </summary>
        public static bool estaCargandoCatalogo = false;

        /// <summary>
        /// Cache for ConnectionString(). It stays null or empty until a build succeeds, so a failed
        /// build is tried again on the next call.
        /// </summary>
        static string connectionString ;
        /// <summary>
        /// Returns the configured "ConnectionString" app setting with its password segment
        /// decrypted. Any failure, including a missing setting (AppSettings.Get then returns null
        /// and ToString throws), is logged and yields null.
        /// </summary>
        public static string ConnectionString()
        {
            try
            {
                // The work is done only on the first successful call. Later calls return the
                // cached string without reading configuration again.
                if (string.IsNullOrEmpty(connectionString))
                {
                    //Obtener password
                    string[] s = System.Configuration.ConfigurationManager.AppSettings.Get("ConnectionString").ToString().Split(';');
                    string cadena="";
                    string delimitador = "";

                    // Rebuilds the string segment by segment. For example, "Data
                    // Source=a.sdf;Password=X" becomes "Data Source=a.sdf" plus ";Password=" and
                    // the decrypted X. The separator is empty before the first segment, so no
                    // leading ';' appears.
                    foreach (string item in s)
                    {
                        // The match ignores case, so "password=" is found too. Only the text after
                        // the first '=' is decrypted, and the key is always rewritten as
                        // "Password=".
                        if (item.ToUpper().IndexOf("PASSWORD") >= 0)
                            cadena += delimitador + "Password=" + new Utiles.Seguridad().DecryptFromString64(item.Substring(item.IndexOf("=")+1));
                        else
                            cadena += delimitador + item;
                        delimitador = ";";
                    }
                    connectionString = cadena;
                }
                return connectionString;
            }
            catch (Exception e)
            {
                Utiles.Log.LogError("DataHelper.ConnectionString()", e);
                return null;
            }
        }

        /// <summary>
        /// Writes account-statement rows from a DataTable into CtaCteCliente. refreshBar is invoked
        /// with no arguments once per row written, or once when dt is empty, so a progress bar can
        /// advance. Returns true on success. On any exception it closes the connection and returns
        /// false.
        /// </summary>
        public static bool ActualizarCtaCteClientes(DataTable dt, Delegate refreshBar)
        {
            SqlCeConnection cnn = null;
            try
            {
                // With no rows nothing touches the database. The callback still fires once so the
                // caller's progress display moves on.
                if (dt.Rows.Count > 0)
                {
                    cnn = new SqlCeConnection(DataHelper.ConnectionString());
                    cnn.Open();
                    string strInsert = "INSERT INTO CtaCteCLIENTE (CtaCteClienteID, Fecha, ClienteID, EmpresaID, TipoComprobante, Numero, Total, Saldo, Descuento, Vencimiento, Nota, CodigoComprobante) VALUES (@CtaCteClienteID, @Fecha, @ClienteID, @EmpresaID, @TipoComprobante, @Numero, @Total, @Saldo, @Descuento, @Vencimiento, @Nota, @CodigoComprobante);";
                    string strUpdate = "update CtaCteCliente set CtaCteClienteID = @CtaCteClienteID , Fecha = @Fecha, ClienteID = @ClienteID, EmpresaID = @EmpresaID, TipoComprobante = @TipoComprobante, Numero = @Numero, Total = @Total, Saldo = @Saldo, Descuento = @Descuento, Vencimiento = @Vencimiento, Nota = @Nota, CodigoComprobante = @CodigoComprobante where CtaCteClienteID = @CtaCteClienteID";
                    
                    // Clears the whole CtaCteCliente table for all clients before any IDs are read
                    // back.
                    SqlCeCommand cmdI = new SqlCeCommand("delete CtaCteCliente ", cnn);
                    cmdI.ExecuteNonQuery();

                    var cmdSel = cnn.CreateCommand();
                    cmdSel.CommandText = "select CtaCteClienteID from CtaCteCliente ";
                    cmdSel.CommandType = CommandType.Text;
                    var da = new SqlCeDataAdapter(cmdSel);
                    DataTable dtDB = new DataTable();
                    da.Fill(dtDB);
                    // Builds a dictionary of the IDs currently stored. ToDictionary throws if the
                    // table returns the same ID twice.
                    var oDB = dtDB.AsEnumerable().ToDictionary(p => p["CtaCteClienteID"]);
                    // Selects the incoming rows whose CtaCteClienteID is not among the IDs just
                    // read. Only these rows go through the INSERT below.
                    var login = dt.AsEnumerable().Where(imp => !oDB.ContainsKey(imp["CtaCteClienteID"]));

                    cmdI = new SqlCeCommand(strInsert, cnn);
                    // The parameter types and NVarChar lengths define how each DataRow value is
                    // sent. Text longer than 4, 15, 400 or 10 characters for the sized columns
                    // does not fit these declarations.
                    cmdI.Parameters.Add("@CtaCteClienteID", SqlDbType.Int);                    
                    cmdI.Parameters.Add("@Fecha", SqlDbType.DateTime);
                    cmdI.Parameters.Add("@ClienteID", SqlDbType.Int);
                    cmdI.Parameters.Add("@EmpresaID", SqlDbType.Int);
                    cmdI.Parameters.Add("@TipoComprobante", SqlDbType.NVarChar, 4);
                    cmdI.Parameters.Add("@Numero", SqlDbType.NVarChar, 15);
                    cmdI.Parameters.Add("@Total", SqlDbType.Decimal);
                    cmdI.Parameters.Add("@Saldo", SqlDbType.Decimal);
                    cmdI.Parameters.Add("@Descuento", SqlDbType.Decimal);
                    cmdI.Parameters.Add("@Vencimiento", SqlDbType.DateTime);
                    cmdI.Parameters.Add("@Nota", SqlDbType.NVarChar, 400);
                    cmdI.Parameters.Add("@CodigoComprobante", SqlDbType.NVarChar, 10);                    

                    // Prepares once and then only swaps parameter values inside the loop, so the
                    // same command is reused for every row.
                    cmdI.Prepare();
                    foreach (var dtRow in login)
                    {
                        cmdI.Parameters["@CtaCteClienteID"].Value = dtRow["CtaCteClienteID"];
                        cmdI.Parameters["@Fecha"].Value = dtRow["Fecha"];
                        cmdI.Parameters["@ClienteID"].Value = dtRow["ClienteID"];
                        cmdI.Parameters["@EmpresaID"].Value = dtRow["EmpresaID"];
                        cmdI.Parameters["@TipoComprobante"].Value = dtRow["TipoComprobante"];
                        cmdI.Parameters["@Numero"].Value = dtRow["Numero"];
                        cmdI.Parameters["@Total"].Value = dtRow["Total"];                       
                        cmdI.Parameters["@Saldo"].Value = dtRow["Saldo"];
                        cmdI.Parameters["@Descuento"].Value = dtRow["Descuento"];
                        cmdI.Parameters["@Vencimiento"].Value = dtRow["Vencimiento"];
                        cmdI.Parameters["@Nota"].Value = dtRow["Nota"];
                        cmdI.Parameters["@CodigoComprobante"].Value = dtRow["CodigoComprobante"];                       

                        cmdI.ExecuteNonQuery();
                        if (refreshBar != null)
                            refreshBar.DynamicInvoke();                        
                    }

                    // The second pass takes the rows whose ID is in the dictionary read earlier
                    // and sends them through the UPDATE text on the same command and parameters.
                    var dtnoChanges = dtDB.AsEnumerable().ToDictionary(p => p["CtaCteClienteID"]);
                    login = dt.AsEnumerable().Where(imp => dtnoChanges.ContainsKey(imp["CtaCteClienteID"]));
                    // Swapping CommandText keeps the parameter collection, which matches because
                    // both statements use the same twelve names. The new text is then prepared
                    // again.
                    cmdI.CommandText = strUpdate;
                    cmdI.Prepare();
                    foreach (var dtRow in login)
                    {
                        cmdI.Parameters["@CtaCteClienteID"].Value = dtRow["CtaCteClienteID"];
                        cmdI.Parameters["@Fecha"].Value = dtRow["Fecha"];
                        cmdI.Parameters["@ClienteID"].Value = dtRow["ClienteID"];
                        cmdI.Parameters["@EmpresaID"].Value = dtRow["EmpresaID"];
                        cmdI.Parameters["@TipoComprobante"].Value = dtRow["TipoComprobante"];
                        cmdI.Parameters["@Numero"].Value = dtRow["Numero"];
                        cmdI.Parameters["@Total"].Value = dtRow["Total"];                       
                        cmdI.Parameters["@Saldo"].Value = dtRow["Saldo"];
                        cmdI.Parameters["@Descuento"].Value = dtRow["Descuento"];
                        cmdI.Parameters["@Vencimiento"].Value = dtRow["Vencimiento"];
                        cmdI.Parameters["@Nota"].Value = dtRow["Nota"];
                        cmdI.Parameters["@CodigoComprobante"].Value = dtRow["CodigoComprobante"];   

                        cmdI.ExecuteNonQuery();
                        if (refreshBar != null)
                            refreshBar.DynamicInvoke();                        
                    }
                    cmdI.Dispose();
                    cnn.Close();
                }
                else
                {
                    if (refreshBar != null)
                        refreshBar.DynamicInvoke();
                    
                }

                return true;
            }
            catch (Exception e)
            {
                if(cnn != null && cnn.State == ConnectionState.Open)
                    cnn.Close();
                // An exception whose message is exactly "CANCELAR" is treated as a cancellation
                // and is not logged. The method still returns false.
                if(e.Message != "CANCELAR")
                    Log.LogError("DataHelper.ActualizarCtaCteClientes()", e);
                return false;
            }
        }

        /// <summary>
        /// Replaces one client's statement rows with the given list. It deletes that client's rows
        /// and then inserts every item, with no update step. Returns false after logging on
        /// failure, and does not log when the message is "CANCELAR".
        /// </summary>
        public static bool ActualizarCtaCteClientes(List<CuentaCorriente> ctas, int clienteID)
        {
            SqlCeConnection cnn = null;
            try
            {
                cnn = new SqlCeConnection(DataHelper.ConnectionString());
                cnn.Open();
                string strInsert = "INSERT INTO CtaCteCLIENTE (CtaCteClienteID, Fecha, ClienteID, EmpresaID, TipoComprobante, Numero, Total, Saldo, Descuento, Vencimiento, Nota, CodigoComprobante) VALUES (@CtaCteClienteID, @Fecha, @ClienteID, @EmpresaID, @TipoComprobante, @Numero, @Total, @Saldo, @Descuento, @Vencimiento, @Nota, @CodigoComprobante);";
                // clienteID is an int, so the concatenated filter holds only its digits. Rows of
                // other clients are kept.
                SqlCeCommand cmdI = new SqlCeCommand("delete CtaCteCliente where clienteID=" + clienteID.ToString(), cnn);
                cmdI.ExecuteNonQuery();

                cmdI = new SqlCeCommand(strInsert, cnn);
                cmdI.Parameters.Add("@CtaCteClienteID", SqlDbType.Int);
                cmdI.Parameters.Add("@Fecha", SqlDbType.DateTime);
                cmdI.Parameters.Add("@ClienteID", SqlDbType.Int);
                cmdI.Parameters.Add("@EmpresaID", SqlDbType.Int);
                cmdI.Parameters.Add("@TipoComprobante", SqlDbType.NVarChar, 4);
                cmdI.Parameters.Add("@Numero", SqlDbType.NVarChar, 15);
                cmdI.Parameters.Add("@Total", SqlDbType.Decimal);
                cmdI.Parameters.Add("@Saldo", SqlDbType.Decimal);
                cmdI.Parameters.Add("@Descuento", SqlDbType.Decimal);
                cmdI.Parameters.Add("@Vencimiento", SqlDbType.DateTime);
                cmdI.Parameters.Add("@Nota", SqlDbType.NVarChar, 400);
                cmdI.Parameters.Add("@CodigoComprobante", SqlDbType.NVarChar, 10);

                cmdI.Prepare();
                // An empty list leaves the client with no statement rows, because the delete above
                // has already run.
                foreach (CuentaCorriente ctaCte in ctas)
                {
                    cmdI.Parameters["@CtaCteClienteID"].Value = ctaCte.CtaCteClienteID;
                    cmdI.Parameters["@Fecha"].Value = ctaCte.Fecha;
                    cmdI.Parameters["@ClienteID"].Value = ctaCte.ClienteID;
                    cmdI.Parameters["@EmpresaID"].Value = ctaCte.EmpresaID;
                    cmdI.Parameters["@TipoComprobante"].Value = ctaCte.TipoComprobante;
                    cmdI.Parameters["@Numero"].Value = ctaCte.Numero;
                    cmdI.Parameters["@Total"].Value = ctaCte.Total;
                    cmdI.Parameters["@Saldo"].Value = ctaCte.Saldo;
                    cmdI.Parameters["@Descuento"].Value = ctaCte.Descuento;
                    cmdI.Parameters["@Vencimiento"].Value = ctaCte.Vencimiento;
                    cmdI.Parameters["@Nota"].Value = ctaCte.Nota;
                    cmdI.Parameters["@CodigoComprobante"].Value = ctaCte.CodigoComprobante;

                    cmdI.ExecuteNonQuery();
                }
                cmdI.Dispose();
                cnn.Close();

                return true;
            }
            catch (Exception e)
            {
                if (cnn != null && cnn.State == ConnectionState.Open)
                    cnn.Close();
                if (e.Message != "CANCELAR")
                    Log.LogError("DataHelper.ActualizarCtaCteClientes()", e);
                return false;
            }
        }

        /// <summary>
        /// Loads active companies (Activa = 'Y') into Empresas. Errors are logged and not rethrown.
        /// </summary>
        public static void CargarDataSetEmpresa()
        {
            SqlCeConnection conexion = null;
            try
            {
                DataSet ds = new System.Data.DataSet();
                conexion = new SqlCeConnection(DataHelper.ConnectionString());
                conexion.Open();

                string sql = "";

                sql = "select E.* from Empresa E " + " where E.Activa = 'Y'";


                SqlCeCommand comando = new SqlCeCommand(sql, conexion);
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(comando);
                adapter.Fill(ds);

                // The shared table is replaced only when rows came back, so callers keep the last
                // non-empty list.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Empresas = ds.Tables[0];
                }

                conexion.Close();
            }
            catch (Exception e)
            {
                conexion.Close();
                Log.LogError("DataHelper.CargarDataSetEmpresa()", e);
            }
        }

        /// <summary>
        /// Loads active categories ordered by Descripcion into Rubros, keeping the old table when
        /// the query is empty.
        /// </summary>
        public static void CargarDataSetRubro()
        {
            SqlCeConnection conexion = null;
            try
            {
                DataSet ds = new System.Data.DataSet();
                conexion = new SqlCeConnection(DataHelper.ConnectionString());
                conexion.Open();

                string sql = "";

                sql = "select R.* from Rubro R " +
                    " where R.ACtivo = 'Y' " +
                    " order by Descripcion";


                SqlCeCommand comando = new SqlCeCommand(sql, conexion);
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(comando);
                adapter.Fill(ds);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    Rubros = ds.Tables[0];
                }

                conexion.Close();
            }
            catch (Exception e)
            {
                conexion.Close();
                Log.LogError("DataHelper.CargarDataSetRubro()", e);
            }
        }

        /// <summary>
        /// Loads active product brands ordered by Descripcion into Marcas, with the same
        /// empty-result rule.
        /// </summary>
        public static void CargarDataSetMarca()
        {
            SqlCeConnection conexion = null;
            try
            {
                DataSet ds = new System.Data.DataSet();
                conexion = new SqlCeConnection(DataHelper.ConnectionString());
                conexion.Open();

                string sql = "";

                sql = "select M.* from Marca M " +
                    " where M.Activo = 'Y' order by Descripcion";

                SqlCeCommand comando = new SqlCeCommand(sql, conexion);
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(comando);
                adapter.Fill(ds);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    Marcas = ds.Tables[0];
                }

                conexion.Close();
            }
            catch (Exception e)
            {
                conexion.Close();
                Log.LogError("DataHelper.CargarDataSetMarca()", e);
            }
        }

        /// <summary>
        /// Loads active vehicle brands ordered by Descripcion into VehiculoMarcas, with the same
        /// empty-result rule.
        /// </summary>
        public static void CargarDataSetVehiculoMarca()
        {
            SqlCeConnection conexion = null;
            try
            {
                DataSet ds = new System.Data.DataSet();
                conexion = new SqlCeConnection(DataHelper.ConnectionString());
                conexion.Open();

                string sql = "";

                sql = "select M.* from VehiculoMarca M " +
                    " where M.Activo = 'Y' order by Descripcion";

                SqlCeCommand comando = new SqlCeCommand(sql, conexion);
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(comando);
                adapter.Fill(ds);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    VehiculoMarcas = ds.Tables[0];
                }
                conexion.Close();
            }
            catch (Exception e)
            {
                conexion.Close();
                Log.LogError("DataHelper.CargarDataSetVehiculoMarca()", e);
            }
        }


        /// <summary>
        /// Returns a fresh table of active brands without touching the static Marcas field. Returns
        /// null after logging if anything fails.
        /// </summary>
        public static DataTable GetMarcasProductos()
        {
            SqlCeConnection conexion = null;
            try
            {
                DataSet ds = new System.Data.DataSet();
                conexion = new SqlCeConnection(DataHelper.ConnectionString());
                conexion.Open();

                string sql = "";

                sql = "select * from Marca where Activo = 'Y' order by Descripcion";

                SqlCeCommand comando = new SqlCeCommand(sql, conexion);
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(comando);
                adapter.Fill(ds);

                conexion.Close();

                return ds.Tables[0];
            }
            catch (Exception e)
            {
                conexion.Close();
                Log.LogError("DataHelper.GetMarcasProductos()", e);
                return null;
            }
        }
        
        /// <summary>
        /// Reads active vehicle models whose brand is also active. Include loads VehiculoMarca with
        /// each model so it is available after the context is disposed. Exceptions are not caught
        /// here and reach the caller.
        /// </summary>
        public static List<VehiculoModelo> GetVehiculos()
        {
            using (var db = EFUtiles.ContextoLocal())
            {
                var v = db.VehiculoModelo.Include("VehiculoMarca").Where(m => m.Activo == "Y" && m.VehiculoMarca.Activo == "Y").ToList();
                return v;
            }
        }
        

        /// <summary>
        /// Returns all CLIENTE rows. On failure it logs and returns an empty DataTable rather than
        /// null, so callers can read Rows without a null check.
        /// </summary>
        public static DataTable GetClientes()
        {
            SqlCeConnection conexion = null;

            DataTable ret = new DataTable();
            try
            {
                DataSet ds = new System.Data.DataSet();
                conexion = new SqlCeConnection(DataHelper.ConnectionString());
                conexion.Open();
                string sql = "SELECT * from CLIENTE";
                SqlCeCommand comando = new SqlCeCommand(sql, conexion);
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(comando);
                adapter.Fill(ds);
                ret = ds.Tables[0];
                conexion.Close();
                
            }
            catch (Exception e)
            {
                conexion.Close();
                Log.LogError("DataHelper.GetClientes()", e);
            }
            return ret;
        }

        /// <summary>
        /// Registers the user from dsRegistro. It needs a "Usuario" table with exactly one row, and
        /// returns false otherwise. It serializes that user to info.xml, runs a diagnostic, then
        /// updates the Empresa and Cliente tables and the system parameters from the same DataSet.
        /// Returns true only when all of this finishes; any exception is logged and gives false.
        /// </summary>
        public static bool CrearXmlRegistro(DataSet dsRegistro)
        {
            try
            {
                if (dsRegistro.Tables.Contains("Usuario") && dsRegistro.Tables["Usuario"].Rows.Count == 1)
                {
                    Usuario usuario = new Usuario();
                    usuario.Apellido = dsRegistro.Tables["Usuario"].Rows[0]["Apellido"].ToString();
                    usuario.Email = dsRegistro.Tables["Usuario"].Rows[0]["Email"].ToString();
                    usuario.Id = Convert.ToInt32(dsRegistro.Tables["Usuario"].Rows[0]["Id"]);
                    usuario.Nombre = dsRegistro.Tables["Usuario"].Rows[0]["Nombre"].ToString();
                    // The value goes through ToString and Convert.ToBoolean, so only text such as
                    // "True" or "False" converts. Any other text throws, and the method returns
                    // false.
                    usuario.Vendedor = Convert.ToBoolean(dsRegistro.Tables["Usuario"].Rows[0]["Vendedor"].ToString());
                    // Proxy settings are copied from the current session only when a proxy address
                    // is set. The password is stored encrypted in base-64 form, not as plain text.
                    if (Program.BriletiaJALTATORSesionView != null && Program.BriletiaJALTATORSesionView.Usuario != null && !string.IsNullOrEmpty(Program.BriletiaJALTATORSesionView.Usuario.ProxyAdress))
                    {

                        usuario.ProxyAdress = Program.BriletiaJALTATORSesionView.Usuario.ProxyAdress;
                        if (!string.IsNullOrEmpty(Program.BriletiaJALTATORSesionView.Usuario.ProxyPassword))
                            usuario.ProxyPassword = new Seguridad().EncryptToBase64String(Program.BriletiaJALTATORSesionView.Usuario.ProxyPassword);
                        usuario.ProxyPort = Program.BriletiaJALTATORSesionView.Usuario.ProxyPort;
                        usuario.ProxyUserName = Program.BriletiaJALTATORSesionView.Usuario.ProxyUserName;
                    }
                    System.Xml.Serialization.XmlSerializer serializador = new System.Xml.Serialization.XmlSerializer(typeof(Usuario));
                    // The relative path means info.xml is written in the process's current working
                    // directory, overwriting any existing file.
                    System.IO.StreamWriter escritor = new System.IO.StreamWriter("info.xml");

                    serializador.Serialize(escritor, usuario);

                    escritor.Close();

                    try
                    {
                        // Diagnostic failures are swallowed on purpose here, so they never stop
                        // registration.
                        Diagnostico.Diagnosticar(true);
                    }
                    catch { }


                    // The table updates run only after info.xml has been written. A failure here
                    // returns false, but the XML file is already saved.
                    Catalogo clientesEmpresas = new Catalogo(dsRegistro);
                    clientesEmpresas.ActualizarTabla(null, "Empresa", false, "", false);
                    clientesEmpresas.ActualizarTabla(null, "Cliente", false, "", false);

                    clientesEmpresas.ActualizarSystemParameters(null);
                    return true;

                }

                return false;
            }
            catch (Exception e)
            {
                Log.LogError("DataHelper.CrearXmlRegistro()", e);
                return false;
            }
        }

        /// <summary>
        /// Merges orders received from elsewhere into the local Pedido table. It first optionally
        /// moves every order in state "10" to "20". Each incoming order then either updates a
        /// matching local order or is added. Errors are logged unless the message is "CANCELAR",
        /// and are never rethrown.
        /// </summary>
        public static void SincronizarPedidos(List<EF.Pedido> pedidos, bool actualizaEstadoCuentaCorriente = false)
        {
            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    if(actualizaEstadoCuentaCorriente)
                    {
                        // This runs and is saved before the merge loop, so the status change stays
                        // even if a later order fails.
                        var ordenes = db.Pedido.Where(a =>a.Estado == "10").ToList();
                        ordenes.ForEach(x => x.Estado = "20");                        
                        db.SaveChanges();
                    }
                    foreach (EF.Pedido item in pedidos)
                    {
                        // A local order is matched first by PedidoID_Externo against the incoming
                        // PedidoID, and then by PedidoGUID. This lets both an order tracked by
                        // external ID and one tracked only by GUID be found.
                        EF.Pedido p = db.Pedido.Where(x => x.PedidoID_Externo == item.PedidoID).FirstOrDefault();
                        if(p == null)
                            p = db.Pedido.Where(x => x.PedidoGUID == item.PedidoGUID).FirstOrDefault();

                        if (p != null)
                        {
                            p.Estado = item.Estado;
                            p.NumeroERP = item.NumeroERP;
                            // Clearing PedidoID_Externo and copying the GUID leaves the matched
                            // order tied to the incoming one by GUID from now on.
                            p.PedidoID_Externo = null;
                            p.PedidoGUID = item.PedidoGUID;
                            db.Entry(p).State = EntityState.Modified;
                        }
                        else
                        {
                            item.PedidoID_Externo = null;
                            // An unmatched incoming entity is attached as a new row. Its
                            // PedidoID_Externo is cleared on the caller's object first.
                            db.Entry(item).State = EntityState.Added;
                        }
                        // Saves after each order, so orders handled before a failure stay saved.
                        db.SaveChanges();
                    }
                }
            }
            catch (Exception e)
            {
                if(e.Message !="CANCELAR")
                    Log.LogError("DataHelper.SincronizarPedido", e);
            }


        }

        #region Carga Catalogo
        /// <summary>
        /// Attaches a handler to the current catalog worker. It does nothing if no worker was ever
        /// created, so call it after CargarCatalogoAsync. Each load creates a new worker, so
        /// handlers must be attached again for each load. Handlers added here run after
        /// bgw_RunWorkerCompleted, which was attached first, so estaCargandoCatalogo is already
        /// false when they run.
        /// </summary>
        public static void AddSuscriberToFinishLoad(RunWorkerCompletedEventHandler e)
        {
            if(bgwLoad != null)
                bgwLoad.RunWorkerCompleted += e;
        }

        /// <summary>
        /// The worker of the latest background catalog load. It is static so that
        /// AddSuscriberToFinishLoad can reach it without an instance.
        /// </summary>
        public static BackgroundWorker bgwLoad;
        DateTime start;
        DateTime end;

        /// <summary>
        /// Starts CargarCatalogoV2 on a new BackgroundWorker unless a load is flagged as running.
        /// The flag is only set once DoWork starts on the worker thread, not here.
        /// </summary>
        public void CargarCatalogoAsync()
        {
            if (!DataHelper.estaCargandoCatalogo)
            {

                DataHelper.bgwLoad = new BackgroundWorker();
                DataHelper.bgwLoad.DoWork += new DoWorkEventHandler(bgw_DoWork);
                DataHelper.bgwLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
                start = DateTime.Now;
                DataHelper.bgwLoad.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Clears the loading flag when the worker finishes, whether the load succeeded or not.
        /// CargarCatalogoV2 catches its own errors, so the worker itself does not end with an error
        /// from that method.
        /// </summary>
        void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            end = DateTime.Now;
            TimeSpan ts = new TimeSpan(end.Ticks - start.Ticks);
            DataHelper.estaCargandoCatalogo = false;
            
        }

        void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            DataHelper.estaCargandoCatalogo = true;
            DataHelper.CargarCatalogoV2();            
        }
        #endregion


        /// <summary>
        /// Builds the in-memory article catalog. It queries current articles with their company,
        /// brand, and today's offer and novelty, adds computed price and search columns, and fills
        /// in category and vehicle-brand lists for each article. The result is published to
        /// ArticulosCompleto only after all steps succeed. On error it logs and leaves the previous
        /// catalog.
        /// </summary>
        public static void CargarCatalogoV2()
        {
            DataSet conceptos;
            DateTime start = DateTime.Now;
            DateTime end;
            SqlCeConnection cnn = null;
            try
            {
                cnn = new SqlCeConnection(DataHelper.ConnectionString());
                cnn.Open();
                conceptos = new DataSet();

                string sql = "";
                // Left joins keep articles that have no brand, offer, novelty or search key, and
                // COALESCE turns the missing text and offer numbers into '' or 0. Offers and
                // novelties are joined only when @Hoy falls within their date range.
                // PrecioConDescuento applies the company discount: PrecioMinorista 200 with
                // Descuento 10 gives 200 * 90/100 = 180.
                sql = "select A.ArticuloID, A.Descripcion, A.Numero, A.Codigo, A.EmpresaID, A.PrecioMinorista, A.UnidadXBulto, A.Nota as ArticuloNota, COALESCE(M.Descripcion,'') as MarcaDescripcion, M.MarcaID, AO.FechaDesde as OfertaDesde, AO.FechaHasta as OfertaHasta, AO.Nota as OfertaNota, AN.FechaDesde as NovedadDesde, AN.FechaHasta as NovedadHasta, AN.Nota as NovedadNota, E.Nombre as EmpresaDescripcion, A.IVA as IVA, A.Imagen, E.Incremento as Incremento, E.Descuento as Descuento, A.PrecioMinorista * ((100 - E.Descuento)/100) as PrecioConDescuento, case when AO.ArticuloOfertaID  is null then 0 else 1 end as EsOferta, case when AN.ArticuloNovedadID is null then 0 else 1 end as EsNovedad, A.CodigoFabricante, COALESCE(CB.TextoABuscar,'') as TextoABuscar, COALESCE(AO.CantidadMinima,0) as CantidadMinima, COALESCE(AO.StockOferta,0) as StockOferta, COALESCE(AO.Precio,0) as PrecioOferta, COALESCE(AO.PorcentajeDescuento,0) as DescuentoOferta from Articulo A left join Empresa E on A.EmpresaID = E.EmpresaID left join Marca M on A.MarcaID = M.MarcaID left join ArticuloOferta AO on A.ArticuloID = AO.ArticuloID AND AO.FechaDesde <= @Hoy AND AO.FechaHasta >= @Hoy left join ArticuloNovedad AN on A.ArticuloID = AN.ArticuloID  AND AN.FechaDesde <= @Hoy AND AN.FechaHasta >= @Hoy left join ArticuloClaveBusqueda CB on A.ArticuloID = CB.ArticuloID where A.FechaBaja is null ";

                SqlCeCommand comando = new SqlCeCommand(sql, cnn);
                comando.Parameters.Add("@Hoy", SqlDbType.DateTime);
                // DateTime.Today is midnight of the current day, so the date ranges are compared
                // against that moment.
                comando.Parameters["@Hoy"].Value = DateTime.Today;
                
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(comando);
                adapter.Fill(conceptos);

                // These are expression columns that DataTable keeps recalculating from other
                // columns. Continuing the example, 180 with Incremento 20 gives PrecioVentaSinIva
                // 216, and with IVA 21 gives PrecioVentaConIva 216 * 1.21 = 261.36.
                conceptos.Tables[0].Columns.Add("PrecioVentaSinIva", Type.GetType("System.Decimal"), "PrecioConDescuento * (1 + Incremento/100)");
                conceptos.Tables[0].Columns.Add("PrecioVentaConIva", Type.GetType("System.Decimal"), "PrecioVentaSinIva * (1 + IVA/100)");

                // An empty expression makes these three ordinary columns, filled in the loop
                // below.
                conceptos.Tables[0].Columns.Add("Rubros", Type.GetType("System.String"), "");
                conceptos.Tables[0].Columns.Add("RubrosDescripcion", Type.GetType("System.String"), "");
                conceptos.Tables[0].Columns.Add("Autos", Type.GetType("System.String"), "");
                // Keywords joins the searchable text fields with spaces into one string per
                // article, for text search across all of them.
                conceptos.Tables[0].Columns.Add("Keywords", Type.GetType("System.String"), "Descripcion + ' ' + Codigo + ' ' + TextoABuscar + ' ' + MarcaDescripcion + ' ' + EmpresaDescripcion");
                conceptos.Tables[0].TableName = "Articulo";

                //Rubros
                DataSet DSrubros = new DataSet();

                // Ordering by ArticuloID keeps each article's category rows together, though the
                // dictionaries below do not depend on that order.
                sql = "select AR.*, R.Descripcion from ArticuloRubro AR inner join Rubro R on AR.RubroID = R.RubroID order by AR.ArticuloID";

                comando = new SqlCeCommand(sql,cnn);
                adapter = new SqlCeDataAdapter(comando);
                adapter.Fill(DSrubros);

                //Vehiculos
                DataSet DSrVE = new DataSet();
                
                // DISTINCT keeps each vehicle brand only once per article, even when several of
                // its models are linked.
                sql = "select distinct VA.ArticuloID, VM.VehiculoMarcaID from VehiculoArticulo VA inner join VehiculoModelo VM on VA.VehiculoModeloID = VM.VehiculoModeloID";

                comando = new SqlCeCommand(sql,cnn);
                adapter = new SqlCeDataAdapter(comando);
                adapter.Fill(DSrVE);
                // Everything needed is now in memory, so the connection is closed before the
                // in-memory processing.
                cnn.Close(); //ya tengo todos los datos en memoria - cierro la conexion

                Dictionary<int, string> d = new Dictionary<int, string>();
                Dictionary<int, string> dr = new Dictionary<int, string>();
                // Builds, for each article, a category-ID string such as "-3-7-" and a description
                // list such as "A, B". Wrapping every ID in dashes lets a substring test for "-7-"
                // match ID 7 but not 17.
                for (int i = 0; i < DSrubros.Tables[0].Rows.Count; i++)
                {
                    int ArticuloID = Convert.ToInt32(DSrubros.Tables[0].Rows[i]["ArticuloID"]);
                    int RubroID = Convert.ToInt32(DSrubros.Tables[0].Rows[i]["RubroID"]);
                    if (d.ContainsKey(ArticuloID))
                    {
                        d[ArticuloID] += RubroID.ToString() + "-";
                        dr[ArticuloID] += ", " + DSrubros.Tables[0].Rows[i]["Descripcion"].ToString();
                    }
                    else
                    {
                        // The first category of an article starts the string with a dash on both
                        // sides, and later ones only add "ID-". So 3 and then 7 give "-3-" and
                        // then "-3-7-".
                        d.Add(ArticuloID, "-" + RubroID.ToString() + "-");
                        dr.Add(ArticuloID, DSrubros.Tables[0].Rows[i]["Descripcion"].ToString());
                    }
                }
                DSrubros.Dispose();

                Dictionary<int, string> drVE = new Dictionary<int, string>();
                // Vehicle-brand IDs get the same dash-delimited format per article, for the Autos
                // column.
                for (int i = 0; i < DSrVE.Tables[0].Rows.Count; i++)
                {
                    int ArticuloID = Convert.ToInt32(DSrVE.Tables[0].Rows[i]["ArticuloID"]);
                    int VehiculoMarcaID = Convert.ToInt32(DSrVE.Tables[0].Rows[i]["VehiculoMarcaID"]);
                    if (drVE.ContainsKey(ArticuloID))
                        drVE[ArticuloID] += VehiculoMarcaID.ToString() + "-";
                    else
                        drVE.Add(ArticuloID, "-" + VehiculoMarcaID.ToString() + "-");
                }
                DSrVE.Dispose();

                // Articles with no categories or vehicle brands keep the column default, because
                // only keys found in the dictionaries are written.
                for (int i = 0; i < conceptos.Tables[0].Rows.Count; i++)
                {
                    int ArticuloID = Convert.ToInt32(conceptos.Tables[0].Rows[i]["ArticuloID"]);
                    if (d.ContainsKey(ArticuloID))
                    {
                        conceptos.Tables[0].Rows[i]["Rubros"] = d[ArticuloID];
                    }
                    if (dr.ContainsKey(ArticuloID))
                    {
                        conceptos.Tables[0].Rows[i]["RubrosDescripcion"] = dr[ArticuloID];
                    }
                    if (drVE.ContainsKey(ArticuloID))
                    {
                        conceptos.Tables[0].Rows[i]["Autos"] = drVE[ArticuloID];
                    }
                }

                end = DateTime.Now;
                var ts = new TimeSpan(end.Ticks - start.Ticks);

                
                // Publishes the catalog in a single assignment, so readers see either the old
                // table or the finished new one.
                ArticulosCompleto = conceptos.Tables[0];
                Log.LogDebug("Tiempo de Carga del Catalogo en Memoria: " + ts.ToString());
            }
            catch (Exception e)
            {
                if (cnn != null && cnn.State == ConnectionState.Open)
                    cnn.Close();

                Log.LogError("DataHelper.CargarCatalogoV2()", e);
            }
        }


    }
}
