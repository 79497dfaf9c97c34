/*
 * Lets the user change, set or remove the password stored for the current account, read and
 * written through SystemParametersHelper. PrepararFormulario enables or disables the fields from
 * the stored key, both on load and after each successful change. btnAceptar_Click validates the
 * input, asks for confirmation and calls CambiarPasswordCuentaCorriente with the current text and
 * the new password, where an empty new password means no password. The checkbox handler keeps the
 * new and confirmation boxes disabled while the box is checked.
 */
using System;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Helper;

namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    public partial class ucCambiarPassword : UserControl
    {
        #region Inicializacion
        public ucCambiarPassword()
        {
            InitializeComponent();
        }

        private void ucCambiarPassword_Load(object sender, EventArgs e)
        {
            PrepararFormulario();
        }

        /// <summary>
        /// The stored key gives three states. Null disables only the current field. An empty string
        /// disables all three fields and checks the box. Any other value leaves every field enabled
        /// and the box cleared. Setting Checked also fires chkSinPassword_CheckedChanged, which
        /// makes the new and confirmation fields follow the box.
        /// </summary>
        private void PrepararFormulario()
        {
            txtPasswordActual.Enabled = true;
            txtPasswordNueva.Enabled = true;
            txtPasswordConfirmacion.Enabled = true;
            chkSinPassword.Checked = false;

            string _claveCuentaCorriente = Briletia.Ventas.Cliente.JALTATOR.Helper.SystemParametersHelper.ClaveCuentaCorriente();                                    
            if (_claveCuentaCorriente != null)
            {
                if (_claveCuentaCorriente == "")
                {
                    txtPasswordActual.Enabled = false;
                    txtPasswordNueva.Enabled = false;
                    txtPasswordConfirmacion.Enabled = false;
                    // The checkbox itself stays enabled, so unchecking it lets the user set a new
                    // password without typing a current one.
                    chkSinPassword.Checked = true;
                    return;
                }
            }
            else
                txtPasswordActual.Enabled = false;

        }
        #endregion

        #region Funcionalidad
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                string _claveCuentaCorriente = Briletia.Ventas.Cliente.JALTATOR.Helper.SystemParametersHelper.ClaveCuentaCorriente();
                // The current password is required only when a non-empty key is stored. A null or
                // empty key skips this check.
                if (string.IsNullOrEmpty(txtPasswordActual.Text) && !string.IsNullOrEmpty(_claveCuentaCorriente)) {
                    MessageBox.Show("Debe ingresar la Contraseña Actual", "Cambio de Contraseña", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPasswordActual.Focus();
                    return;
                }
                string _Password="";
                // With the box checked, the new and confirmation fields are ignored and _Password
                // stays empty, and that empty value is sent as the new password.
                if (!chkSinPassword.Checked)
                {
                    if (string.IsNullOrEmpty(txtPasswordNueva.Text))
                    {
                        MessageBox.Show("Debe ingresar la Nueva Contraseña", "Cambio de Contraseña", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtPasswordNueva.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(txtPasswordConfirmacion.Text))
                    {
                        MessageBox.Show("Debe ingresar la Confirmación de la Nueva Contraseña", "Cambio de Contraseña", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtPasswordConfirmacion.Focus();
                        return;
                    }

                    // The comparison is exact and case-sensitive, and a mismatch returns focus to
                    // the new password field.
                    if (txtPasswordNueva.Text != txtPasswordConfirmacion.Text)
                    {
                        MessageBox.Show("La Nueva Contraseña y la Confirmación no coinciden", "Cambio de Contraseña", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtPasswordNueva.Focus();
                        return;
                    }
                    _Password = txtPasswordNueva.Text;
                }

                if (MessageBox.Show("¿Confirma el Cambio de Contraseña?", "Cambio de Contraseña", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The helper reports failure through its return value and fills _Error with
                    // the text shown to the user. The current password field is then selected so
                    // it can be retyped.
                    string _Error = "";
                    //Actualizo los datos de la cuenta corriente.
                    if (!Briletia.Ventas.Cliente.JALTATOR.Helper.SystemParametersHelper.CambiarPasswordCuentaCorriente(txtPasswordActual.Text ,_Password, out _Error))
                    {                                                                        
                        MessageBox.Show(_Error, "Cambio de Contraseña", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        txtPasswordActual.SelectAll();
                        txtPasswordActual.Focus();
                        return;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        txtPasswordActual.Text = "";
                        txtPasswordNueva.Text = "";
                        txtPasswordConfirmacion.Text = "";

                        MessageBox.Show("La Contraseña se Cambio Correctamente", "Cambio de Contraseña", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The fields are cleared first, and then the form is rebuilt from the
                        // newly stored key. Removing the password therefore leaves the form in the
                        // checked, disabled state.
                        PrepararFormulario();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception restores the cursor and shows its message before it is logged.
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + ex.Message, "Cambio de Contraseña", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".MiCuenta_Load()", ex);
            }
        }
        #endregion

        /// <summary>
        /// Only the new and confirmation fields follow the box. The current password field is left
        /// as it is.
        /// </summary>
        private void chkSinPassword_CheckedChanged(object sender, EventArgs e)
        {
            txtPasswordNueva.Enabled = !chkSinPassword.Checked;
            txtPasswordConfirmacion.Enabled = !chkSinPassword.Checked;
        }

       



    }
}
