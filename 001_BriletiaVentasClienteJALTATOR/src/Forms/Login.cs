using System;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Pide la contraseña de uso local de la cuenta corriente (parámetro SLAX_PASSWORD_CTACTE).
    /// Cierra con OK solo si la contraseña ingresada coincide.
    /// </summary>
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
            lblTitulo.BackColor = Globales.ColorPaneles;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Same ordinal, case-sensitive comparison as ucCambiarPassword.
                if (txtPassword.Text != SystemParametersHelper.ClaveCuentaCorriente())
                {
                    MessageBox.Show("La contraseña es incorrecta", "Cuenta Corriente", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPassword.SelectAll();
                    txtPassword.Focus();
                    return;
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Cuenta Corriente", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".btnAceptar_Click()", ex);
            }
        }
    }
}
