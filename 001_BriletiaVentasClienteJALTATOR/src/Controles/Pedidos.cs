/*
 * Shows locally stored orders filtered by company, client and state, and lists the selected
 * order's items with count, unit and amount totals. Picking a company in cboEmpresa refills
 * ucClientes1. A client change, or the finalized checkbox, rebuilds dgvPedido through FillPedidos.
 * Every new data source, selection change or sort runs ActualizarItems, which refills the item
 * grid. When the order has availability queries, ActualizarItems also starts a 750 ms timer that
 * launches a BackgroundWorker; the worker asks the web service for availability and hands the
 * result back to the UI thread through SetDisponibilidad. A separate article search fills a
 * floating dgvArticulo and keeps the chosen article's ID in the hidden lblArtID, which
 * btnBuscar_Click reads to list only the orders containing that article.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Ventas;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.DB.DataHelper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    public partial class Pedidos : Base
    {
        #region Properties

        /// <summary>
        /// Caption for most message boxes in this control; the constructor sets it before any
        /// handler can run.
        /// </summary>
        private string Titulo;

        /// <summary>
        /// Has the same signature as SetDisponibilidad, so that method can pass itself to
        /// Control.Invoke and run again on the UI thread with the same arguments.
        /// </summary>
        private delegate void SetDisponibilidadCallback(List<Interfaces.ConsultaDisponibilidad> disponibilidad, int pedidoID);

        #endregion
        #region Métodos, Funciones y Eventos

        #region Load
        /// <summary>
        /// InitializeComponent must run first because it creates the panels and labels recolored
        /// below; the designer colors are then replaced by the shared Globales.ColorPaneles.
        /// </summary>
        public Pedidos()
        {
            InitializeComponent();
            Titulo = "Pedidos";

            expandableTotales.Style.BackColor1.Color = Globales.ColorPaneles;
            expandableOpts.Style.BackColor1.Color = Globales.ColorPaneles;

            expandableTotales.TitleStyle.BackColor1.Color = Globales.ColorPaneles;
            expandableOpts.TitleStyle.BackColor1.Color = Globales.ColorPaneles;

            lblTituloPedido.BackColor = Globales.ColorPaneles;
            lblTituloItems.BackColor = Globales.ColorPaneles;
        }

        /// <summary>
        /// Turning off AutoGenerateColumns keeps only the designer columns, bound by
        /// DataPropertyName, in the three grids. Filling the company combo then selects an entry,
        /// which sets off the chain that loads clients and then orders.
        /// </summary>
        private void Pedidos_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                lblPedidosEnCtaCte.Visible = false;
                dgvArticulo.AutoGenerateColumns = false;

                this.dgvPedido.AutoGenerateColumns = false;
                this.dgvPedidoItem.AutoGenerateColumns = false;

                //Llena el combo de empresas
                this.FillComboEmpresas();

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Log.LogError(Name + ".Pedidos_Load()", ex);
            }
        }
        #endregion

        #region Botones

        /// <summary>
        /// Needs a selected row, and finalized orders are refused. PedidoHelper.EnviarPedido sends
        /// the order by its GUID and returns whether that worked. The list is then rebuilt, so the
        /// sort and the selected row are saved first and restored afterwards.
        /// </summary>
        private void btnActualizarPedido_Click(object sender, EventArgs e)
        {
            if (dgvPedido.SelectedRows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar un pedido", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;

                var pedidoDTO = (PedidoDTO)dgvPedido.SelectedRows[0].DataBoundItem;
                if (!PedidoHelper.EstaFinalizado(pedidoDTO.EstadoCodigo))
                {
                    // Read before FillPedidos, because binding a new list resets the grid's sort
                    // column and order.
                    DataGridViewColumn orderingColumn = dgvPedido.SortedColumn;
                    SortOrder sort = dgvPedido.SortOrder;
                    bool enviarPedido = PedidoHelper.EnviarPedido(pedidoDTO.PedidoGUID);

                    FillPedidos();

                    // With SortOrder.None no sort is reapplied and the rows keep the order of the
                    // new list.
                    if (sort == SortOrder.Ascending)
                    {
                        dgvPedido.Sort(orderingColumn, ListSortDirection.Ascending);
                    }
                    else if (sort == SortOrder.Descending)
                    {
                        dgvPedido.Sort(orderingColumn, ListSortDirection.Descending);
                    }
                    // Any exception while finding the row again is swallowed, so the success or
                    // failure message below is still shown.
                    try
                    {
                        foreach (DataGridViewRow row in dgvPedido.Rows)
                        {
                            // IDs are compared as strings: the cell value against the saved DTO's
                            // PedidoID. The first match is selected and the loop stops.
                            if (row.Cells[colPedidoID.Index].Value.ToString() == pedidoDTO.PedidoID.ToString())
                            {
                                dgvPedido.Rows[row.Index].Selected = true;
                                break;
                            }
                        }
                    }
                    catch { }

                    Cursor = Cursors.Default;
                    // The message depends only on EnviarPedido's return value; the cursor is reset
                    // beforehand so the dialog does not show a wait cursor.
                    if (enviarPedido)
                    {
                        MessageBox.Show("El Pedido se actualizó éxitosamente", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        var sb = new StringBuilder();

                        sb.AppendLine("No se pudo actualizar el pedido.");
                        sb.AppendLine("Si el problema persiste y su conexión a internet funciona correctamente, contáctese con soporte técnico");

                        MessageBox.Show(sb.ToString(), Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("No se puede actualizar el pedido porque se encuentra finalizado.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Se produjo el siguiente Error: " + Configuracion.GetExcepcionInfo(ex), Titulo,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(Name + ".btnActualizarPedido_Click()", ex);
            }
        }

        /// <summary>
        /// Reloads the items and totals of the selected order through ActualizarItems, with the
        /// same error handling as the other grid handlers.
        /// </summary>
        private void dgvPedido_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ActualizarItems();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Log.LogError(Name + ".dgvPedido_CellDoubleClick()", ex);
            }
        }

        /// <summary>
        /// Runs on every selection change. This includes the ClearSelection in FillPedidos, which
        /// sends ActualizarItems into its empty branch and sets the totals to zero.
        /// </summary>
        private void dgvPedido_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ActualizarItems();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Log.LogError(Name + ".dgvPedido_SelectionChanged()", ex);
            }
        }

        /// <summary>
        /// The DepurarPedidos dialog is modal, and the list is rebuilt only when it closes with OK.
        /// </summary>
        private void btnDepurarPedidos_Click(object sender, EventArgs e)
        {
            var depurarPedidosForm = new DepurarPedidos();
            if (depurarPedidosForm.ShowDialog() == DialogResult.OK)
            {
                FillPedidos();
            }
        }

        /// <summary>
        /// Same refresh as the grid events: reloads items and totals for the selected order.
        /// </summary>
        private void btnVerItems_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ActualizarItems();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Log.LogError(Name + ".btnVerItems_Click()", ex);
            }
        }

        /// <summary>
        /// Downloads orders from the web service and stores them locally. With no client chosen, it
        /// downloads the current-account orders of all clients. With a client chosen, it downloads
        /// only that client's pending orders. The inner catch covers service and parse failures
        /// with a plain notice; the outer catch covers anything else.
        /// </summary>
        private void btnVolverAPedir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                String MensajeFinal = "";

                try
                {
                    var srvDB = new Ventas.Ventas();
                    srvDB.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                    // 15000 ms, as the inline note says; a slower reply throws and lands in the
                    // inner catch.
                    srvDB.Timeout = 15000; //timeout de 15 segundos


                    // A null value or any value of 0 or below counts as no client, so the
                    // all-clients download is used.
                    if (ucClientes1.SelectedValue == null || ucClientes1.SelectedValue.Value <= 0)
                    {
                        String sResult2Compress = srvDB.DescargarPedidosCuentaCorrienteV2(Globales.UsuarioLogueado.Token,
                                                                                      Environment.MachineName,
                                                                                      Utils.VersionBriletia());

                        // A null or empty reply means there is nothing to store. The message still
                        // names whatever text ucClientes1 shows.
                        if (String.IsNullOrEmpty(sResult2Compress))
                        {
                            MensajeFinal = "No había pedidos pendientes del cliente " + ucClientes1.Text + ".";
                        }
                        else
                        {
                            // This branch parses with Newtonsoft.Json and passes true to
                            // SincronizarPedidos; the single-client branch parses with
                            // JavaScriptSerializer and passes false.
                            List<Pedido> pedidos = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Pedido>>(sResult2Compress);
                            DataHelper.SincronizarPedidos(pedidos, true);
                            MensajeFinal = "Se descargaron los pedidos de todos sus clientes que se encuentran en cuentas corrientes.";
                        }
                    }
                    else
                    {
                        // The third argument is an empty string, and the machine name and version
                        // come from Globales rather than from Environment and Utils as in the
                        // other branch.
                        String sResult2Compress = srvDB.DescargarPedidosPendientesV2(Globales.UsuarioLogueado.Token,
                                                                                 ucClientes1.SelectedValue.Value,
                                                                                 "",
                                                                                 Globales.NombreEquipo,
                                                                                 Globales.AppVersion);

                        if (String.IsNullOrEmpty(sResult2Compress))
                        {
                            MensajeFinal = "No había pedidos pendientes del cliente " + ucClientes1.Text + ".";
                        }
                        else
                        {
                            System.Web.Script.Serialization.JavaScriptSerializer js = new System.Web.Script.Serialization.JavaScriptSerializer();
                            List<Pedido> pedidos = js.Deserialize<List<Pedido>>(sResult2Compress);
                            DataHelper.SincronizarPedidos(pedidos, false);
                            MensajeFinal = "Se descargaron los pedidos del cliente " + ucClientes1.Text + ".";
                        }
                    }

                    // Reached only when the download and sync did not throw, so a failure leaves
                    // the grid as it was.
                    FillPedidos();
                    MessageBox.Show(MensajeFinal, "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("No se pudo realizar la descarga de los pedidos.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Log.LogError(Name + ".btnVolverAPedir_Click()", ex);
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Log.LogError(Name + ".btnVolverAPedir_Click()", ex);
            }
        }

        /// <summary>
        /// Loads the full order by the selected row's PedidoID and passes it to
        /// PDFGenerator.MostrarPedidoEnviado. With no selection it only shows a notice.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (dgvPedido.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Debe seleccionar un pedido", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    var pedidoDTO = (PedidoDTO)dgvPedido.SelectedRows[0].DataBoundItem;
                    var pedido = PedidoHelper.PedidoCompleto(pedidoDTO.PedidoID);

                    var generator = new PDFGenerator();
                    generator.MostrarPedidoEnviado(pedido);
                }

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Log.LogError(Name + ".btnImprimir_Click()", ex);
            }
        }
        #endregion

        #region Combos
        /// <summary>
        /// Any company change, including the placeholder, refills the client list. Failures are
        /// only logged, with no message to the user.
        /// </summary>
        private void cboEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                CargarClientes();

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Log.LogError(Name + ".cboEmpresa_SelectedIndexChanged()", ex);
            }
        }
        /// <summary>
        /// Puts a placeholder with ID 0 first, then the companies from EmpresaHelper when there are
        /// any. If at least one real company exists, index 1 is selected. For example, two
        /// companies give 3 items and the first real one is selected; no companies give 1 item and
        /// the placeholder stays.
        /// </summary>
        private void FillComboEmpresas()
        {
            cboEmpresa.DisplayMember = "Nombre";
            cboEmpresa.ValueMember = "EmpresaID";
            var empresas = new List<EmpresaDTO> { new EmpresaDTO(0, "-- Seleccionar --") };
            List<EmpresaDTO> listaDevolver = EmpresaHelper.DevolverEmpresas();
            if (listaDevolver != null && listaDevolver.Count > 0)
            {
                empresas.AddRange(listaDevolver);
            }
            // Binding the list may already raise SelectedIndexChanged before the explicit index
            // below is set.
            cboEmpresa.DataSource = new SortableBindingList<EmpresaDTO>(empresas);

            if (cboEmpresa.Items.Count > 1)
            {
                cboEmpresa.SelectedIndex = 1;
            }
            else
            {
                cboEmpresa.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// A null value or the placeholder's 0 both lead to FillClientes(0); otherwise the selected
        /// EmpresaID is passed on.
        /// </summary>
        private void CargarClientes()
        {
            if (cboEmpresa.SelectedValue != null && Convert.ToInt32(cboEmpresa.SelectedValue) != 0)
            {
                var empresaID = Convert.ToInt32(cboEmpresa.SelectedValue);
                ucClientes1.FillClientes(empresaID);
            }
            else
            {
                ucClientes1.FillClientes(0);
            }
        }
        #endregion

        #region Grilla de Pedidos
        /// <summary>
        /// Reads the selected row's PedidoDTO, loads its items, binds them and writes the three
        /// totals. For example, items with amounts 10.50 and 4.25 and quantities 2 and 3 show 2
        /// items, 14.75 (N2, using the current culture's separators) and 5 units.
        /// </summary>
        private void ActualizarItems()
        {
            if (dgvPedido.RowCount > 0 && dgvPedido.SelectedRows.Count > 0)
            {
                var pedidoDto = (PedidoDTO)dgvPedido.SelectedRows[0].DataBoundItem;
                var pedidoItems = PedidoHelper.DevolverPedidoItems(pedidoDto.PedidoID);

                dgvPedidoItem.DataSource = new SortableBindingList<PedidoItemDTO>(pedidoItems);
                lblCantidadItemsValor.Text = pedidoItems.Count.ToString("####0");

                // Sum over nullable values skips nulls, so items without an amount add nothing.
                decimal? sumaTotal = pedidoItems.Sum(i => i.ImporteTotal);
                lblPrecioTotalValor.Text = !sumaTotal.HasValue ? "" : String.Format("{0:N2}", sumaTotal.Value);

                int? sumaUnidades = pedidoItems.Sum(i => i.Cantidad);
                // The decimal? variable is reused for the int? unit sum through an implicit
                // conversion; "####0" prints it with no decimals.
                sumaTotal = sumaUnidades;
                lblTotalUnidades.Text = !sumaTotal.HasValue ? "" : sumaTotal.Value.ToString("####0");

                //Si el pedido tiene consultas de disponibilidad busca la info de disponibilidad
                if (pedidoDto.ConsultasDisponibilidad > 0)
                {
                    timerInfoDisponibilidad.Stop();
                    timerInfoDisponibilidad.Interval = 750;
                    timerInfoDisponibilidad.Start();
                    timerInfoDisponibilidad.Enabled = true;
                }

            }
            else
            {
                // No rows or no selection: the item grid is emptied and all three totals show 0.
                dgvPedidoItem.DataSource = null;
                var cantidad = 0;
                lblCantidadItemsValor.Text = cantidad.ToString("####0");

                decimal? sumaTotal = 0;
                lblPrecioTotalValor.Text = !sumaTotal.HasValue ? "" : String.Format("{0:N2}", sumaTotal.Value);

                sumaTotal = 0;
                lblTotalUnidades.Text = !sumaTotal.HasValue ? "" : sumaTotal.Value.ToString("####0");
            }
        }

        /// <summary>
        /// The timer is disabled at once, so each Start leads to one query. The indicators are
        /// shown here and hidden by SetDisponibilidad. The worker has only DoWork attached, so
        /// nothing else finishes up after it.
        /// </summary>
        private void timerInfoDisponibilidad_Tick(object sender, EventArgs e)
        {
            try
            {
                timerInfoDisponibilidad.Enabled = false;
                picCargandoDisponibilidad.Visible = true;
                lblConsultandoDisponibilidad.Visible = true;

                var bw = new BackgroundWorker();
                bw.WorkerReportsProgress = true;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(bgConsultarDisponibilidad_DoWork);
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Log.LogError(Name + ".timerInfoDisponibilidad_Tick()", ex);
            }
        }



        /// <summary>
        /// Runs on the worker thread. It takes the current row's order ID and loads the full order
        /// to get its GUID. It asks the service for that order's availability, which comes back as
        /// compressed bytes that are decompressed and deserialized into a list. The order ID
        /// travels with the result so SetDisponibilidad can drop it if the user has moved to
        /// another order.
        /// </summary>
        private void bgConsultarDisponibilidad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (dgvPedido.CurrentRow != null && dgvPedido.CurrentRow.Index >= 0)
                {
                    var pedidoID = Convert.ToInt32(dgvPedido.CurrentRow.Cells[colPedidoID.Index].Value);


                    Pedido pedido = PedidoHelper.PedidoCompleto(pedidoID);
                    var srvApi = new Ventas.Ventas();
                    srvApi.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                    Byte[] disponibilidad = srvApi.ConsultarDisponibilidadPorPedidoV2(Program.BriletiaJALTATORSesionView.Usuario.Token,
                                                                              pedido.PedidoGUID.ToString(),
                                                                              Globales.NombreEquipo);
                    if (disponibilidad != null)
                    {
                        disponibilidad = Compression.DeCompress(disponibilidad);
                        List<Interfaces.ConsultaDisponibilidad> disponibilidad2 = Compression.DeSerealize<List<Interfaces.ConsultaDisponibilidad>>(disponibilidad);
                        SetDisponibilidad(disponibilidad2, pedidoID);
                    }
                    else
                        SetDisponibilidad(null, pedidoID);
                }
            }
            catch (Exception ex)
            {
                // With a null list the grid is left alone and only the indicators are hidden; the
                // 0 ID is not compared.
                Log.LogError(Name + ".bgConsultarDisponibilidad_DoWork()", ex);
                SetDisponibilidad(null, 0);
            }

        }

        //Metodo para setear la disponibilidad que necesitaba el thread de bgConsultarDisponibilidad
        private void SetDisponibilidad(List<Interfaces.ConsultaDisponibilidad> disponibilidad, int pedidoID)
        {
            // True when called from the worker. Invoke blocks until the UI thread has run this
            // same method, where InvokeRequired is false and the else branch applies the data.
            if (dgvPedidoItem.InvokeRequired)
            {
                SetDisponibilidadCallback d = SetDisponibilidad;
                Invoke(d, new object[] { disponibilidad, pedidoID });
            }
            else
            {
                // Data is applied only for a non-empty list and only if the current order is still
                // the one that was queried. For example, a query started for order 42 after the
                // user moved to 57 compares 57 with 42 and is dropped.
                if (disponibilidad != null && disponibilidad.Count > 0)
                {
                    var idPedido = Convert.ToInt32(dgvPedido.CurrentRow.Cells[colPedidoID.Index].Value);
                    if (idPedido == pedidoID)
                    {
                        // For each item row, the first availability entry with the same ArticuloID
                        // sets the Disponibilidad cell. Rows with no entry keep their current
                        // value.
                        foreach (DataGridViewRow row in dgvPedidoItem.Rows)
                        {
                            //Actualiza la grilla de artículos del pedido con la consulta de disponibilidad
                            int i = Convert.ToInt32(row.Cells[colIArticuloID.Index].Value);
                            //Busca en la lista la disponibilidad del articulo
                            Interfaces.ConsultaDisponibilidad item = disponibilidad.Where(d => d.ArticuloID == i).FirstOrDefault();
                            if (item != null)
                                row.Cells[colIDisponibilidad.Index].Value = item.Resultado;
                        }
                    }
                }

                // Reached in every UI-thread case, so the indicators never stay on after a reply
                // or an error.
                lblConsultandoDisponibilidad.Visible = false;
                picCargandoDisponibilidad.Visible = false;
            }
        }


        /// <summary>
        /// Rebuilds the list; the checkbox only matters when both a company and a client are
        /// chosen.
        /// </summary>
        private void chkVerFinalizados_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                FillPedidos();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Log.LogError(Name + ".chkVerFinalizados_CheckedChanged()", ex);
            }
        }
        /// <summary>
        /// Every client change rebuilds the order list for the current company and client.
        /// </summary>
        private void ucClientes1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                FillPedidos();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Log.LogError(Name + ".ucClientes1_SelectedIndexChanged()", ex);
            }
        }

        /// <summary>
        /// Three cases. With company and client, it lists that client's orders in that company,
        /// leaving out finalized ones unless the checkbox is on. With only a company, it lists that
        /// company's orders whose EstadoCodigo is "10". With neither, it lists every order with
        /// that code. The two cases without a client also show the current-accounts banner.
        /// </summary>
        private void FillPedidos()
        {
            try
            {
                var empresaID = Convert.ToInt32(cboEmpresa.SelectedValue);
                // No selected client counts as 0, the same as no client.
                var clienteID = !ucClientes1.SelectedValue.HasValue ? 0 : ucClientes1.SelectedValue.Value;
                if (empresaID != 0 && clienteID != 0)
                {
                    //Los pedidos del cliente
                    var method = PedidoHelper.DevolverTodos();
                    var pedidos = method.Where(pe => pe.EmpresaID == empresaID && pe.ClienteID == clienteID).ToList();

                    //Obtiene los pedidos que NO estén finalizados o terminados
                    if (!chkVerFinalizados.Checked)
                        pedidos = pedidos.Where(pe => !PedidoHelper.EstaFinalizado(pe.EstadoCodigo)).ToList();

                    this.dgvPedido.DataSource = new SortableBindingList<PedidoDTO>(pedidos);
                    lblPedidosEnCtaCte.Visible = false;
                }
                else if (empresaID != 0)
                {
                    //Los pedidos de la empresa en estado "10"
                    var method = PedidoHelper.DevolverTodos();
                    List<PedidoDTO> pedidos = method.Where(pe => pe.EmpresaID == empresaID && pe.EstadoCodigo == "10").ToList();
                    this.dgvPedido.DataSource = new SortableBindingList<PedidoDTO>(pedidos);
                    lblPedidosEnCtaCte.Visible = true;
                }
                else
                {
                    List<PedidoDTO> pedidos = PedidoHelper.DevolverTodos().Where(pe => pe.EstadoCodigo == "10").ToList();
                    this.dgvPedido.DataSource = new SortableBindingList<PedidoDTO>(pedidos);
                    lblPedidosEnCtaCte.Visible = true;
                }

                // The item grid is emptied and nothing is selected, so no items or totals show
                // until the user picks an order.
                dgvPedidoItem.DataSource = null;
                dgvPedido.ClearSelection();
            }
            catch (Exception ex)
            {
                // Errors are only logged; the grid keeps whatever it showed before.
                Log.LogError("Llena Pedidos", ex);
            }
        }
        #endregion

        #region Eventos que buscan artículos

        /// <summary>
        /// Reads the article ID that SeleccionarArticulo stored in lblArtID. A value of 0 means no
        /// article was chosen, and nothing happens. Otherwise the list becomes every order
        /// containing that article, whatever the company and client filters say.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                dgvArticulo.Visible = false;

                int articuloID = Convert.ToInt32(lblArtID.Text);
                if (articuloID > 0)
                {
                    dgvPedido.DataSource = PedidoHelper.BuscarPedidosPorItem(articuloID);
                    dgvPedidoItem.DataSource = null;
                    dgvPedido.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                Log.LogError(Name + ".btnBuscarArticulos", ex);
            }
        }

        /// <summary>
        /// Runs on every key release, arrows included. With more than 2 characters ("abc"), it
        /// searches articles and shows the popup if anything matched; an up or down arrow moves
        /// focus into it. With 2 or fewer ("ab"), it clears the chosen article, disables Buscar and
        /// restores the filtered order list.
        /// </summary>
        private void txtArticulo_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (txtArticulo.Text.Length > 2)
                {
                    dgvArticulo.DataSource = ArticuloHelper.BuscarArticulosV2(txtArticulo.Text, "", "", false, false);

                    if (dgvArticulo.RowCount > 0)
                    {
                        dgvArticulo.Visible = true;
                        if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                            dgvArticulo.Focus();
                    }
                }
                else
                {
                    lblArtID.Text = "0";
                    lblArtTooltip.Text = "";
                    lblArtCodigo.Text = "";

                    dgvArticulo.Visible = false;
                    btnBuscar.Enabled = false;
                    FillPedidos();
                }

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Log.LogError(Name + ".txtArticulo_KeyUp", ex);
            }
        }

        /// <summary>
        /// Builds a SQL-style filter where every space-separated word must match (AND) at least one
        /// of four columns (OR), with single quotes doubled. For example, "caja roja" gives a
        /// Descripcion, MarcaDescripcion, EmpresaDescripcion or Codigo LIKE group for "caja", AND
        /// one for "roja", AND 1=1. Empty text returns "".
        /// </summary>
        private String ArmarFiltroBusqueda()
        {
            try
            {
                var filtroWhere = "";

                #region Filtro del Buscador

                if (!string.IsNullOrEmpty(txtArticulo.Text))
                {
                    filtroWhere = "((";

                    // Split(' ') gives empty pieces for repeated spaces; the check below skips
                    // them.
                    foreach (var porcion in txtArticulo.Text.Trim().Split(' '))
                    {
                        if (!String.IsNullOrEmpty(porcion))
                        {
                            var valor = porcion.Replace("'", "''");
                            filtroWhere += "(";
                            filtroWhere += string.IsNullOrEmpty(porcion) ? string.Empty : " Descripcion like '%" + valor + "%' or ";
                            filtroWhere += string.IsNullOrEmpty(porcion) ? string.Empty : " MarcaDescripcion like '%" + valor + "%' or ";
                            filtroWhere += string.IsNullOrEmpty(porcion) ? string.Empty : " EmpresaDescripcion like '%" + valor + "%' or";
                            filtroWhere += string.IsNullOrEmpty(porcion) ? string.Empty : " Codigo like '%" + valor + "%' ";
                            filtroWhere += " ) AND ";
                        }
                    }
                    // "1=1" closes the trailing " AND " left by the last word, so the expression
                    // stays valid.
                    filtroWhere += " 1=1 )) ";
                }
                #endregion

                return filtroWhere;
            }
            catch (Exception ex)
            {
                Log.LogError(Name + ".ArmarFiltroBusqueda()", ex);
                return "";
            }
        }

        /// <summary>
        /// Chooses the article in the double-clicked row, the same way Enter does in
        /// dgvArticulo_KeyUp.
        /// </summary>
        private void dgvArticulo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SeleccionarArticulo(e.RowIndex);
        }

        /// <summary>
        /// Reads cells by position, following the designer column order: 0 is the code, 1 the
        /// description and 3 ArticuloID. Reordering those columns changes what gets stored. The
        /// values go into hidden labels that btnBuscar_Click and MuestraTooltip read; then Buscar
        /// is enabled and focus returns to the text box.
        /// </summary>
        private void SeleccionarArticulo(int rowIndex)
        {
            try
            {
                dgvArticulo.Visible = false;

                String descripcion = dgvArticulo.Rows[rowIndex].Cells[1].Value.ToString();
                lblArtTooltip.Text = descripcion;
                lblArtID.Text = dgvArticulo.Rows[rowIndex].Cells[3].Value.ToString();
                lblArtCodigo.Text = dgvArticulo.Rows[rowIndex].Cells[0].Value.ToString();


                btnBuscar.Enabled = true;


                MuestraTooltip();
                txtArticulo.Focus();
            }
            catch (Exception ex)
            {
                Log.LogError(Name + ".SeleccionarArticulo", ex);
            }
        }

        /// <summary>
        /// With an article chosen, a new ToolTip shows its description at the text box's top-left
        /// corner for 1000 ms. With none chosen, nothing is shown.
        /// </summary>
        private void MuestraTooltip()
        {
            if (!String.IsNullOrEmpty(lblArtTooltip.Text))
            {
                TextBox ttbox = txtArticulo;
                int visibleTime = 1000;

                ToolTip tt = new ToolTip();
                tt.Show(lblArtTooltip.Text, ttbox, 0, 0, visibleTime);
            }
        }
        /// <summary>
        /// Shows the popup again with the last search results, as long as there are any.
        /// </summary>
        private void txtArticulo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgvArticulo.RowCount > 0)
                {
                    dgvArticulo.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Log.LogError("Tooltip Productos", ex);
            }
        }

        /// <summary>
        /// Hovering Buscar repeats the tooltip so the user sees which article will be searched.
        /// </summary>
        private void btnBuscar_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                MuestraTooltip();
            }
            catch (Exception ex)
            {
                Log.LogError("Tooltip Productos", ex);
            }
        }

        /// <summary>
        /// Created anew in txtArticulo_Leave. It hides the article popup 500 ms after the text box
        /// loses focus, unless the popup takes focus first.
        /// </summary>
        Timer _timeArticulo;
        /// <summary>
        /// Stopping makes the timer fire once per start.
        /// </summary>
        private void _timeArticulo_Tick(object sender, EventArgs e)
        {
            _timeArticulo.Stop();
            dgvArticulo.Visible = false;
        }

        /// <summary>
        /// Focus moving from the text box into the popup cancels the pending hide, so the user can
        /// pick a row with the keyboard.
        /// </summary>
        private void dgvArticulo_Enter(object sender, EventArgs e)
        {
            _timeArticulo.Stop();
        }
        /// <summary>
        /// Each time the box loses focus, a new timer replaces the field and starts the 500 ms
        /// wait.
        /// </summary>
        private void txtArticulo_Leave(object sender, EventArgs e)
        {
            _timeArticulo = new Timer();
            _timeArticulo.Interval = 500;
            _timeArticulo.Tick += new EventHandler(_timeArticulo_Tick);
            _timeArticulo.Start();
        }

        #endregion

        #region Metodos para buscar los artículos

        /// <summary>
        /// Enter selects the current row. This happens on KeyUp because KeyDown below already marks
        /// Enter as handled.
        /// </summary>
        private void dgvArticulo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SeleccionarArticulo(dgvArticulo.CurrentRow.Index);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Marking Enter as handled stops DataGridView's default move to the next row, so KeyUp
        /// still reads the row the user was on.
        /// </summary>
        private void dgvArticulo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                e.Handled = true;
        }

        #endregion

        /// <summary>
        /// Every change of the order list's source, including BuscarPedidosPorItem results, resets
        /// the items and totals.
        /// </summary>
        private void dgvPedido_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ActualizarItems();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Log.LogError(Name + ".dgvPedido_DataSourceChanged()", ex);
            }
        }

        /// <summary>
        /// After the user sorts the order list, the item grid and totals are reloaded for whatever
        /// row is now selected.
        /// </summary>
        private void dgvPedido_Sorted(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ActualizarItems();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Log.LogError(Name + ".dgvPedido_Sorted()", ex);
            }
        }

        /// <summary>
        /// MultiSelect is briefly turned on so SelectAll can take every row. Because the designer
        /// sets ClipboardCopyMode to always include header text, the clipboard gets headers plus
        /// tab-separated rows that paste into Excel. The single-row selection mode is restored
        /// afterwards.
        /// </summary>
        private void btnCopiar_Click(object sender, EventArgs e)
        {
            if (dgvPedidoItem.RowCount == 0)
            {
                MessageBox.Show("No hay datos para copiar", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                dgvPedidoItem.MultiSelect = true;
                dgvPedidoItem.SelectAll();
                Clipboard.SetDataObject(dgvPedidoItem.GetClipboardContent());
                dgvPedidoItem.ClearSelection();
                dgvPedidoItem.MultiSelect = false;
            }
            catch (Exception ex)
            {
                // This caption comes from the parent form rather than Titulo.
                MessageBox.Show("No se pudo copiar los datos", ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(Name + ".btnCopiar_Click()", ex);
            }
        }

        /// <summary>
        /// Only non-empty Disponibilidad cells are styled: bold, on white, in a text color that
        /// Globales.DisponibilidadColorFuente picks from the cell text. Any exception is ignored so
        /// the grid keeps painting.
        /// </summary>
        private void dgvPedidoItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == colIDisponibilidad.Index && e.Value != null && e.Value.ToString() != "")
                {
                    e.CellStyle.Font = new Font(dgvPedidoItem.Font.FontFamily, dgvPedidoItem.Font.Size, FontStyle.Bold);
                    e.CellStyle.BackColor = Color.White;
                    e.CellStyle.ForeColor = Globales.DisponibilidadColorFuente(e.Value.ToString());
                }
            }
            catch { }
        }
        #endregion
    }
}
