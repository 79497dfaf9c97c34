/*
 * Lists payment orders for a chosen company and client in a read-only grid and runs actions on the
 * selected order. On load the company combo is filled, and a company change reloads the client
 * picker. A client change clears the grid and stores the client in the shared View. Buscar adds
 * the date filters and queries through the controller. Most action handlers call the controller,
 * then re-query with the current View and rebind the grid through CargaOrdenesPago. The View is
 * replaced by each query result, and RowEnter enables buttons from the selected row's external id,
 * receipt number and status code.
 */
using DevComponents.DotNetBar;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Ventas;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.DB;
using Briletia.Ventas.DB.DataHelper;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    public partial class OrdenesPago : Base
    {

        /// <summary>
        /// Shared filter-and-result state: it carries ClienteID and the date range into
        /// Controller.Consultar and holds the returned OrdenesPago list that CargaOrdenesPago
        /// binds. Each query replaces it with the returned view, so later refreshes reuse whatever
        /// filters that returned view carries.
        /// </summary>
        private OrdenPagoConsultaView View;
        /// <summary>
        /// Built once per control with the logged-in user and used by every handler for queries and
        /// order actions.
        /// </summary>
        private OrdenPagoController Controller;

        public OrdenesPago()
        {
            InitializeComponent();

            // Replaces the title panel colour set in InitializeComponent with the application-wide
            // panel colour, so this must run after InitializeComponent.
            this.pnlTitulo.Style.BackColor1.Color = Globales.ColorPaneles;

            // Both objects are created in the constructor so they exist before Load and before any
            // button handler runs.
            this.Controller = new OrdenPagoController(Globales.UsuarioLogueado);
            this.View = new OrdenPagoConsultaView();
      
        }

        /// <summary>
        /// Fills the company combo on first display. On error the cursor is reset, the error is
        /// logged and a generic message is shown, leaving the combo empty or partly filled.
        /// </summary>
        private void OrdenesPago_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                //configura datagridview
                dgvOrdenesPago.AutoGenerateColumns = false;

                //empresas
                cboEmpresas.DisplayMember = "Nombre";
                cboEmpresas.ValueMember = "EmpresaID";
                List<EmpresaDTO> lstEmpresas = new List<EmpresaDTO>();
                // The placeholder has id 0, which cboEmpresas_SelectedIndexChanged treats as no
                // company and turns into FillClientes(0).
                lstEmpresas.Add(new EmpresaDTO(0, "-- Seleccionar --"));
                List<EmpresaDTO> lstTmp = EmpresaHelper.DevolverEmpresas();
                // A null or empty result from the helper leaves only the placeholder, so the combo
                // still has one item.
                if (lstTmp != null && lstTmp.Count > 0)
                {
                    lstEmpresas.AddRange(lstTmp);
                }
                cboEmpresas.DataSource = new Utiles.SortableBindingList<EmpresaDTO>(lstEmpresas);
                // More than one item means at least one real company after the placeholder. For
                // example, two companies give three items and index 1 selects the first real one.
                // Otherwise the placeholder at index 0 is selected.
                if (cboEmpresas.Items.Count > 1)
                {
                    cboEmpresas.SelectedIndex = 1;
                }
                else
                {
                    cboEmpresas.SelectedIndex = 0;
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".OrdenesPago_Load()", exc);
                MessageBox.Show("Se produjo un error al intentar cargar los datos en la interfaz.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Runs a query for the selected client. An unchecked date picker sends null for that
        /// bound, so with both unchecked the search has no date limit.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // A client is required. A null or non-positive value shows an error and moves
                // focus back to the client picker.
                if (ucClientes1.SelectedValue.HasValue && ucClientes1.SelectedValue > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    View.ClienteID = ucClientes1.SelectedValue.Value;
                    View.FechaDesde = (dtpFechaDesde.Checked) ? (DateTime?)dtpFechaDesde.Value : (DateTime?)null;
                    View.FechaHasta = (dtpFechaHasta.Checked) ? (DateTime?)dtpFechaHasta.Value : (DateTime?)null;

                    // The controller result is converted back into the view type and replaces
                    // View. CargaOrdenesPago then binds View.OrdenesPago.
                    View = Utiles.Utils.ActionResultToView<OrdenPagoConsultaView>(Controller.Consultar(View));
                    CargaOrdenesPago();

                    this.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("Debe seleccionar un cliente", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ucClientes1.Focus();
                }
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".btnBuscar_Click", exc);
                MessageBox.Show("Se produjo un error al intentar cargar los datos en la interfaz.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Opens the creation dialog for the selected client's record. The grid is refreshed only
        /// when the dialog returns OK; cancelling leaves the current rows unchanged.
        /// </summary>
        private void btnArmar_Click(object sender, EventArgs e)
        {
            try
            {
                if (ucClientes1.SelectedValue.HasValue && ucClientes1.SelectedValue.Value > 0)
                {
                    OrdenPagoArmar frm = new OrdenPagoArmar(ClienteHelper.GetByID(ucClientes1.SelectedValue.Value));
                    if(frm.ShowDialog() == DialogResult.OK)
                    {
                        // Re-queries with the existing View, so the refresh uses the client and
                        // dates from the last search or client change.
                        View = Utiles.Utils.ActionResultToView<OrdenPagoConsultaView>(Controller.Consultar(View));
                        CargaOrdenesPago();
                    }
                }
                else
                {
                    MessageBox.Show("Debe seleccionar un cliente", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucClientes1.Focus();
                }
            }
            catch (Exception exc)
            {
                Utiles.Log.LogError(this.Name + ".btnArmar_Click", exc);
                MessageBox.Show("Se produjo un error al intentar cargar los datos en la interfaz.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Deletes the selected order after confirmation. RowEnter enables this button only for
        /// rows without an external id.
        /// </summary>
        private void btnBorrar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvOrdenesPago.RowCount > 0 && dgvOrdenesPago.CurrentRow != null)
                {
                    DialogResult dr = MessageBox.Show("¿Confirma que desea borrar la orden de pago seleccionada?", "Briletia Ventas", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // Reads the internal id from the hidden OrdenPagoID column. The cast needs
                        // a boxed int, and any failure is caught by the generic handler below.
                        int o = (int)dgvOrdenesPago.CurrentRow.Cells[colOrdenPagoID.Index].Value;
                        // Unlike the other actions, Borrar itself returns the result that replaces
                        // View, so there is no separate Consultar call here.
                        View = Utiles.Utils.ActionResultToView<OrdenPagoConsultaView>(Controller.Borrar(o, View));
                        CargaOrdenesPago();

                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show("Debe seleccionar una orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".btnBorrar_Click", exc);
                MessageBox.Show("Se produjo un error al intentar cargar los datos en la interfaz.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the detail view for the selected order and shows it in a dialog. Only an OK result
        /// triggers Actualizar for that order and a re-query.
        /// </summary>
        private void btnVer_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvOrdenesPago.RowCount > 0 && dgvOrdenesPago.CurrentRow != null)
                {
                    int op = (int)dgvOrdenesPago.CurrentRow.Cells[colOrdenPagoID.Index].Value;
                    // The second argument to IniciarVistaDetalle is passed as true here; its
                    // meaning lies in the controller.
                    OrdenPagoDetalleView view = Utiles.Utils.ActionResultToView<OrdenPagoDetalleView>(Controller.IniciarVistaDetalle(op, true));
                    OrdenPagoDetalle frm = new OrdenPagoDetalle(view);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Controller.Actualizar(op);
                        View = Utiles.Utils.ActionResultToView<OrdenPagoConsultaView>(Controller.Consultar(View));
                        CargaOrdenesPago();
                    }
                }
                else
                {
                    MessageBox.Show("Debe seleccionar una orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exc)
            {
                Utiles.Log.LogError(this.Name + ".btnVer_Click", exc);
                MessageBox.Show("Se produjo un error al buscar la orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs Actualizar on the selected order and re-queries. RowEnter enables this only for
        /// rows that have an external id.
        /// </summary>
        private void btnActualizar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvOrdenesPago.RowCount > 0 && dgvOrdenesPago.CurrentRow != null)
                {
                    this.Cursor = Cursors.WaitCursor;

                    int o = (int)dgvOrdenesPago.CurrentRow.Cells[colOrdenPagoID.Index].Value;
                    // The update runs before Consultar, so the reloaded grid reflects the updated
                    // state.
                    Controller.Actualizar(o);
                    View = Utiles.Utils.ActionResultToView<OrdenPagoConsultaView>(Controller.Consultar(View));
                    CargaOrdenesPago();

                    this.Cursor = Cursors.Default;

                    MessageBox.Show("La orden de pago se actualizó con éxito", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Debe seleccionar una orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }                
            }
            catch (System.Web.Services.Protocols.SoapException exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".btnActualizar_Click", exc);
                MessageBox.Show(Utiles.Configuracion.GetExcepcionInfo(exc), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".btnActualizar_Click", exc);
                MessageBox.Show("Se produjo un error al intentar actualizar la orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Downloads the selected order's receipt as a PDF, saves it where the user chooses and
        /// opens it.
        /// </summary>
        private void btnImprimirRecibo_Click(object sender, EventArgs e)
        {
            try
            {
                // Two guards run first: a row must be selected and its receipt number cell must be
                // non-null. RowEnter also disables the button when the receipt is null.
                if (dgvOrdenesPago.CurrentRow == null)
                {
                    MessageBox.Show("Debe seleccionar una orden de pago para imprimir su recibo provisorio", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (dgvOrdenesPago.CurrentRow.Cells[colReciboNumero.Index].Value == null)
                {
                    MessageBox.Show("La orden de pago seleccionada no tiene generado el recibo provisorio", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                // The web service takes the external id from the hidden OrdenPagoID_Externo
                // column, not the internal OrdenPagoID used by the controller actions.
                int ordenPagoID = (int)dgvOrdenesPago.CurrentRow.Cells[colOPIdExterno.Index].Value;

                Ventas.Ventas webservice = new Ventas.Ventas();
                // The proxy is built from the current program session before the call.
                webservice.Proxy = Briletia.Ventas.Cliente.JALTATOR.Controladores.BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                byte[] archivo = webservice.ObtenerReciboEnPDF(Globales.UsuarioLogueado.Id.Value, Globales.UsuarioLogueado.Email, ordenPagoID, Globales.NombreEquipo);
                // The service returns compressed bytes, so they are decompressed before being
                // written to disk.
                archivo = Utiles.Compression.DeCompress(archivo);

                // The cursor is reset before the save dialog so the dialog does not appear with
                // the wait cursor.
                this.Cursor = Cursors.Default;

                saveFileDialog1.Title = "Guardar recibo provisorio";
                // The receipt number is left-padded with zeros to 8 characters. For example, "123"
                // becomes "REC_00000123.pdf"; a value already 8 characters or longer is kept as
                // is.
                saveFileDialog1.FileName = "REC_" + dgvOrdenesPago.CurrentRow.Cells[colReciboNumero.Index].Value.ToString().PadLeft(8, '0') + ".pdf";

                // Cancelling the dialog discards the downloaded bytes without writing a file.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    System.IO.File.WriteAllBytes(saveFileDialog1.FileName, archivo);

                    //abro el archivo
                    System.Diagnostics.Process Proc = new System.Diagnostics.Process();
                    Proc.EnableRaisingEvents = false;
                    // UseShellExecute opens the saved file with whatever program is associated
                    // with its extension.
                    Proc.StartInfo.UseShellExecute = true;
                    Proc.StartInfo.FileName = saveFileDialog1.FileName;
                    Proc.Start();
                }
            }
            catch(System.Web.Services.Protocols.SoapException exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".btnImprimirRecibo_Click", exc);
                MessageBox.Show(Utiles.Configuracion.GetExcepcionInfo(exc), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".btnImprimirRecibo_Click", exc);
                MessageBox.Show("Se produjo un error al intentar obtener el recibo provisorio", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the client picker for the selected company. A null SelectedValue or the
        /// placeholder 0 calls FillClientes(0).
        /// </summary>
        private void cboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (cboEmpresas.SelectedValue != null && Convert.ToInt32(cboEmpresas.SelectedValue) != 0)
                {
                    ucClientes1.FillClientes(Convert.ToInt32(cboEmpresas.SelectedValue));
                }
                else
                {
                    ucClientes1.FillClientes(0);
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".cboEmpresas_SelectedIndexChanged()", exc);
            }
        }

        /// <summary>
        /// Sets which action buttons are available from the row being entered.
        /// </summary>
        private void dgvOrdenesPago_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if(dgvOrdenesPago.RowCount>0 && dgvOrdenesPago.Rows[e.RowIndex] != null)
            {
                //botonera basado en estado
                if (dgvOrdenesPago.Rows[e.RowIndex].Cells[colOPIdExterno.Index].Value != null)
                {
                    btnBorrar.Enabled = false;
                    btnActualizar.Enabled = true;
                    btnEnviar.Enabled = false;
                    
                    // Annulment is allowed only when there is no receipt number and the status
                    // code is not "AN".
                    if(dgvOrdenesPago.Rows[e.RowIndex].Cells[colReciboNumero.Index].Value == null && dgvOrdenesPago.Rows[e.RowIndex].Cells[colEstadoCodigo.Index].Value.ToString() != "AN")
                    {
                        btnAnular.Enabled = true;
                    }
                    else
                    {
                        btnAnular.Enabled = false;
                    }
                }
                else
                {
                    // A row without an external id is local only. It can be deleted or sent, but
                    // it cannot be updated or annulled.
                    btnBorrar.Enabled = true;
                    btnActualizar.Enabled = false;
                    btnEnviar.Enabled = true;
                    btnAnular.Enabled = false;
                }

                //recibo
                if(dgvOrdenesPago.Rows[e.RowIndex].Cells[colReciboNumero.Index].Value == null)
                {
                    btnImprimirRecibo.Enabled = false;
                }
                else
                {
                    btnImprimirRecibo.Enabled = true;
                }
            }
        }

        //grilla
        private void CargaOrdenesPago()
        {
            dgvOrdenesPago.DataSource = new Utiles.SortableBindingList<OrdenPagoDTO>(View.OrdenesPago);
            dgvOrdenesPago.CurrentCell = null;
            dgvOrdenesPago.ClearSelection();
        }

        /// <summary>
        /// Asks for an annulment reason first; cancelling that dialog aborts before the
        /// confirmation prompt. The reason typed in is passed to Controller.Anular together with
        /// the internal id.
        /// </summary>
        private void btnAnular_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvOrdenesPago.RowCount > 0 && dgvOrdenesPago.CurrentRow != null)
                {
                    Forms.Nota frm = new Forms.Nota("Motivo de la Anulación", "Motivo", true);
                    if (frm.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }

                    DialogResult dr = MessageBox.Show("¿Confirma que desea anular la orden de pago?", "Briletia Ventas", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        int o = (int)dgvOrdenesPago.CurrentRow.Cells[colOrdenPagoID.Index].Value;
                        Controller.Anular(o, frm.NotaIngresada);
                        View = Utiles.Utils.ActionResultToView<OrdenPagoConsultaView>(Controller.Consultar(View));
                        CargaOrdenesPago();

                        this.Cursor = Cursors.Default;

                        MessageBox.Show("La orden de pago se anuló con éxito", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Debe seleccionar una orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Web.Services.Protocols.SoapException exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".btnAnular_Click", exc);
                MessageBox.Show(Utiles.Configuracion.GetExcepcionInfo(exc), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".btnAnular_Click", exc);
                MessageBox.Show("Se produjo un error al intentar anular la orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the selected local order through EnviarPendiente after confirmation, then
        /// re-queries so the row shows its new state.
        /// </summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvOrdenesPago.RowCount > 0 && dgvOrdenesPago.CurrentRow != null)
                {
                    DialogResult dr = MessageBox.Show("¿Confirma que desea enviar la orden de pago?", "Briletia Ventas", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // Uses the internal id; RowEnter enables sending only while the external
                        // id is null.
                        int o = (int)dgvOrdenesPago.CurrentRow.Cells[colOrdenPagoID.Index].Value;
                        Controller.EnviarPendiente(o);
                        View = Utiles.Utils.ActionResultToView<OrdenPagoConsultaView>(Controller.Consultar(View));
                        CargaOrdenesPago();

                        this.Cursor = Cursors.Default;

                        MessageBox.Show("La orden de pago se envió con éxito", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Debe seleccionar una orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Web.Services.Protocols.SoapException exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".btnEnviar_Click", exc);
                MessageBox.Show(Utiles.Configuracion.GetExcepcionInfo(exc), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".btnEnviar_Click", exc);
                MessageBox.Show("Se produjo un error al intentar enviar la orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Downloads orders for the client between the two picked dates, then refreshes the list.
        /// </summary>
        private void btnObtenerOPs_Click(object sender, EventArgs e)
        {
            try
            {
                // Both date pickers must be checked and a positive client selected. Unlike Buscar,
                // an open-ended date range is not accepted.
                if (dtpFechaDesde.Checked && dtpFechaHasta.Checked && ucClientes1.SelectedValue.HasValue && ucClientes1.SelectedValue.Value>0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    Controller.ObtenerOrdenesPago(dtpFechaDesde.Value, dtpFechaHasta.Value, ucClientes1.SelectedValue.Value);
                    // The re-query uses View's stored filters, not the dates just passed to
                    // ObtenerOrdenesPago, so downloaded orders outside the last search range may
                    // not appear.
                    View = Utiles.Utils.ActionResultToView<OrdenPagoConsultaView>(Controller.Consultar(View));
                    CargaOrdenesPago();

                    this.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("Debe seleccionar un rango de fechas y cliente para obtener todas las OPs", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } 
            }
            catch (System.Web.Services.Protocols.SoapException exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".btnObtenerOPs_Click", exc);
                MessageBox.Show(Utiles.Configuracion.GetExcepcionInfo(exc), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Utiles.Log.LogError(this.Name + ".btnObtenerOPs_Click", exc);
                MessageBox.Show("Se produjo un error al intentar actualizar la orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the grid so rows from the previous client are not shown under the new one. It
        /// stores the new selection, possibly null, in View for the refreshes done by Armar and the
        /// other actions.
        /// </summary>
        private void ucClientes1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvOrdenesPago.DataSource = null;
            View.ClienteID = ucClientes1.SelectedValue;
        }

    }
}
