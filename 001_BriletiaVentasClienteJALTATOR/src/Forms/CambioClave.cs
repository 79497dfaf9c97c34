using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Cambia la clave del servicio (no la contraseña local de la cuenta corriente, que cambia
    /// ucCambiarPassword). Si el servicio devuelve un token nuevo, queda en la sesión.
    /// </summary>
    public partial class CambioClave : Form
    {
        public CambioClave()
        {
            InitializeComponent();
            lblTitulo.BackColor = Globales.ColorPaneles;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtClaveActual.Text))
                {
                    MessageBox.Show("Debe ingresar la Clave Actual", "Cambio de Clave", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtClaveActual.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtClaveNueva.Text))
                {
                    MessageBox.Show("Debe ingresar la Nueva Clave", "Cambio de Clave", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtClaveNueva.Focus();
                    return;
                }
                if (txtClaveNueva.Text != txtConfirmacion.Text)
                {
                    MessageBox.Show("La Nueva Clave y la Confirmación no coinciden", "Cambio de Clave", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtConfirmacion.Focus();
                    return;
                }

                Cursor = Cursors.WaitCursor;
                Ventas.Ventas briletia = new Ventas.Ventas() { Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView) };
                string token = briletia.CambioClave(Program.BriletiaJALTATORSesionView.Usuario.Email, txtClaveActual.Text, txtClaveNueva.Text, Globales.NombreEquipo);
                if (!string.IsNullOrEmpty(token))
                {
                    Program.BriletiaJALTATORSesionView.Usuario.Token = token;
                    Program.BriletiaJALTATORSesionController.ActualizarSesion(Program.BriletiaJALTATORSesionView);
                }
                Cursor = Cursors.Default;

                MessageBox.Show("El cambio de clave se realizó exitosamente.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (SoapException Sx)
            {
                Cursor = Cursors.Default;
                Log.LogError(Name + ".btnAceptar_Click", Sx);
                MessageBox.Show(Configuracion.GetExcepcionInfo(Sx), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Log.LogError(Name + ".btnAceptar_Click", ex);
                MessageBox.Show("Se produjo un error al intentar ejecutar el servicio.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
