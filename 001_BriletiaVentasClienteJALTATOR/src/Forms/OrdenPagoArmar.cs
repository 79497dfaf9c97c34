using System;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Views;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Arma una orden de pago nueva para un cliente: valores recibidos (ucValorDetalle) e imputación
    /// a los comprobantes con saldo, automática en el orden en que se marcan o manual por importe.
    /// Todo el cálculo lo hace OrdenPagoController; el formulario muestra la vista que devuelve.
    /// Cierra con OK cuando la orden quedó guardada localmente (estado "LO", pendiente de envío).
    /// </summary>
    public partial class OrdenPagoArmar : Form
    {
        private OrdenPagoArmadoView View;
        private OrdenPagoController Controller;
        private EF.Cliente Cliente;

        private BindingSource bsComprobantes = new BindingSource();
        private BindingSource bsValores = new BindingSource();

        /// <summary>
        /// True while the form itself changes controls, so that their change events are ignored.
        /// </summary>
        private bool Cargando = false;

        /// <summary>
        /// Value of the cell being edited, put back if the controller rejects the new one.
        /// </summary>
        private object ValorAnterior;

        public OrdenPagoArmar(EF.Cliente cliente)
        {
            InitializeComponent();
            lblTitulo.BackColor = Globales.ColorPaneles;
            this.dgvComprobantes.AutoGenerateColumns = false;
            this.dgvValores.AutoGenerateColumns = false;
            this.ucValorDetalle1.AgregarClick += new UserControls.ucValorDetalle.ClickEventHandler(ucValorDetalle1_AgregarClick);

            this.Cliente = cliente;
            this.Controller = new OrdenPagoController(Globales.UsuarioLogueado);
        }

        private void OrdenPagoArmar_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                View = Utils.ActionResultToView<OrdenPagoArmadoView>(Controller.IniciarImputacion(Cliente));

                lblClienteVal.Text = Cliente.Codigo + " - " + Cliente.RazonSocial;
                lblSaldoEnCuentaVal.Text = string.Format("{0:C}", View.SaldoEnCuenta);
                Cargando = true;
                chkImputacionManual.Checked = View.CriterioImputacion == OrdenPagoArmadoView.CRITERIO_IMPUTACION.MANUAL;
                Cargando = false;
                AplicarModo();
                MostrarVista();
                this.Cursor = Cursors.Default;

                if (!View.CuentaCorrienteActualizada)
                {
                    MessageBox.Show("No se pudo actualizar la cuenta corriente del cliente. Los saldos de los comprobantes pueden no estar al día.", "Orden de pago", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                if (View.TieneOrdenPagoPendiente)
                {
                    MessageBox.Show("El cliente tiene una orden de pago pendiente de envío. Si guarda esta orden de pago, la anterior se eliminará.", "Orden de pago", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".OrdenPagoArmar_Load", ex);
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), "Orden de pago", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Without a view there is nothing to build; the dialog closes once it is shown.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Refreshes grids and totals from View. The controller changes the same lists and items,
        /// so resetting the bindings is enough.
        /// </summary>
        private void MostrarVista()
        {
            Cargando = true;
            try
            {
                // The grids are bound once the lists exist, so that their columns find the
                // properties of the list items.
                if (bsComprobantes.DataSource != View.Comprobantes)
                {
                    bsComprobantes.DataSource = View.Comprobantes;
                    dgvComprobantes.DataSource = bsComprobantes;
                }
                else
                    bsComprobantes.ResetBindings(false);

                if (bsValores.DataSource != View.Valores)
                {
                    bsValores.DataSource = View.Valores;
                    dgvValores.DataSource = bsValores;
                }
                else
                    bsValores.ResetBindings(false);

                lblTotalValoresVal.Text = string.Format("{0:C}", View.TotalValores);
                lblTotalImputadoVal.Text = string.Format("{0:C}", View.TotalComprobantesImputados);
                lblTotalDescuentoVal.Text = string.Format("{0:C}", View.TotalDescuento);
                lblTotalAPagarVal.Text = string.Format("{0:C}", View.TotalAPagar);
                lblSaldoACuentaVal.Text = string.Format("{0:C}", View.SaldoACuenta);
            }
            finally
            {
                Cargando = false;
            }
        }

        /// <summary>
        /// Automatic: the user ticks vouchers (and may change their discount) and the values are
        /// spread over them in that order. Manual: the user types amount and discount per voucher.
        /// </summary>
        private void AplicarModo()
        {
            bool manual = View.CriterioImputacion == OrdenPagoArmadoView.CRITERIO_IMPUTACION.MANUAL;
            colImputado.ReadOnly = manual;
            colImporte.ReadOnly = !manual;
            if (manual)
                lblAyuda.Text = "Ingrese el importe y el descuento a imputar en cada comprobante.";
            else
                lblAyuda.Text = "Agregue los valores y marque los comprobantes en el orden en que se cancelan.";
        }

        #region Valores
        private void ucValorDetalle1_AgregarClick(object sender, EventArgs e, ValorOrdenPagoDTO oValor)
        {
            // ucValorDetalle rethrows whatever escapes this handler, so nothing may escape.
            try
            {
                View = Utils.ActionResultToView<OrdenPagoArmadoView>(Controller.AgregarValor(oValor, View));
                MostrarVista();
            }
            catch (Exception ex)
            {
                Log.LogError(this.Name + ".ucValorDetalle1_AgregarClick", ex);
                MessageBox.Show("Se produjo un error al intentar agregar el valor.", "Orden de pago", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnQuitarValor_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvValores.CurrentRow == null)
                {
                    MessageBox.Show("Debe seleccionar un valor", "Orden de pago", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ValorOrdenPagoDTO valor = (ValorOrdenPagoDTO)dgvValores.CurrentRow.DataBoundItem;
                View = Utils.ActionResultToView<OrdenPagoArmadoView>(Controller.QuitarValor(valor, View));
                MostrarVista();
            }
            catch (Exception ex)
            {
                Log.LogError(this.Name + ".btnQuitarValor_Click", ex);
                MessageBox.Show("Se produjo un error al intentar quitar el valor.", "Orden de pago", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Imputación
        private void chkImputacionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (Cargando)
                return;

            try
            {
                dgvComprobantes.EndEdit();
                // Changing the criterion clears every imputation already made.
                View.CriterioImputacion = chkImputacionManual.Checked ? OrdenPagoArmadoView.CRITERIO_IMPUTACION.MANUAL : OrdenPagoArmadoView.CRITERIO_IMPUTACION.AUTOMATICA_SELECCIONADA;
                View = Utils.ActionResultToView<OrdenPagoArmadoView>(Controller.CambiarModoImputacion(View));
                AplicarModo();
                MostrarVista();
            }
            catch (Exception ex)
            {
                Log.LogError(this.Name + ".chkImputacionManual_CheckedChanged", ex);
                MessageBox.Show("Se produjo un error al intentar cambiar el criterio de imputación.", "Orden de pago", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvComprobantes_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A tick is committed at once, so CellValueChanged imputes without leaving the cell.
            if (dgvComprobantes.IsCurrentCellDirty && dgvComprobantes.CurrentCell.OwningColumn == colImputado)
            {
                dgvComprobantes.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgvComprobantes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Mono's check box cell does not report itself dirty, so the tick is committed here too
            // (a second commit of an unchanged value does nothing).
            if (e.RowIndex >= 0 && e.ColumnIndex == colImputado.Index)
            {
                dgvComprobantes.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgvComprobantes_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            ValorAnterior = dgvComprobantes.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }

        /// <summary>
        /// The binding has already written the new value into the voucher; the controller
        /// validates it and recalculates. A rejected value is put back.
        /// </summary>
        private void dgvComprobantes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (Cargando || e.RowIndex < 0)
                return;

            OrdenPagoDetalleDTO op = (OrdenPagoDetalleDTO)dgvComprobantes.Rows[e.RowIndex].DataBoundItem;
            DataGridViewColumn columna = dgvComprobantes.Columns[e.ColumnIndex];
            string mensaje = null;
            MessageBoxIcon icono = MessageBoxIcon.Warning;
            try
            {
                if (View.CriterioImputacion == OrdenPagoArmadoView.CRITERIO_IMPUTACION.MANUAL)
                {
                    View = Utils.ActionResultToView<OrdenPagoArmadoView>(Controller.ImputarManualmente(View, op, op.Descuento ?? 0, op.Importe));
                }
                else
                {
                    View = Utils.ActionResultToView<OrdenPagoArmadoView>(Controller.ImputarSeleccionado(View, op, op.Descuento ?? 0));
                }
            }
            catch (BriletiaException ex)
            {
                if (columna == colImputado)
                    op.Imputado = !op.Imputado;
                else if (columna == colDescuento)
                    op.Descuento = ValorAnterior as decimal?;
                else if (columna == colImporte && ValorAnterior is decimal)
                    op.Importe = (decimal)ValorAnterior;
                mensaje = ex.Message;
            }
            catch (Exception ex)
            {
                Log.LogError(this.Name + ".dgvComprobantes_CellValueChanged", ex);
                mensaje = "Se produjo un error al intentar imputar el comprobante.";
                icono = MessageBoxIcon.Error;
            }

            // The grid is still inside its own commit here: it may not be rebound, and a message
            // box would let it commit the edited text again, so both wait until it has finished.
            this.BeginInvoke(new MethodInvoker(MostrarVista));
            if (mensaje != null)
            {
                this.BeginInvoke(new MethodInvoker(() => MessageBox.Show(mensaje, "Orden de pago", MessageBoxButtons.OK, icono)));
            }
        }

        private void dgvComprobantes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Raised inside the grid's commit, so the message waits until the commit is over.
            e.ThrowException = false;
            this.BeginInvoke(new MethodInvoker(() => MessageBox.Show("El valor ingresado no es correcto", "Orden de pago", MessageBoxButtons.OK, MessageBoxIcon.Warning)));
        }
        #endregion

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                dgvComprobantes.EndEdit();
                View.Nota = txtNota.Text;

                this.Cursor = Cursors.WaitCursor;
                View = Utils.ActionResultToView<OrdenPagoArmadoView>(Controller.Guardar(View));
                this.Cursor = Cursors.Default;

                MessageBox.Show("La orden de pago se guardó con éxito", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (BriletiaException ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Orden de pago", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnGuardar_Click", ex);
                MessageBox.Show("Se produjo un error al intentar guardar la orden de pago.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
