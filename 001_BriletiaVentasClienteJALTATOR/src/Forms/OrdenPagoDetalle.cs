using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Views;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Detalle de una orden de pago (local o leída del servidor) con las acciones que la vista
    /// permite: enviar y anular (la propia, local), aprobar y rechazar (vendedor, orden enviada).
    /// Cierra con OK cuando alguna acción cambió la orden, para que la lista se actualice.
    /// </summary>
    public partial class OrdenPagoDetalle : Form
    {
        private OrdenPagoDetalleView View;
        private OrdenPagoController Controller;

        /// <summary>
        /// The view supplies the order and its totals. The controller acts as the logged-in user.
        /// </summary>
        public OrdenPagoDetalle(OrdenPagoDetalleView view)
        {
            InitializeComponent();
            lblTitulo.BackColor = Globales.ColorPaneles;
            // With AutoGenerateColumns off, the grids show only the columns defined in the
            // designer and ignore any other properties of the bound items.
            this.dgvComprobantes.AutoGenerateColumns = false;
            this.dgvValores.AutoGenerateColumns = false;

            this.View = view;
            this.Controller = new OrdenPagoController(Globales.UsuarioLogueado);
        }

        private void OrdenPagoDetalle_Load(object sender, EventArgs e)
        {
            try
            {
                EF.OrdenPago op = View.OrdenPago;

                // An order read from the server has no Cliente loaded, so it is looked up locally.
                EF.Cliente cliente = op.Cliente ?? ClienteHelper.GetByID(op.ClienteID);
                // If the client is not found locally either, only its ID is shown.
                lblClienteVal.Text = cliente != null ? cliente.Codigo + " - " + cliente.RazonSocial : op.ClienteID.ToString();
                lblEstadoVal.Text = op.Estado;
                // An order that was never sent has no send date and shows blank.
                lblFechaEnvioVal.Text = op.FechaEnvio.HasValue ? op.FechaEnvio.Value.ToString("dd/MM/yyyy HH:mm") : "";
                lblUsuarioEnvioVal.Text = op.UsuarioEnvio;
                lblNotaVal.Text = op.Nota;

                lblTotalValoresVal.Text = string.Format("{0:C}", View.TotalValores);
                lblTotalImputadoVal.Text = string.Format("{0:C}", View.TotalImputado);
                lblDescuentoVal.Text = string.Format("{0:C}", op.Descuento);
                lblSaldoACuentaVal.Text = string.Format("{0:C}", View.SaldoACuenta);

                dgvComprobantes.DataSource = View.Comprobantes;
                dgvValores.DataSource = View.Valores;

                // Cancelling looks the order up by its local ID, which an order read from the
                // server does not have.
                btnEnviar.Visible = View.PuedeEnviar;
                btnAnular.Visible = View.PuedeAnular && !View.OrdenPagoOnline;
                btnAprobar.Visible = Controller.PuedeAprobar(View);
                btnRechazar.Visible = Controller.PuedeRechazar(View);
            }
            catch (Exception ex)
            {
                // A failure here leaves every later label, grid and button as the designer set
                // them, including the visibility of the action buttons.
                Log.LogError(this.Name + ".OrdenPagoDetalle_Load", ex);
                MessageBox.Show("Se produjo un error al intentar cargar los datos en la interfaz.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("¿Confirma que desea enviar la orden de pago?", "Briletia Ventas", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The controller call runs on the UI thread and blocks it. The wait cursor is
                    // the only feedback until it returns.
                    this.Cursor = Cursors.WaitCursor;
                    Controller.EnviarPendiente(View.OrdenPago.OrdenPagoID);
                    this.Cursor = Cursors.Default;

                    MessageBox.Show("La orden de pago se envió con éxito", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On a form shown modally, setting DialogResult closes it and returns OK to
                    // the caller. That return is the signal that the order changed. Cancelling the
                    // confirmation leaves the form open and unchanged.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (SoapException exc)
            {
                // The exception skipped the cursor reset after the call, so it is restored here.
                // Otherwise the wait cursor would stay on the open form.
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnEnviar_Click", exc);
                MessageBox.Show(Configuracion.GetExcepcionInfo(exc), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnEnviar_Click", exc);
                MessageBox.Show("Se produjo un error al intentar enviar la orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            try
            {
                Nota frm = new Nota("Motivo de la Anulación", "Motivo", true);
                // Cancelling the reason dialog, including closing it from the title bar, abandons
                // the cancellation before the confirmation prompt.
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                if (MessageBox.Show("¿Confirma que desea anular la orden de pago?", "Briletia Ventas", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Controller.Anular(View.OrdenPago.OrdenPagoID, frm.NotaIngresada);
                    this.Cursor = Cursors.Default;

                    MessageBox.Show("La orden de pago se anuló con éxito", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                }
            }
            catch (SoapException exc)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnAnular_Click", exc);
                MessageBox.Show(Configuracion.GetExcepcionInfo(exc), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (BriletiaException exc)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnAnular_Click", exc);
                MessageBox.Show(exc.Message, "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnAnular_Click", exc);
                MessageBox.Show("Se produjo un error al intentar anular la orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAprobar_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("¿Confirma que desea aprobar la orden de pago?", "Briletia Ventas", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The server knows the order by its external ID.
                    Controller.Aprobar(View.OrdenPago.OrdenPagoID_Externo.Value);
                    this.Cursor = Cursors.Default;

                    MessageBox.Show("La orden de pago se aprobó con éxito", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                }
            }
            catch (SoapException exc)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnAprobar_Click", exc);
                MessageBox.Show(Configuracion.GetExcepcionInfo(exc), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnAprobar_Click", exc);
                MessageBox.Show("Se produjo un error al intentar aprobar la orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRechazar_Click(object sender, EventArgs e)
        {
            try
            {
                Nota frm = new Nota("Motivo del Rechazo", "Motivo", true);
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                if (MessageBox.Show("¿Confirma que desea rechazar la orden de pago?", "Briletia Ventas", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Rechazar is keyed by the external ID, as Aprobar is. A missing external ID
                    // throws on .Value and ends in the generic rejection error.
                    Controller.Rechazar(View.OrdenPago.OrdenPagoID_Externo.Value, frm.NotaIngresada);
                    this.Cursor = Cursors.Default;

                    MessageBox.Show("La orden de pago se rechazó con éxito", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                }
            }
            catch (SoapException exc)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnRechazar_Click", exc);
                MessageBox.Show(Configuracion.GetExcepcionInfo(exc), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnRechazar_Click", exc);
                MessageBox.Show("Se produjo un error al intentar rechazar la orden de pago", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
