/*
 * Downloads catalogue and customer data from the Ventas2 web service, stores it locally and shows
 * one ListView row per data set. The click handler first adds 18 rows, then starts 18 independent
 * asynchronous service calls that all share the session token, machine name, app version and last
 * catalogue update. Small tables are deserialized from JSON and saved directly in their completion
 * handler. Large data sets go to a BackgroundWorker, which writes percentages into the list. Every
 * handler changes its row's state through CambiarEstadoItem and then calls AnalizarAvance, which
 * ends the run once all 18 rows read finished or error.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft.Json;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    public partial class Actualizar2 : Base
    {
        /// <summary>
        /// Start moment of the current run. The click handler sets it before any request is sent,
        /// and AnalizarAvance reads it to show the elapsed time.
        /// </summary>
        DateTime startTime;
        /// <summary>
        /// There is one worker field per large data set. Each download handler creates a fresh
        /// worker and overwrites its field, so a field only refers to the worker of the latest run
        /// for that data set.
        /// </summary>
        private BackgroundWorker bwClientes;
        private BackgroundWorker bwOriginales;
        private BackgroundWorker bwClavesBusqueda;
        private BackgroundWorker bwOfertas;
        private BackgroundWorker bwNovedades;
        private BackgroundWorker bwModelos;
        private BackgroundWorker bwRubros;
        private BackgroundWorker bwArticulosModelos;
        private BackgroundWorker bwArticulosRubros;
        private BackgroundWorker bwMarcas;
        private BackgroundWorker bwFabricantes;
        private BackgroundWorker bwArticulos;

        /// <summary>
        /// Only builds the designer layout. Nothing is downloaded until the button is clicked.
        /// </summary>
        public Actualizar2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts a full download. It clears and rebuilds the progress rows before sending
        /// requests, because every handler finds its row by description text. A row that is missing
        /// would never change state, and the run could then never reach the 18-row total in
        /// AnalizarAvance.
        /// </summary>
        private void btnActualizar_Click(object sender, EventArgs e)
        {
            try
            {
                // When the session cannot use the services, the method returns without touching
                // the list or the button.
                if (!this.PuedeUtilizarServicios())
                    return;

                // The button stays disabled for the whole run. Only AnalizarAvance, once all rows
                // are settled, or the catch blocks below enable it again, so the button cannot
                // start a second run over the same rows.
                btnActualizar.Enabled = false;
                lstProceso.Items.Clear();

                // Adds the 18 rows in the "Descargando..." state, with the descriptions the
                // completion handlers look up.
                AgregarItemsAProcesar();

                // These four values are read once and passed unchanged to every request of this
                // run.
                string token = Program.BriletiaJALTATORSesionView.Usuario.Token;
                string NombreEquipo = Globales.NombreEquipo;
                string version = Globales.AppVersion;
                DateTime? dUltimaActualizacion = Globales.UltimaActualizacionCatalogo;

                // Taken before the first request, so the elapsed time shown by AnalizarAvance
                // covers all the downloads.
                startTime = DateTime.Now;
                Console.WriteLine("Inicio" + startTime.ToShortTimeString());

                #region Monedas
                {
                    // Each data set gets its own proxy instance with a single completion handler.
                    // The calls are asynchronous, so the handlers run in whatever order the
                    // responses arrive.
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    // Lets the proxy accept gzip or deflate compressed HTTP responses for the JSON
                    // payloads.
                    ws.EnableDecompression = true;
                    // This call blocks until the server answers. A SOAP fault from it lands in the
                    // catch blocks below before any asynchronous request of this run has been
                    // sent.
                    ws.GetEmpresasDelUsuario(token, NombreEquipo, dUltimaActualizacion, version);

                    // The handler is attached before the asynchronous call starts, so the
                    // completion event has a subscriber when it is raised.
                    ws.GetMonedasCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetMonedasCompletedEventHandler(v_GetMonedasCompleted);
                    ws.GetMonedasAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region TipoPedidos
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetTipoPedidosCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetTipoPedidosCompletedEventHandler(v_GetTipoPedidosCompleted);
                    ws.GetTipoPedidosAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region Estados
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetEstadosCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetEstadosCompletedEventHandler(v3_GetEstadosCompleted);
                    ws.GetEstadosAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region PedidoOrigen
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetPedidoOrigenesCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetPedidoOrigenesCompletedEventHandler(v_GetPedidoOrigenesCompleted);
                    ws.GetPedidoOrigenesAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region Parámetros

                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    // The Parámetros response is saved directly in its handler, like the other
                    // single-table sets above and below it.
                    ws.GetParametrosCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetParametrosCompletedEventHandler(v5_GetParametrosCompleted);
                    ws.GetParametrosAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }

                #endregion

                #region Empresas
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetEmpresasDelUsuarioCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetEmpresasDelUsuarioCompletedEventHandler(v6_GetEmpresasDelUsuarioCompleted);
                    // This is the same service method as the blocking call above, now
                    // asynchronous. Its result is what fills the Empresas row.
                    ws.GetEmpresasDelUsuarioAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region Rubros
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetRubrosCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetRubrosCompletedEventHandler(v7_GetRubrosCompleted);
                    ws.GetRubrosAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region Marcas
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetMarcasFabricantesCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetMarcasFabricantesCompletedEventHandler(v8_GetMarcasFabricantesCompleted);
                    ws.GetMarcasFabricantesAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region VehiculoMarca
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetVehiculoMarcasCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetVehiculoMarcasCompletedEventHandler(v9_GetVehiculoMarcasCompleted);
                    ws.GetVehiculoMarcasAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region VehiculoModelo
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetVehiculoModelosCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetVehiculoModelosCompletedEventHandler(v10_GetVehiculoModelosCompleted);
                    ws.GetVehiculoModelosAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region Articulos                
                {
                    // Artículos, the two relation sets, novedades, ofertas, claves, originales and
                    // clientes come back as DataSets that are saved on background workers. The
                    // sets before this one are single tables saved in their handler.
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetArticulosCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetArticulosCompletedEventHandler(v_GetArticulosCompleted);
                    ws.GetArticulosAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region ArticulosRubros
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetArticulosRubrosCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetArticulosRubrosCompletedEventHandler(v12_GetArticulosRubrosCompleted);
                    ws.GetArticulosRubrosAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region ArticulosModelos
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetArticulosModelosCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetArticulosModelosCompletedEventHandler(v13_GetArticulosModelosCompleted);
                    ws.GetArticulosModelosAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region Nuevos Lanzamientos
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetArticulosNovedadesCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetArticulosNovedadesCompletedEventHandler(v14_GetArticulosNovedadesCompleted);
                    ws.GetArticulosNovedadesAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region ArticulosOfertas
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetArticulosOfertasCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetArticulosOfertasCompletedEventHandler(v15_GetArticulosOfertasCompleted);
                    ws.GetArticulosOfertasAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region ArticulosClaves
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetArticulosClavesCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetArticulosClavesCompletedEventHandler(v16_GetArticulosClavesCompleted);
                    ws.GetArticulosClavesAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region ArticulosOriginales
                {
                    var ws = new Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetArticulosOriginalesCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetArticulosOriginalesCompletedEventHandler(v17_GetArticulosOriginalesCompleted);
                    ws.GetArticulosOriginalesAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

                #region Clientes
                {
                    // Clientes is the last request started, but its response can complete before
                    // or after any of the others.
                    Ventas2.Ventas2 ws = new Briletia.Ventas.Cliente.JALTATOR.Ventas2.Ventas2();
                    ws.Url = ws.Url;
                    ws.EnableDecompression = true;
                    ws.GetClientesCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas2.GetClientesCompletedEventHandler(v18_GetClientesCompleted);
                    ws.GetClientesAsync(token, NombreEquipo, dUltimaActualizacion, version);
                }
                #endregion

            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // Restores the default cursor, logs the fault and re-enables the button so the
                // user can retry. Faults of the ...Async calls do not arrive here: they come back
                // through e.Error in each completion handler.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                Log.LogError(Name, ex);
                btnActualizar.Enabled = true;

                MessageBox.Show(Configuracion.GetExcepcionInfo(ex), "Descarga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A fault message containing SHOW_LOGIN makes the handler clear the stored token,
                // save the session and call itself again. On the retry, PuedeUtilizarServicios is
                // evaluated with an empty token.
                if (ex.Message.Contains("SHOW_LOGIN"))
                {
                    Program.BriletiaJALTATORSesionView.Usuario.Token = "";
                    Program.BriletiaJALTATORSesionController.ActualizarSesion(Program.BriletiaJALTATORSesionView);

                    // The retry rebuilds the list from scratch, because the handler clears
                    // lstProceso before adding rows.
                    btnActualizar_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // Any other synchronous failure only re-enables the button and shows the raw
                // exception message. Rows already added stay in their current state.
                btnActualizar.Enabled = true;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the currency table from the response. e.Error is tested first because reading
        /// e.Result on a failed call throws, and the &amp;&amp; stops before that read. The Bytes
        /// column gets the length of the JSON string in characters: a 1234-character response shows
        /// 1234.
        /// </summary>
        void v_GetMonedasCompleted(object sender, Ventas2.GetMonedasCompletedEventArgs e)
{
 if (e.Error == null && e.Result != null)
 {
  CambiarEstadoItem("Monedas", "Procesando...", e.Result.Length);
  string c = e.Result;
  DataTable dt = JsonConvert.DeserializeObject<DataTable>(c);
  // This save differs from most of the direct saves only in passing true as the fourth argument.
  // The Tipo Pedidos handler does the same.
  if (Actualizaciones.ActualizarTabla("Moneda", dt, null, true, "", false))
  {
   CambiarEstadoItem("Monedas", "Finalizado...", e.Result.Length);
  }
  else
  {
   CambiarEstadoItem("Monedas", "Error...", e.Result.Length);
  }
  dt = null;
 }
 else
 {
  //Error
  CambiarEstadoItem("Monedas", "Error...", 0);
 }
 // Called on every path, including failure, so the run can still reach its 18-row total when this
 // data set failed.
 AnalizarAvance();
}

        /// <summary>
        /// Same flow as the currency handler, but saving into the TipoPedido table under the "Tipo
        /// Pedidos" row.
        /// </summary>
        void v_GetTipoPedidosCompleted(object sender, Ventas2.GetTipoPedidosCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                CambiarEstadoItem("Tipo Pedidos", "Procesando...", e.Result.Length);
                string d = e.Result;
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(d);
                if (Actualizaciones.ActualizarTabla("TipoPedido", dt, null, true, "", false))
                {
                    CambiarEstadoItem("Tipo Pedidos", "Finalizado...", e.Result.Length);
                }
                else
                {
                    CambiarEstadoItem("Tipo Pedidos", "Error...", e.Result.Length);
                }                
                dt = null;
            }
            else
            {
                //Error
                CambiarEstadoItem("Tipo Pedidos", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// Customer data arrives as a DataSet whose first table uses letter column names. The
        /// handler renames them to the local column names and hands the set to bwClientes, which
        /// saves it and reports progress.
        /// </summary>
        void v18_GetClientesCompleted(object sender, Ventas2.GetClientesCompletedEventArgs e)
        {
    if (e.Error == null && e.Result != null)
    {
        CambiarEstadoItem("Clientes", "Procesando...", e.Result.Length);
        string f = e.Result;
        DataSet ds = JsonConvert.DeserializeObject<DataSet>(f);
        // A null, table-less or column-less response counts as finished with nothing to save. This
        // path calls AnalizarAvance itself because the return skips the call at the end.
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Columns.Count == 0)
        {
            CambiarEstadoItem("Clientes", "Finalizado...", e.Result.Length);
            AnalizarAvance();
            return;
        }
        ds.Tables[0].Columns["A"].ColumnName = "ClienteID";
        ds.Tables[0].Columns["B"].ColumnName = "Codigo";
        ds.Tables[0].Columns["C"].ColumnName = "RazonSocial";
        ds.Tables[0].Columns["D"].ColumnName = "Descuento";
        ds.Tables[0].Columns["E"].ColumnName = "Incremento";
        if (ds.Tables[0].Columns["F"] != null)
            ds.Tables[0].Columns["F"].ColumnName = "ListaPrecio";

        if (ds.Tables[0].Columns["G"] != null)
            ds.Tables[0].Columns["G"].ColumnName = "TipoClienteID";

        ds.Tables[0].Columns["H"].ColumnName = "EmpresaID";
        ds.Tables[0].Columns["I"].ColumnName = "CUIT";

        if (ds.Tables[0].Columns["J"] != null)
            ds.Tables[0].Columns["J"].ColumnName = "FechaBaja";

        if (ds.Tables[0].Columns["K"] != null)
            ds.Tables[0].Columns["K"].ColumnName = "DescuentoMaximo";

        if (ds.Tables[0].Columns["L"] != null)
            ds.Tables[0].Columns["L"].ColumnName = "DescuentoPagoAdicional";

        if (ds.Tables[0].Columns["M"] != null)
            ds.Tables[0].Columns["M"].ColumnName = "LimiteCredito";
        
        if (ds.Tables[0].Columns["N"] != null)
            ds.Tables[0].Columns["N"].ColumnName = "Provincia";

        if (ds.Tables[0].Columns["O"] != null)
            ds.Tables[0].Columns["O"].ColumnName = "Localidad";

        if (ds.Tables[0].Columns["P"] != null)
            ds.Tables[0].Columns["P"].ColumnName = "Direccion";

        if (ds.Tables[0].Columns["Q"] != null)
            ds.Tables[0].Columns["Q"].ColumnName = "Transporte";

        // The row stays "Procesando..." until bwClientes_RunWorkerCompleted changes it. So the
        // AnalizarAvance call at the end of this handler does not count Clientes as settled yet.
        bwClientes = new BackgroundWorker();
        bwClientes.WorkerReportsProgress = true;
        bwClientes.ProgressChanged += new ProgressChangedEventHandler(bwClientes_ProgressChanged);
        bwClientes.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwClientes_RunWorkerCompleted);
        bwClientes.DoWork += new DoWorkEventHandler(bwClientes_DoWork);
        bwClientes.RunWorkerAsync(ds);
    }
    else
    {
        //Error
        CambiarEstadoItem("Clientes", "Error...", 0);
    }
    AnalizarAvance();
        }

        /// <summary>
        /// Passes the deserialized DataSet to bwOriginales without inspecting it. Saving, and the
        /// row's final state, are left to that worker's handlers.
        /// </summary>
        void v17_GetArticulosOriginalesCompleted(object sender, Ventas2.GetArticulosOriginalesCompletedEventArgs e)
{
 if (e.Error == null && e.Result != null)
 {
  CambiarEstadoItem("Números originales de artículos (Números de búsqueda)", "Procesando...", e.Result.Length);
  string gg = e.Result;
  DataSet dseb = JsonConvert.DeserializeObject<DataSet>(gg);

  bwOriginales = new BackgroundWorker();
  bwOriginales.WorkerReportsProgress = true;
  bwOriginales.ProgressChanged += new ProgressChangedEventHandler(bwOriginales_ProgressChanged);
  bwOriginales.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwOriginales_RunWorkerCompleted);
  bwOriginales.DoWork += new DoWorkEventHandler(bwOriginales_DoWork);
  bwOriginales.RunWorkerAsync(dseb);
 }
 else
 {
  CambiarEstadoItem("Números originales de artículos (Números de búsqueda)", "Error...", 0);
 }
 AnalizarAvance();
        }

        /// <summary>
        /// Same hand-off as the originales handler, through bwClavesBusqueda, for the "Claves de
        /// artículos" row.
        /// </summary>
        void v16_GetArticulosClavesCompleted(object sender, Ventas2.GetArticulosClavesCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                CambiarEstadoItem("Claves de artículos (Tags de búsqueda)", "Procesando...", e.Result.Length);
                string gg = e.Result;
                DataSet dseb = JsonConvert.DeserializeObject<DataSet>(gg);

                bwClavesBusqueda = new BackgroundWorker();
                bwClavesBusqueda.WorkerReportsProgress = true;
                bwClavesBusqueda.ProgressChanged += new ProgressChangedEventHandler(bwClavesBusqueda_ProgressChanged);
                bwClavesBusqueda.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwClavesBusqueda_RunWorkerCompleted);
                bwClavesBusqueda.DoWork += new DoWorkEventHandler(bwClavesBusqueda_DoWork);
                bwClavesBusqueda.RunWorkerAsync(dseb);
            }
            else
            {
                CambiarEstadoItem("Claves de artículos (Tags de búsqueda)", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// Same hand-off pattern for offers. Until bwOfertas completes, the row stays in
        /// "Procesando..." and does not count toward the total.
        /// </summary>
        void v15_GetArticulosOfertasCompleted(object sender, Ventas2.GetArticulosOfertasCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                CambiarEstadoItem("Ofertas", "Procesando...", e.Result.Length);
                string gg = e.Result;
                DataSet dseo = JsonConvert.DeserializeObject<DataSet>(gg);

                bwOfertas = new BackgroundWorker();
                bwOfertas.WorkerReportsProgress = true;
                bwOfertas.ProgressChanged += new ProgressChangedEventHandler(bwOfertas_ProgressChanged);
                bwOfertas.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwOfertas_RunWorkerCompleted);
                bwOfertas.DoWork += new DoWorkEventHandler(bwOfertas_DoWork);
                bwOfertas.RunWorkerAsync(dseo);
            }
            else
            {
                CambiarEstadoItem("Ofertas", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// Novedades follow the same pattern through bwNovedades. The description string must match
        /// the row added in AgregarItemsAProcesar exactly.
        /// </summary>
        void v14_GetArticulosNovedadesCompleted(object sender, Ventas2.GetArticulosNovedadesCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                CambiarEstadoItem("Nuevos Lanzamientos (Novedades)", "Procesando...", e.Result.Length);
                string gg = e.Result;
                DataSet dsen = JsonConvert.DeserializeObject<DataSet>(gg);

                bwNovedades = new BackgroundWorker();
                bwNovedades.WorkerReportsProgress = true;
                bwNovedades.ProgressChanged += new ProgressChangedEventHandler(bwNovedades_ProgressChanged);
                bwNovedades.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwNovedades_RunWorkerCompleted);
                bwNovedades.DoWork += new DoWorkEventHandler(bwNovedades_DoWork);
                bwNovedades.RunWorkerAsync(dsen);
            }
            else
            {
                CambiarEstadoItem("Nuevos Lanzamientos (Novedades)", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// The model relation set is saved by bwArticulosModelos, whose DoWork calls
        /// ActualizarArticulosVehiculos.
        /// </summary>
        void v13_GetArticulosModelosCompleted(object sender, Ventas2.GetArticulosModelosCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                CambiarEstadoItem("Relación con Modelos", "Procesando...", e.Result.Length);
                string gg = e.Result;
                DataSet dsam = JsonConvert.DeserializeObject<DataSet>(gg);

                bwArticulosModelos = new BackgroundWorker();
                bwArticulosModelos.WorkerReportsProgress = true;
                bwArticulosModelos.ProgressChanged += new ProgressChangedEventHandler(bwArticulosModelos_ProgressChanged);
                bwArticulosModelos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwArticulosModelos_RunWorkerCompleted);
                bwArticulosModelos.DoWork += new DoWorkEventHandler(bwArticulosModelos_DoWork);
                bwArticulosModelos.RunWorkerAsync(dsam);
            }
            else
            {
                CambiarEstadoItem("Relación con Modelos", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// The rubro relation set is saved by bwArticulosRubros, whose DoWork calls
        /// ActualizarArticulosRubros.
        /// </summary>
        void v12_GetArticulosRubrosCompleted(object sender, Ventas2.GetArticulosRubrosCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                CambiarEstadoItem("Relación con rubros", "Procesando...", e.Result.Length);
                string gg = e.Result;
                DataSet dsar = JsonConvert.DeserializeObject<DataSet>(gg);

                bwArticulosRubros = new BackgroundWorker();
                bwArticulosRubros.WorkerReportsProgress = true;
                bwArticulosRubros.ProgressChanged += new ProgressChangedEventHandler(bwArticulosRubros_ProgressChanged);
                bwArticulosRubros.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwArticulosRubros_RunWorkerCompleted);
                bwArticulosRubros.DoWork += new DoWorkEventHandler(bwArticulosRubros_DoWork);
                bwArticulosRubros.RunWorkerAsync(dsar);
            }
            else
            {
                CambiarEstadoItem("Relación con rubros", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// Deserializes one table with letter column names and renames them before the direct save.
        /// As with customers, A to C are renamed without a check, while D to H are renamed only
        /// when present.
        /// </summary>
        void v10_GetVehiculoModelosCompleted(object sender, Ventas2.GetVehiculoModelosCompletedEventArgs e)
        {
    if (e.Error == null && e.Result != null)
    {
        CambiarEstadoItem("Modelo de vehículos", "Procesando...", e.Result.Length);
        string d = e.Result;
        DataTable dt = JsonConvert.DeserializeObject<DataTable>(d);
        dt.Columns["A"].ColumnName = "VehiculoModeloID";
        dt.Columns["B"].ColumnName = "VehiculoMarcaID";
        dt.Columns["C"].ColumnName = "Descripcion";
        if (dt.Columns["D"] != null)
            dt.Columns["D"].ColumnName = "AnioDesde";
        if (dt.Columns["E"] != null)
            dt.Columns["E"].ColumnName = "AnioHasta";
        if (dt.Columns["F"] != null)
            dt.Columns["F"].ColumnName = "Observaciones";
        if (dt.Columns["G"] != null)
            dt.Columns["G"].ColumnName = "Activo";
        if (dt.Columns["H"] != null)
            dt.Columns["H"].ColumnName = "Motor";
        // This save runs in the completion handler rather than on a worker, so the form does not
        // respond to input until it returns.
        if (Actualizaciones.ActualizarTabla("VehiculoModelo", dt, null, false, "", false))
        {
            CambiarEstadoItem("Modelo de vehículos", "Finalizado...", e.Result.Length);
        }
        else
        {
            CambiarEstadoItem("Modelo de vehículos", "Error...", e.Result.Length);
        }
        dt = null;
    }
    else
    {
        //Error
        CambiarEstadoItem("Modelo de vehículos", "Error...", 0);
    }
    AnalizarAvance();
        }

        /// <summary>
        /// Vehicle makes are saved exactly as received, with no column renaming.
        /// </summary>
        void v9_GetVehiculoMarcasCompleted(object sender, Ventas2.GetVehiculoMarcasCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                CambiarEstadoItem("Marcas de vehículos", "Procesando...", e.Result.Length);
                string d = e.Result;
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(d);
                if (Actualizaciones.ActualizarTabla("VehiculoMarca", dt, null, false, "", false))
                {
                    CambiarEstadoItem("Marcas de vehículos", "Finalizado...", e.Result.Length);
                }
                else
                {
                    CambiarEstadoItem("Marcas de vehículos", "Error...", e.Result.Length);
                }
                dt = null;
            }
            else
            {
                //Error
                CambiarEstadoItem("Marcas de vehículos", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// Manufacturer brands are saved into the Marca table as received. The row is marked error
        /// if the save returns false.
        /// </summary>
        void v8_GetMarcasFabricantesCompleted(object sender, Ventas2.GetMarcasFabricantesCompletedEventArgs e)
        {
   if (e.Error == null && e.Result != null)
   {
  CambiarEstadoItem("Marcas de Fabricantes", "Procesando...", e.Result.Length);
  string b = e.Result;
  DataTable dt = JsonConvert.DeserializeObject<DataTable>(b);
  if (Actualizaciones.ActualizarTabla("Marca", dt, null, false, "", false))
  {
   CambiarEstadoItem("Marcas de Fabricantes", "Finalizado...", e.Result.Length);
  }
  else
  {
   CambiarEstadoItem("Marcas de Fabricantes", "Error...", e.Result.Length);
  }
                dt = null;
            }
            else
            {
                //Error
                CambiarEstadoItem("Marcas de Fabricantes", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// Rubros are saved into the Rubro table with the same arguments as the other plain direct
        /// saves.
        /// </summary>
        void v7_GetRubrosCompleted(object sender, Ventas2.GetRubrosCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                CambiarEstadoItem("Rubros", "Procesando...", e.Result.Length);
                string c = e.Result;
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(c);
                if (Actualizaciones.ActualizarTabla("Rubro", dt, null, false, "", false))
                {
                    CambiarEstadoItem("Rubros", "Finalizado...", e.Result.Length);
                }
                else
                {
                    CambiarEstadoItem("Rubros", "Error...", e.Result.Length);
                }
                dt = null;
            }
            else
            {
                //Error
                CambiarEstadoItem("Rubros", "Error...", 0);
            }
            AnalizarAvance();
        }
        
        /// <summary>
        /// Saves the companies table from the asynchronous GetEmpresasDelUsuario call, not from the
        /// blocking one made in the click handler.
        /// </summary>
        void v6_GetEmpresasDelUsuarioCompleted(object sender, Ventas2.GetEmpresasDelUsuarioCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                CambiarEstadoItem("Empresas", "Procesando...", e.Result.Length);
                string c = e.Result;
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(c);
                if (Actualizaciones.ActualizarTabla("Empresa", dt, null, false, "", false))
                {
                    CambiarEstadoItem("Empresas", "Finalizado...", e.Result.Length);
                }
                else
                {
                    CambiarEstadoItem("Empresas", "Error...", e.Result.Length);
                }
                dt = null;
            }
            else
            {
                //Error
                CambiarEstadoItem("Empresas", "Error...", 0);
            }
            AnalizarAvance();
        }

        void v5_GetParametrosCompleted(object sender, Ventas2.GetParametrosCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                CambiarEstadoItem("Parámetros", "Procesando...", e.Result.Length);
                string c = e.Result;
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(c);
                // Passes ParameterID as the fifth argument, where most direct saves pass an empty
                // string. The Estados and Origenes handlers pass Codigo in that position.
                if (Actualizaciones.ActualizarTabla("SystemParameters", dt, null, false, "ParameterID", false))
                {
                    CambiarEstadoItem("Parámetros", "Finalizado...", e.Result.Length);
                }
                else
                {
                    CambiarEstadoItem("Parámetros", "Error...", e.Result.Length);
                }
                dt = null;
            }
            else
            {
                CambiarEstadoItem("Parámetros", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// Order origins are saved into PedidoOrigen with Codigo as the fifth argument.
        /// </summary>
        void v_GetPedidoOrigenesCompleted(object sender, Ventas2.GetPedidoOrigenesCompletedEventArgs e)
        {
    if (e.Error == null && e.Result != null)
    {
        CambiarEstadoItem("Origenes de Pedidos", "Procesando...", e.Result.Length);
        string b = e.Result;
        DataTable dt = JsonConvert.DeserializeObject<DataTable>(b);
        if (Actualizaciones.ActualizarTabla("PedidoOrigen", dt, null, false, "Codigo", false))
        {
            CambiarEstadoItem("Origenes de Pedidos", "Finalizado...", e.Result.Length);
        }
        else
        {
            CambiarEstadoItem("Origenes de Pedidos", "Error...", e.Result.Length);
        }                
        dt = null;
    }
    else
    {
        //Error
        CambiarEstadoItem("Origenes de Pedidos", "Error...", 0);
    }
    AnalizarAvance();
        }

        /// <summary>
        /// States are saved into Estado with Codigo as the fifth argument, the same as order
        /// origins.
        /// </summary>
        void v3_GetEstadosCompleted(object sender, Ventas2.GetEstadosCompletedEventArgs e)
        {
    if (e.Error == null && e.Result != null)
    {
        CambiarEstadoItem("Estados", "Procesando...", e.Result.Length);
        string b = e.Result;
        DataTable dt = JsonConvert.DeserializeObject<DataTable>(b);
        if (Actualizaciones.ActualizarTabla("Estado", dt, null, false, "Codigo", false))
        {
            CambiarEstadoItem("Estados", "Finalizado...", e.Result.Length);
        }
        else
        {
            CambiarEstadoItem("Estados", "Error...", e.Result.Length);
        }
        dt = null;
    }
    else
    {
        //Error
        CambiarEstadoItem("Estados", "Error...", 0);
    }
    AnalizarAvance();
        }

        /// <summary>
        /// Articles are the largest set and are saved by bwArticulos. This AnalizarAvance call sees
        /// the row in "Procesando..." and so cannot end the run.
        /// </summary>
        void v_GetArticulosCompleted(object sender, Ventas2.GetArticulosCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                CambiarEstadoItem("Artículos", "Procesando...", e.Result.Length);
                string gg = e.Result;
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(gg);
                bwArticulos = new BackgroundWorker();
                bwArticulos.WorkerReportsProgress = true;
                bwArticulos.ProgressChanged += new ProgressChangedEventHandler(bwArticulos_ProgressChanged);
                bwArticulos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwArticulos_RunWorkerCompleted);
                bwArticulos.DoWork += new DoWorkEventHandler(bwArticulos_DoWork);
                bwArticulos.RunWorkerAsync(ds);

            }
            else
            {
                //Error
                CambiarEstadoItem("Artículos", "Error...", 0);
            }
            AnalizarAvance();
        }
        

        #region bwClientes

        /// <summary>
        /// Runs on a thread-pool thread, so it must not touch controls. ActualizarClientes receives
        /// the worker, and that is how progress reaches bwClientes_ProgressChanged on the UI
        /// thread.
        /// </summary>
        void bwClientes_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // The boolean returned becomes e.Result for the completed handler. An exception thrown
            // here reaches that handler as e.Error instead.
            e.Result = Actualizaciones.ActualizarClientes((DataSet)e.Argument, worker);
        }

        /// <summary>
        /// Raised on the UI thread after DoWork ends. It passes 0 bytes, so the Bytes column keeps
        /// the size written when the download arrived.
        /// </summary>
        void bwClientes_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If DoWork threw, the exception is in e.Error and e.Result is not read.
            if (e.Error == null && (bool)e.Result)
            {
                CambiarEstadoItem("Clientes", "Finalizado...", 0);
            }
            else
            {
                CambiarEstadoItem("Clientes", "Error...", 0);
            }
            // This call is what can settle the Clientes row, since the download handler left it in
            // "Procesando...".
            AnalizarAvance();
        }

        /// <summary>
        /// Finds the Clientes row by description and writes the percentage into the fifth subitem,
        /// under the "%" header. For example, 37 becomes "37%". If no row matches, nothing is
        /// written.
        /// </summary>
        void bwClientes_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var items = lstProceso.Items.Cast<ListViewItem>();
            var selectedItem = items.Where(items2 => items2.SubItems[1].Text == "Clientes").FirstOrDefault();

            if (selectedItem != null)
            {
                selectedItem.SubItems[4].Text = e.ProgressPercentage.ToString() + "%";
            }
        }
        #endregion

        #region bwArticulos

        /// <summary>
        /// Same worker pattern as Clientes, calling ActualizarArticulos with the DataSet passed to
        /// RunWorkerAsync.
        /// </summary>
        void bwArticulos_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            e.Result = Actualizaciones.ActualizarArticulos((DataSet)e.Argument, worker);
        }

        /// <summary>
        /// Settles the Artículos row. The error branch also covers a DoWork exception, because
        /// e.Error is checked before e.Result is cast.
        /// </summary>
        void bwArticulos_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && (bool)e.Result)
            {
                CambiarEstadoItem("Artículos", "Finalizado...", 0);
            }
            else
            {
                CambiarEstadoItem("Artículos", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// Progress for articles goes into the "%" column of the Artículos row, found by its exact
        /// description.
        /// </summary>
        void bwArticulos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var items = lstProceso.Items.Cast<ListViewItem>();
            var selectedItem = items.Where(items2 => items2.SubItems[1].Text == "Artículos").FirstOrDefault();

            if (selectedItem != null)
            {
                selectedItem.SubItems[4].Text = e.ProgressPercentage.ToString() + "%";
            }
        }

        #endregion

        #region bwOriginales

        /// <summary>
        /// Saves original numbers off the UI thread through ActualizarArticulosOriginales.
        /// </summary>
        void bwOriginales_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            e.Result = Actualizaciones.ActualizarArticulosOriginales((DataSet)e.Argument, worker);
        }

        /// <summary>
        /// Only a true result with no error marks the row finished. Anything else marks it as an
        /// error, which later stops the catalogue being recorded as updated.
        /// </summary>
        void bwOriginales_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && (bool)e.Result)
            {
                CambiarEstadoItem("Números originales de artículos (Números de búsqueda)", "Finalizado...", 0);
            }
            else
            {
                CambiarEstadoItem("Números originales de artículos (Números de búsqueda)", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// The long description string must equal the one in AgregarItemsAProcesar exactly, or
        /// progress is silently dropped.
        /// </summary>
        void bwOriginales_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var items = lstProceso.Items.Cast<ListViewItem>();
            var selectedItem = items.Where(items2 => items2.SubItems[1].Text == "Números originales de artículos (Números de búsqueda)").FirstOrDefault();

            if (selectedItem != null)
            {
                selectedItem.SubItems[4].Text = e.ProgressPercentage.ToString() + "%";
            }
        }

        #endregion

        #region bwClavesBusqueda

        /// <summary>
        /// Saves search keys off the UI thread through ActualizarArticulosClaves.
        /// </summary>
        void bwClavesBusqueda_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            e.Result = Actualizaciones.ActualizarArticulosClaves((DataSet)e.Argument, worker);
        }

        /// <summary>
        /// Settles the claves row and re-checks overall progress.
        /// </summary>
        void bwClavesBusqueda_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && (bool)e.Result)
            {
                CambiarEstadoItem("Claves de artículos (Tags de búsqueda)", "Finalizado...", 0);
            }
            else
            {
                CambiarEstadoItem("Claves de artículos (Tags de búsqueda)", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// Writes the percentage for the claves row. Like the other progress handlers, it scans all
        /// rows on each report.
        /// </summary>
        void bwClavesBusqueda_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var items = lstProceso.Items.Cast<ListViewItem>();
            var selectedItem = items.Where(items2 => items2.SubItems[1].Text == "Claves de artículos (Tags de búsqueda)").FirstOrDefault();

            if (selectedItem != null)
            {
                selectedItem.SubItems[4].Text = e.ProgressPercentage.ToString() + "%";
            }
        }

        #endregion

        #region bwOfertas

        /// <summary>
        /// Saves offers off the UI thread through ActualizarArticulosOfertas.
        /// </summary>
        void bwOfertas_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            e.Result = Actualizaciones.ActualizarArticulosOfertas((DataSet)e.Argument, worker);
        }

        /// <summary>
        /// Settles the Ofertas row. Passing 0 bytes leaves the downloaded size in place.
        /// </summary>
        void bwOfertas_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && (bool)e.Result)
            {
                CambiarEstadoItem("Ofertas", "Finalizado...", 0);
            }
            else
            {
                CambiarEstadoItem("Ofertas", "Error...", 0);

            }
            AnalizarAvance();
        }

        /// <summary>
        /// Percentage for the Ofertas row, for example 100 becomes "100%".
        /// </summary>
        void bwOfertas_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var items = lstProceso.Items.Cast<ListViewItem>();
            var selectedItem = items.Where(items2 => items2.SubItems[1].Text == "Ofertas").FirstOrDefault();

            if (selectedItem != null)
            {
                selectedItem.SubItems[4].Text = e.ProgressPercentage.ToString() + "%";
            }
        }

        #endregion

        #region bwNovedades

        /// <summary>
        /// Saves new releases off the UI thread through ActualizarArticulosNovedades.
        /// </summary>
        void bwNovedades_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            e.Result = Actualizaciones.ActualizarArticulosNovedades((DataSet)e.Argument, worker);
        }

        /// <summary>
        /// Settles the Novedades row and re-checks overall progress.
        /// </summary>
        void bwNovedades_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && (bool)e.Result)
            {
                CambiarEstadoItem("Nuevos Lanzamientos (Novedades)", "Finalizado...", 0);
            }
            else
            {
                CambiarEstadoItem("Nuevos Lanzamientos (Novedades)", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// Writes the Novedades percentage into the fifth subitem of the matching row.
        /// </summary>
        void bwNovedades_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var items = lstProceso.Items.Cast<ListViewItem>();
            var selectedItem = items.Where(items2 => items2.SubItems[1].Text == "Nuevos Lanzamientos (Novedades)").FirstOrDefault();

            if (selectedItem != null)
            {
                selectedItem.SubItems[4].Text = e.ProgressPercentage.ToString() + "%";
            }
        }

        #endregion

        #region bwArticulosModelos

        /// <summary>
        /// The model relations are saved through ActualizarArticulosVehiculos, the method used for
        /// this set.
        /// </summary>
        void bwArticulosModelos_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            e.Result = Actualizaciones.ActualizarArticulosVehiculos((DataSet)e.Argument, worker);
        }

        /// <summary>
        /// Settles the "Relación con Modelos" row and re-checks overall progress.
        /// </summary>
        void bwArticulosModelos_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && (bool)e.Result)
            {
                CambiarEstadoItem("Relación con Modelos", "Finalizado...", 0);
            }
            else
            {
                CambiarEstadoItem("Relación con Modelos", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// Writes the percentage for the model relation row.
        /// </summary>
        void bwArticulosModelos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var items = lstProceso.Items.Cast<ListViewItem>();
            var selectedItem = items.Where(items2 => items2.SubItems[1].Text == "Relación con Modelos").FirstOrDefault();

            if (selectedItem != null)
            {
                selectedItem.SubItems[4].Text = e.ProgressPercentage.ToString() + "%";
            }
        }

        #endregion

        #region bwArticulosRubros

        /// <summary>
        /// Saves rubro relations off the UI thread through ActualizarArticulosRubros.
        /// </summary>
        void bwArticulosRubros_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            e.Result = Actualizaciones.ActualizarArticulosRubros((DataSet)e.Argument, worker);
        }

        /// <summary>
        /// Settles the "Relación con rubros" row. The lower-case "rubros" must match the row text
        /// exactly.
        /// </summary>
        void bwArticulosRubros_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && (bool)e.Result)
            {
                CambiarEstadoItem("Relación con rubros", "Finalizado...", 0);
            }
            else
            {
                CambiarEstadoItem("Relación con rubros", "Error...", 0);
            }
            AnalizarAvance();
        }

        /// <summary>
        /// Writes the percentage for the rubro relation row.
        /// </summary>
        void bwArticulosRubros_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var items = lstProceso.Items.Cast<ListViewItem>();
            var selectedItem = items.Where(items2 => items2.SubItems[1].Text == "Relación con rubros").FirstOrDefault();

            if (selectedItem != null)
            {
                selectedItem.SubItems[4].Text = e.ProgressPercentage.ToString() + "%";
            }
        }

        #endregion

        /// <summary>
        /// Adds one row per request started by the click handler, 18 in all. Subitems follow the
        /// five columns: icon, description, state, bytes and percent. Image 2 is the downloading
        /// icon. The description is the key every handler matches, so adding or removing a row also
        /// means changing the 18 in AnalizarAvance.
        /// </summary>
        private void AgregarItemsAProcesar()
        {
            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Monedas", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Tipo Pedidos", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Estados", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Origenes de Pedidos", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Parámetros", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Empresas", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Rubros", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Marcas de Fabricantes", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Marcas de vehículos", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Modelo de vehículos", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Artículos", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Relación con rubros", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Relación con Modelos", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Nuevos Lanzamientos (Novedades)", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Ofertas", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Claves de artículos (Tags de búsqueda)", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Números originales de artículos (Números de búsqueda)", "Descargando...", "0", "" }, 2));

            lstProceso.Items.Add(new ListViewItem(new string[] { "", "Clientes", "Descargando...", "0", "" }, 2));
        }

        /// <summary>
        /// Sets the state text and its icon on every row whose description equals key. Icons follow
        /// the image list order: 0 finished, 1 error, 2 downloading and 3 processing, and any
        /// unknown state shows the error icon. For example, ("Rubros", "Procesando...", 5120) sets
        /// that state, icon 3 and "5120".
        /// </summary>
        private void CambiarEstadoItem(string key, string valor, int bytes)
        {
            foreach (ListViewItem item in lstProceso.Items)
            {
                // Matching is by exact description text, accents included, so the literal in each
                // handler must equal the one in AgregarItemsAProcesar.
                if (item.SubItems[1].Text == key)
                {
                    item.SubItems[2].Text = valor;

                    switch (valor)
                    {
                        case "Descargando...": item.ImageIndex = 2; break;
                        case "Procesando...": item.ImageIndex = 3; break;
                        case "Finalizado...": item.ImageIndex = 0; break;
                        case "Error...": item.ImageIndex = 1; break;
                        default:
                            item.ImageIndex = 1;
                            break;
                    }
                    // The size is written only when bytes is positive. Calls that pass 0, such as
                    // the worker completions and the failure paths, keep whatever size was shown
                    // before.
                    if (bytes > 0)
                        item.SubItems[3].Text = bytes.ToString();
                }
            }
        }

        /// <summary>
        /// Recounts the states of all rows on each call instead of keeping running totals, so the
        /// result is the same whichever handler calls it and in whatever order. The run counts as
        /// over when finished rows plus error rows reach 18.
        /// </summary>
        private void AnalizarAvance()
        {
            int contador1 = 0;
            int contador2 = 0;
            int contador3 = 0;
            int contador4 = 0;

            foreach (ListViewItem item in lstProceso.Items)
            {
                // This compares the state column text written by CambiarEstadoItem, so these
                // literals must match those strings exactly, including the three dots.
                switch (item.SubItems[2].Text)
                {
                    case "Descargando...":
                        contador1 = contador1 + 1;
                        break;
                    case "Procesando...":
                        contador2 = contador2 + 1;
                        break;
                    case "Finalizado...":
                        contador3 = contador3 + 1;
                        break;
                    // A failed item is counted apart, so the run completes but the catalogue is
                    // not recorded as updated when some items ended in "Error...". For example,
                    // 17 finished plus 1 error gives 18.
                    case "Error...":
                        contador4 = contador4 + 1;
                        break;
                    default:
                        break;
                }
            }

            if (contador3 + contador4 == 18)
            {
                lblAvance.Text = ("Finalizado");

                // Re-enabling happens only here on the normal path. If any row never leaves
                // downloading or processing, the button stays disabled.
                btnActualizar.Enabled = true;

                // Exceptions from recording the update or reloading the caches are discarded, so
                // the summary message below is still shown.
                try
                {
                    // The catalogue is recorded as updated only when no row ended in error. The
                    // product caches are reset and reloaded even after a run with errors.
                    if (contador4 == 0)
                        Briletia.Ventas.Cliente.JALTATOR.Helper.Globales.RegistrarCatalogoActualizado();
                    Briletia.Ventas.Cliente.JALTATOR.Helper.Globales.ResetProductoActivos();
                    Briletia.Ventas.Cliente.JALTATOR.Helper.Globales.ResetProductoNuevos();
                    Briletia.Ventas.Cliente.JALTATOR.Helper.Globales.ResetProductoEnOferta();

                    // Starts a catalogue reload through DataHelper. Its result is not awaited, so
                    // the message box can appear before the reload finishes.
                    new DataHelper().CargarCatalogoAsync();
                }
                catch { }

                // The text and icon depend only on whether any row ended in error: information for
                // a clean run, warning otherwise.
                MessageBox.Show(contador4 == 0 ? "El Proceso de Actualización finalizó con exito." : "El Proceso de Actualización finalizó con errores.", "Actualización del Catálogo", MessageBoxButtons.OK, contador4 == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            }
            else
            {
                // Shown while any row is still downloading or processing.
                lblAvance.Text = ("Trabajando");
            }

            // Appended in both branches. TimeSpan.ToString gives hours, minutes, seconds and a
            // fraction, so 65.25 seconds shows as 00:01:05.2500000.
            TimeSpan span = DateTime.Now.Subtract(startTime);
            lblAvance.Text += " segundos: " + span.ToString();
            Console.WriteLine("Avance " + span.ToString());
        }

    }
}
