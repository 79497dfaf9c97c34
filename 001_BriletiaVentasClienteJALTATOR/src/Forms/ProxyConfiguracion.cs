using System;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Edita el proxy de la sesión (dirección, puerto, usuario y contraseña) y lo guarda en
    /// info.xml. BriletiaJALTATORControlador.ObtenerProxy lo usa en cada llamada a los servicios;
    /// sin dirección no se usa proxy.
    /// </summary>
    public partial class ProxyConfiguracion : Form
    {
        public ProxyConfiguracion()
        {
            InitializeComponent();
            lblTitulo.BackColor = Globales.ColorPaneles;

            Interfaces.Usuario usuario = Program.BriletiaJALTATORSesionView.Usuario;
            txtDireccion.Text = usuario.ProxyAdress;
            txtPuerto.Text = usuario.ProxyPort;
            txtUsuario.Text = usuario.ProxyUserName;
            txtPassword.Text = usuario.ProxyPassword;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // ObtenerProxy converts the port with Convert.ToInt32, so only digits are stored.
                int puerto;
                if (txtPuerto.Text.Trim() != "" && !int.TryParse(txtPuerto.Text.Trim(), out puerto))
                {
                    MessageBox.Show("El puerto debe ser numérico", "Configuración de Proxy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPuerto.Focus();
                    return;
                }

                // Empty boxes are stored as null: no address means no proxy, no port means the
                // address alone, no user means no credentials.
                Interfaces.Usuario usuario = Program.BriletiaJALTATORSesionView.Usuario;
                usuario.ProxyAdress = Valor(txtDireccion.Text);
                usuario.ProxyPort = Valor(txtPuerto.Text);
                usuario.ProxyUserName = Valor(txtUsuario.Text);
                usuario.ProxyPassword = Valor(txtPassword.Text);
                Program.BriletiaJALTATORSesionController.ActualizarSesion(Program.BriletiaJALTATORSesionView);

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Configuración de Proxy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".btnAceptar_Click()", ex);
            }
        }

        private static string Valor(string texto)
        {
            texto = texto.Trim();
            return texto == "" ? null : texto;
        }
    }
}
