/*
 * Lists pending payment orders filtered by company, client and optional date range, shows one
 * order's detail, and opens the dialogs for deposits, renditions and sent renditions. The
 * constructor creates a single controller for the logged-in user and a single view object.
 * Searches reuse that view as both request and result: the filter values are copied into it, it is
 * passed to the controller, and it is replaced by the view the controller returns. On load the
 * company combo is filled, which through its SelectedIndexChanged handler refills the client
 * picker, and a background connection test warns only if it fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Ventas;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using System.Net;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.Cliente.JALTATOR.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.DB.DataHelper;
using System.Web.Services.Protocols;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    public partial class Rendicion : Base
    {
        public Rendicion()
        {
            InitializeComponent();
            // This runs after InitializeComponent because pnlTitulo only exists once the designer
            // code has created it.
            this.pnlTitulo.BackColor = Globales.ColorPaneles;

            // Controller and View are declared in the designer partial but created only here, so
            // every handler depends on this constructor having run.
            this.Controller = new OrdenPagoController(Globales.UsuarioLogueado);
            this.View = new OrdenPagoPendientesView();
        }

        private void Rendicion_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Without this, binding a list of OrdenPagoDTO would add a column for every
                // property, on top of the designer columns bound by DataPropertyName.
                this.dgvOrdenesPago.AutoGenerateColumns = false;

                this.cboEmpresas.DisplayMember = "Nombre";
                this.cboEmpresas.ValueMember = "EmpresaID";
                var empresas = new List<EmpresaDTO>();
                // The placeholder always sits at index 0 with ID 0. The search and company-change
                // handlers treat 0 as "no company".
                empresas.Add(new EmpresaDTO(0, "-- Seleccionar --"));
                var empresasEpredeterminadas = EmpresaHelper.DevolverEmpresas();
                if (empresasEpredeterminadas != null && empresasEpredeterminadas.Count > 0)
                {
                    empresas.AddRange(empresasEpredeterminadas);
                }
                this.cboEmpresas.DataSource = new SortableBindingList<EmpresaDTO>(empresas);
                // When at least one real company exists, index 1 selects the first one. For
                // example, two companies give three items and the first company is selected. With
                // only the placeholder, index 0 is used.
                if (cboEmpresas.Items.Count > 1)
                {
                    cboEmpresas.SelectedIndex = 1;
                }
                else
                {
                    cboEmpresas.SelectedIndex = 0;
                }

                // The test runs asynchronously with a 15000 ms (15 s) timeout. The cursor is reset
                // before it finishes, and its outcome arrives in ws_ProbarConexionCompleted.
                var ws = new Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas();
                ws.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                ws.Timeout = 15000;
                ws.ProbarConexionCompleted += new ProbarConexionCompletedEventHandler(ws_ProbarConexionCompleted);
                ws.ProbarConexionAsync();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".OrdenesPago_Load()", ex);
                MessageBox.Show("Se produjo un error al intentar cargar los datos en la interfaz.",
                    "Briletia Ventas",
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A successful connection is silent. Only a non-null e.Error produces the warning.
        /// </summary>
        void ws_ProbarConexionCompleted(object sender, ProbarConexionCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var msg = new System.Text.StringBuilder();
                msg.AppendLine("IMPORTANTE");
                msg.AppendLine("No se pudo conectar con el servidor.");
                msg.AppendLine("Tenga en cuenta que todas las operaciones disponibles en esta interfaz necesitan de una conexión a internet.");
                MessageBox.Show(msg.ToString(), "Briletia Ventas", MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning);
            }
        }

        private void btnInformarDeposito_Click(object sender, EventArgs e)
        {
            var frmDep = new Deposito();
            frmDep.ShowDialog();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The cast expects EmpresaID to be an int. The placeholder value 0 leaves
                // EmpresaID null in the view.
                if (this.cboEmpresas.SelectedValue != null &&
                    (int)cboEmpresas.SelectedValue > 0)
                {
                    View.EmpresaID = (int)cboEmpresas.SelectedValue;
                }
                else
                {
                    View.EmpresaID = null;
                }


                // A null or non-positive client selection also leaves ClienteID null.
                if (this.ucClientes1.SelectedValue != null &&
                    this.ucClientes1.SelectedValue > 0)
                {
                    View.ClienteID = ucClientes1.SelectedValue;
                }
                else
                {
                    View.ClienteID = null;
                }

                // The designer starts both pickers unchecked, so dates are sent only after the
                // user ticks their checkboxes. Otherwise the bound stays null.
                if (dtpFechaDesde.Checked)
                {
                    View.FechaDesde = dtpFechaDesde.Value;
                }
                else
                {
                    View.FechaDesde = null;
                }

                if (dtpFechaHasta.Checked)
                {
                    View.FechaHasta = dtpFechaHasta.Value;
                }
                else
                {
                    View.FechaHasta = null;
                }

                // View is overwritten with the controller's result, so later calls such as the
                // refresh in btnVer_Click send whatever that result contains. Each search binds a
                // new SortableBindingList to the grid.
                View = Utils.ActionResultToView<OrdenPagoPendientesView>(this.Controller.FiltrarOrdenesPagoPendientes(this.View));

                this.dgvOrdenesPago.DataSource = new SortableBindingList<OrdenPagoDTO>(View.OrdenesPagoPendientesFiltradas);

                this.Cursor = Cursors.Default;
            }
            catch (SoapException soapEx)
            {
                // SoapException must be caught before the general Exception handler. Its message
                // comes from Configuracion.GetExcepcionInfo rather than the fixed text used below.
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name, soapEx);
                MessageBox.Show(Configuracion.GetExcepcionInfo(soapEx),
                    "Briletia Ventas",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnBuscar_Click", ex);
                MessageBox.Show("Se produjo un error al intentar cargar las órdenes de pago.",
                    "Briletia Ventas",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVer_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks guard the read of the hidden colOrdenPagoID cell. If that cell is
                // null, the int cast throws and lands in the general catch.
                if (this.dgvOrdenesPago.RowCount > 0 && this.dgvOrdenesPago.CurrentRow != null)
                {
                    int ordenPagoID = (int)this.dgvOrdenesPago.CurrentRow.Cells[this.colOrdenPagoID.Index].Value;


                    var v = Utils.ActionResultToView<OrdenPagoDetalleView>(Controller.IniciarVistaDetalle(ordenPagoID, false));
                    var frm = new OrdenPagoDetalle(v);
                    // The list is refreshed only when the detail dialog returns OK. The list is
                    // downloaded, then filtered again with the same View and its existing filter
                    // values, and the grid is rebound to the filtered result.
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        View = Utils.ActionResultToView<OrdenPagoPendientesView>(Controller.DescargarOrdenesPagoPendientes(View));
                        View = Utils.ActionResultToView<OrdenPagoPendientesView>(Controller.FiltrarOrdenesPagoPendientes(View));
                        this.dgvOrdenesPago.DataSource = new SortableBindingList<OrdenPagoDTO>(View.OrdenesPagoPendientesFiltradas);
                        this.Cursor = Cursors.Default;
                    }
                }
                else 
	            {
		            // This is reached when the grid is empty or has no current row.
		            MessageBox.Show("Debe seleccionar una orden de pago.", "Briletia Ventas",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
	            }
            }
            catch (SoapException soapEx)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name, soapEx);
                MessageBox.Show(Configuracion.GetExcepcionInfo(soapEx),
                    "Briletia Ventas",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // The cursor is reset here too, since the exception may be thrown after the
                // refresh set WaitCursor.
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnVer_Click", ex);
                MessageBox.Show("Se produjo un error al intentar cargar las órdenes de pago.",
                    "Briletia Ventas",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRendirRecibos_Click(object sender, EventArgs e)
        {
            try
            {
                // RendicionDetalle is opened modally with no data from this control, and nothing
                // is refreshed when it closes.
                var frm = new RendicionDetalle();
                frm.ShowDialog();
            }
            catch (SoapException soapEx)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name, soapEx);
                MessageBox.Show(Configuracion.GetExcepcionInfo(soapEx),
                    "Briletia Ventas",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnRendirRecibos_Click", ex);
                MessageBox.Show("Se produjo un error al intentar cargar las órdenes de pago.",
                    "Briletia Ventas",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnConsultarRendiciones_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new RendicionConsulta();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this catch only logs and shows the user no message.
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnConsultarRendiciones_Click()", ex);
            }
        }

        private void cboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This handler also fires when Rendicion_Load assigns the DataSource and
                // SelectedIndex, so the client picker is filled during load.
                this.Cursor = Cursors.WaitCursor;
                if (cboEmpresas.SelectedValue != null &&
                    Convert.ToInt32(cboEmpresas.SelectedValue) != 0)
                {
                    int EmpresaID = Convert.ToInt32(cboEmpresas.SelectedValue);
                    // Changing company refills ucClientes1 with that company's clients. The client
                    // filter read by btnBuscar_Click then comes from the new list.
                    ucClientes1.FillClientes(EmpresaID);
                }
                else
                {
                    ucClientes1.FillClientes(0);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".cboEmpresas_SelectedIndexChanged()", ex);
            }
        }

    }
}
