/*
 * Collects the details of one payment value (cheque, deposit, transfer, cash, withholding or
 * compensation), with one tab for each kind. When a tab's Agregar button is clicked, the handler
 * validates that tab's inputs and hands the resulting ValorOrdenPagoDTO subtype to whoever
 * subscribed to AgregarClick. The constructor reads two system parameters: one limits how far back
 * a cheque date may go, the other decides whether the compensation tab is kept. Every handler
 * stops at the first bad field with a warning and focus on that field. On success it raises the
 * event and then calls CleanForm, which also runs on every tab change, so all tabs share one reset
 * routine.
 */
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    public partial class ucValorDetalle : UserControl
    {
        /// <summary>
        /// Subscribers get the usual sender and EventArgs of the button click plus the value object
        /// built from the active tab, already validated.
        /// </summary>
        public delegate void ClickEventHandler(object sender, EventArgs e, ValorOrdenPagoDTO oValor);
        /// <summary>
        /// Raised once per successful Agregar click; the control keeps no list of added values
        /// itself, so the subscriber owns whatever it does with them.
        /// </summary>
        public event ClickEventHandler AgregarClick;
        /// <summary>
        /// Day offset, kept negative, added to today to get the earliest accepted cheque date; -10
        /// means a cheque may be dated up to ten days in the past.
        /// </summary>
        private Int32 AntiguedadCheques = -10;

        public ucValorDetalle()
        {
            // Must run first: the code below removes tabCompensacion from tabControl, and both
            // exist only once the designer code has built them.
            InitializeComponent();

            // Any failure while reading the parameter is swallowed, leaving the default of -10
            // days.
            try
            {
                SystemParameters oParametros = SystemParametersHelper.DevolverSystemParameters("JALTATOR_ANTIGUEDAD_CHEQUES");
                // TryParse writes its out argument even on failure, setting it to 0, so the field
                // is overwritten whether or not the parse works; the zero check below turns that
                // back into -10.
                if (oParametros != null && Int32.TryParse(oParametros.Valor, out AntiguedadCheques))
                {
                    // The sign of the stored value is ignored: "15" and "-15" both become -15, so
                    // the limit always lies in the past.
                    AntiguedadCheques = Math.Abs(AntiguedadCheques) * -1;
                }
                // Catches a failed parse, a missing parameter's earlier value aside, and a literal
                // "0"; for example "abc" leaves 0 here and ends as -10.
                if (AntiguedadCheques == 0)
                {
                    AntiguedadCheques = -10;
                }
            }
            catch { }

            // Separate try so a failure in the cheque setting above does not stop this check; if
            // the lookup itself throws, the tab stays visible.
            try
            {
                SystemParameters oCompensacion = SystemParametersHelper.DevolverSystemParameters("SLAU_COMPENSACION_HABILITADA");
                // The comparison is case-insensitive through ToUpper: "y" or "Y" keeps the tab,
                // and a missing parameter or any other value removes it.
                if (oCompensacion == null || oCompensacion.Valor.ToUpper() != "Y")
                {
                    // The page is only detached from the TabControl; its controls still exist and
                    // CleanForm keeps resetting them.
                    tabControl.TabPages.Remove(tabCompensacion);
                }
            }
            catch { }
        }

        /// <summary>
        /// Checks run in screen order: amount, due date, bank, number. CUIT is optional and the
        /// own-cheque flag has no check.
        /// </summary>
        private void btnAgregarCheque_Click(object sender, EventArgs e)
        {
            try
            {
                // A null from GetDecimal covers both an empty box and text that does not parse;
                // the Text test below tells the two apart for the message.
                if (ucImporteCheque.GetDecimal() == null)
                {
                    ucImporteCheque.Focus();
                    if (string.IsNullOrEmpty(ucImporteCheque.Text))
                    {
                        MessageBox.Show("El importe es requerido", "Cheques", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("El importe es incorrecto", "Cheques", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                if (ucImporteCheque.GetDecimal() <= 0 && ucImporteCheque.GetDecimal() != null)
                {
                    MessageBox.Show("El importe debe ser mayor a cero", "Cheques", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucImporteCheque.Focus();
                    return;
                }

                // Cutoff date; with the default -10 and today the 20th, the cutoff is the 10th, so
                // a cheque dated the 9th is rejected and the 10th is accepted.
                DateTime oFecha = DateTime.Today.AddDays(AntiguedadCheques).Date;
                if (dtpFechaCheque.Value < oFecha)
                {
                    dtpFechaCheque.Focus();
                    MessageBox.Show("La fecha del cheque no puede ser anterior al " + string.Format("{0:dd/MM/yyyy}", oFecha), "Cheques", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Bank code length is counted on the raw text, so "7" is rejected rather than
                // padded to "007".
                if (ucBancoCheque.Text.Length < 3)
                {
                    ucBancoCheque.Focus();
                    MessageBox.Show("El código del banco debe tener 3 dígitos", "Cheques", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The cheque number must be exactly as long as its MaxLength of 8 allows, so
                // shorter input is refused, not completed.
                if (ucNumeroCheque.Text.Length < 8)
                {
                    ucNumeroCheque.Focus();
                    MessageBox.Show("El número debe tener 8 dígitos", "Cheques", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ValorCheque oValorCheque = new ValorCheque();
                oValorCheque.Banco = ucBancoCheque.Text.PadLeft(3, '0');
                oValorCheque.Fecha = dtpFechaCheque.Value;
                oValorCheque.Importe = ucImporteCheque.GetDecimal().Value;
                oValorCheque.Nota = txtNotaCheque.Text;
                oValorCheque.Numero = ucNumeroCheque.Text;
                // The flag is stored as the strings "Y" or "N", not as a boolean.
                oValorCheque.ChequePropio = chkChequePropio.Checked ? "Y" : "N";
                // MaskFull is true only when every digit position of the 00-00000000-0 mask is
                // filled; a partly typed CUIT is silently dropped and the property is left unset.
                if (mskCuit.MaskFull)
                {
                    oValorCheque.CUIT = mskCuit.Text;
                }
                // Raised before CleanForm, so handlers read the values from the object and not
                // from the controls, which are emptied right after.
                if (AgregarClick != null)
                {
                    AgregarClick(sender, e, oValorCheque);
                }
                // Resets every tab, not just this one, and puts focus back on the active tab's
                // amount box for the next entry.
                CleanForm();

            }
            catch (Exception exc)
            {
                Log.LogError(this.Name + ".btnAgregarCheque_Click()", exc);
                throw exc;
            }
        }

        /// <summary>
        /// Same amount checks as the cheque tab, with no date-age limit; the number here is free
        /// text up to 30 characters and only needs to be non-empty.
        /// </summary>
        private void btnAgregarDeposito_Click(object sender, EventArgs e)
        {
            try
            {
                if (ucImporteDeposito.GetDecimal() == null)
                {
                    ucImporteDeposito.Focus();
                    if (string.IsNullOrEmpty(ucImporteDeposito.Text))
                    {
                        MessageBox.Show("El importe es requerido", "Depósitos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("El importe es incorrecto", "Depósitos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                if (ucImporteDeposito.GetDecimal() <= 0 && ucImporteDeposito.GetDecimal() != null)
                {
                    MessageBox.Show("El importe debe ser mayor a cero", "Depósitos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucImporteDeposito.Focus();
                    return;
                }

                if (ucBancoDeposito.Text.Length < 3)
                {
                    ucBancoDeposito.Focus();
                    MessageBox.Show("El código del banco debe tener 3 dígitos", "Depósitos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // IsNullOrEmpty does not trim, so a number made only of spaces passes this check.
                if (string.IsNullOrEmpty(txtNumeroDeposito.Text))
                {
                    txtNumeroDeposito.Focus();
                    MessageBox.Show("El número es requerido", "Depósitos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ValorDeposito oValor = new ValorDeposito();
                oValor.Banco = ucBancoDeposito.Text.PadLeft(3, '0');
                oValor.Fecha = dtpFechaDeposito.Value;
                oValor.Importe = ucImporteDeposito.GetDecimal().Value;
                oValor.Nota = txtNotaDeposito.Text;
                oValor.Numero = txtNumeroDeposito.Text;

                if (AgregarClick != null)
                {
                    AgregarClick(sender, e, oValor);
                }
                CleanForm();

            }
            catch (Exception exc)
            {
                Log.LogError(this.Name + ".btnAgregarDeposito_Click()", exc);
                throw exc;
            }
        }

        /// <summary>
        /// Mirrors the deposit handler field for field, only with transfer controls and message
        /// captions.
        /// </summary>
        private void btnAgregarTransferencia_Click(object sender, EventArgs e)
        {
            try
            {
                if (ucImporteTransferencia.GetDecimal() == null)
                {
                    ucImporteTransferencia.Focus();
                    if (string.IsNullOrEmpty(ucImporteTransferencia.Text))
                    {
                        MessageBox.Show("El importe es requerido", "Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("El importe es incorrecto", "Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                if (ucImporteTransferencia.GetDecimal() <= 0 && ucImporteTransferencia.GetDecimal() != null)
                {
                    MessageBox.Show("El importe debe ser mayor a cero", "Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucImporteTransferencia.Focus();
                    return;
                }

                if (ucBancoTransferencia.Text.Length < 3)
                {
                    ucBancoTransferencia.Focus();
                    MessageBox.Show("El código del banco debe tener 3 dígitos", "Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(txtNumeroTransferencia.Text))
                {
                    txtNumeroTransferencia.Focus();
                    MessageBox.Show("El número es requerido", "Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ValorTransferencia oValor = new ValorTransferencia();
                oValor.Banco = ucBancoTransferencia.Text.PadLeft(3, '0');
                oValor.Fecha = dtpFechaTransferencia.Value;
                oValor.Importe = ucImporteTransferencia.GetDecimal().Value;
                oValor.Nota = txtNotaTransferencia.Text;
                oValor.Numero = txtNumeroTransferencia.Text;

                if (AgregarClick != null)
                {
                    AgregarClick(sender, e, oValor);
                }
                CleanForm();

            }
            catch (Exception exc)
            {
                Log.LogError(this.Name + ".btnAgregarTransferencia_Click()", exc);
                throw exc;
            }
        }

        /// <summary>
        /// Cash needs only a positive amount; date and note are taken as they stand.
        /// </summary>
        private void btnAgregarEfectivo_Click(object sender, EventArgs e)
        {
            try
            {
                if (ucImporteEfectivo.GetDecimal() == null)
                {
                    ucImporteEfectivo.Focus();
                    if (string.IsNullOrEmpty(ucImporteEfectivo.Text))
                    {
                        MessageBox.Show("El importe es requerido", "Efectivo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("El importe es incorrecto", "Efectivo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                if (ucImporteEfectivo.GetDecimal() <= 0 && ucImporteEfectivo.GetDecimal() != null)
                {
                    MessageBox.Show("El importe debe ser mayor a cero", "Efectivo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucImporteEfectivo.Focus();
                    return;
                }

                ValorEfectivo oValor = new ValorEfectivo();
                // This tab has no bank or number inputs, so both are sent as empty strings rather
                // than left unset.
                oValor.Banco = "";
                oValor.Fecha = dtpFechaEfectivo.Value;
                oValor.Importe = ucImporteEfectivo.GetDecimal().Value;
                oValor.Nota = txtNotaEfectivo.Text;
                oValor.Numero = "";

                if (AgregarClick != null)
                {
                    AgregarClick(sender, e, oValor);
                }
                CleanForm();

            }
            catch (Exception exc)
            {
                Log.LogError(this.Name + ".btnAgregarEfectivo_Click()", exc);
                throw exc;
            }
        }

        /// <summary>
        /// The withholding tab has no date picker, so Fecha is never assigned on this object;
        /// number and type are both required.
        /// </summary>
        private void btnAgregarRetencion_Click(object sender, EventArgs e)
        {
            try
            {
                if (ucImporteRetencion.GetDecimal() == null)
                {
                    ucImporteRetencion.Focus();
                    if (string.IsNullOrEmpty(ucImporteRetencion.Text))
                    {
                        MessageBox.Show("El importe es requerido", "Retenciones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("El importe es incorrecto", "Retenciones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                if (ucImporteRetencion.GetDecimal() <= 0 && ucImporteRetencion.GetDecimal() != null)
                {
                    MessageBox.Show("El importe debe ser mayor a cero", "Retenciones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucImporteRetencion.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtNumeroRetencion.Text))
                {
                    txtNumeroRetencion.Focus();
                    MessageBox.Show("El número es requerido", "Retenciones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Text is empty when no item is selected, which is the state CleanForm leaves
                // through SelectedItem = null.
                if (string.IsNullOrEmpty(cboTipoRetencion.Text))
                {
                    cboTipoRetencion.Focus();
                    MessageBox.Show("El tipo de retención es requerido", "Retenciones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ValorRetencion oValor = new ValorRetencion();
                oValor.Banco = "";
                oValor.Importe = ucImporteRetencion.GetDecimal().Value;
                oValor.Numero = txtNumeroRetencion.Text;
                // The chosen type is stored inside the note in brackets: type "X" with note "abc"
                // gives "[X] abc", and an empty note gives just "[X]" with no trailing space.
                oValor.Nota = "[" + cboTipoRetencion.Text + "]" + (string.IsNullOrEmpty(txtNotaRetencion.Text) ? "" : " " + txtNotaRetencion.Text);

                if (AgregarClick != null)
                {
                    AgregarClick(sender, e, oValor);
                }
                CleanForm();

            }
            catch (Exception exc)
            {
                Log.LogError(this.Name + ".btnAgregarRetencion_Click()", exc);
                throw exc;
            }
        }

        /// <summary>
        /// Same shape as the cash handler; it can only fire while the compensation tab is present.
        /// </summary>
        private void btnAgregarCompensacion_Click(object sender, EventArgs e)
        {
            try
            {
                if (ucImporteCompensacion.GetDecimal() == null)
                {
                    ucImporteCompensacion.Focus();
                    if (string.IsNullOrEmpty(ucImporteCompensacion.Text))
                    {
                        MessageBox.Show("El importe es requerido", "Compensación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("El importe es incorrecto", "Compensación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                if (ucImporteCompensacion.GetDecimal() <= 0 && ucImporteCompensacion.GetDecimal() != null)
                {
                    MessageBox.Show("El importe debe ser mayor a cero", "Compensación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucImporteCompensacion.Focus();
                    return;
                }

                ValorCompensacion oValor = new ValorCompensacion();
                oValor.Banco = "";
                oValor.Fecha = dtpFechaCompensacion.Value;
                oValor.Importe = ucImporteCompensacion.GetDecimal().Value;
                oValor.Nota = txtNotaCompensacion.Text;
                oValor.Numero = "";

                if (AgregarClick != null)
                {
                    AgregarClick(sender, e, oValor);
                }
                CleanForm();

            }
            catch (Exception exc)
            {
                Log.LogError(this.Name + ".btnAgregarCompensacion_Click()", exc);
                throw exc;
            }
        }

        private void ucValorDetalle_Load(object sender, EventArgs e)
        {
            // DisplayMember is set before DataSource so the list shows the item member as soon as
            // it is bound; binding also selects the first entry until CleanForm clears it.
            cboTipoRetencion.DisplayMember = "item";
            cboTipoRetencion.DataSource = ValorRetencion.TipoRetencion();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs discards anything typed on any tab, so a half-filled entry is lost
            // when the user moves away.
            CleanForm();
        }

        /// <summary>
        /// Shared reset used after every successful add and on each tab change; it clears the
        /// inputs of all tabs in one pass.
        /// </summary>
        private void CleanForm()
        {
            ucImporteCheque.Text = "";
            ucImporteDeposito.Text = "";
            ucImporteEfectivo.Text = "";
            ucImporteRetencion.Text = "";
            ucImporteTransferencia.Text = "";
            ucImporteCompensacion.Text = "";
            // Resetting to today keeps a fresh cheque date inside the age limit, since the cutoff
            // is always today or earlier.
            dtpFechaCheque.Value = DateTime.Today;
            dtpFechaDeposito.Value = DateTime.Today;
            dtpFechaEfectivo.Value = DateTime.Today;
            dtpFechaTransferencia.Value = DateTime.Today;
            dtpFechaCompensacion.Value = DateTime.Today;
            txtNotaCheque.Text = "";
            txtNotaDeposito.Text = "";
            txtNotaEfectivo.Text = "";
            txtNotaRetencion.Text = "";
            txtNotaTransferencia.Text = "";
            txtNotaCompensacion.Text = "";
            ucBancoCheque.Text = "";
            ucBancoDeposito.Text = "";
            ucBancoTransferencia.Text = "";
            txtNumeroDeposito.Text = "";
            txtNumeroRetencion.Text = "";
            txtNumeroTransferencia.Text = "";
            ucNumeroCheque.Text = "";
            chkChequePropio.Checked = false;
            // Clearing the selection makes cboTipoRetencion.Text empty, so the type check forces a
            // fresh choice for each withholding.
            cboTipoRetencion.SelectedItem = null;

            // Only the active tab's amount box gets focus, so the cursor is where the next value
            // is typed.
            if (tabControl.SelectedTab == tabCheque)
            {
                ucImporteCheque.Focus();
            }
            else if (tabControl.SelectedTab == tabDeposito)
            {
                ucImporteDeposito.Focus();
            }
            else if (tabControl.SelectedTab == tabEfectivo)
            {
                ucImporteEfectivo.Focus();
            }
            else if (tabControl.SelectedTab == tabRetencion)
            {
                ucImporteRetencion.Focus();
            }
            else if (tabControl.SelectedTab == tabTransferencia)
            {
                ucImporteTransferencia.Focus();
            }
        }
    }
}
