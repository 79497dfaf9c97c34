/*
 * Registers this computer with the server on first start and leaves a usable session behind. The
 * form loads the company list from the web service, and once the user fills in the form it sends
 * the registration and passes the returned DataSet to DataHelper.CrearXmlRegistro. It then
 * rebuilds the session from the new info.xml. Before every service call, PrepararSesion writes the
 * proxy boxes into Program.BriletiaJALTATORSesionView.Usuario, because ObtenerProxy reads the
 * proxy from there. The companies are loaded when the form is first shown and again on each
 * Conectar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.Interfaces;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Registro del usuario en el primer inicio (sin info.xml). El servicio devuelve el usuario, sus
    /// empresas, clientes y parámetros; DataHelper.CrearXmlRegistro los guarda y crea info.xml.
    /// Al cerrar registrado, Program abre la ventana principal.
    /// </summary>
    public partial class RegistroCliente : Form
    {
        public RegistroCliente()
        {
            InitializeComponent();
            lblTitulo.BackColor = Globales.ColorPaneles;
        }

        private void RegistroCliente_Shown(object sender, EventArgs e)
        {
            // Shown fires once the window is already on screen, so the user sees the form (with
            // the wait cursor) while the blocking service call runs.
            CargarEmpresas();
        }

        private void btnConectar_Click(object sender, EventArgs e)
        {
            // Lets the user retry after correcting the proxy, since PrepararSesion reads the boxes
            // again on every call.
            CargarEmpresas();
        }

        /// <summary>
        /// The companies come from the server, so the proxy typed on this form is applied first.
        /// </summary>
        private void CargarEmpresas()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                PrepararSesion();
                Ventas.Ventas ws = new Ventas.Ventas() { Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView) };
                // GetEmpresas returns compressed bytes, which are decompressed and then
                // deserialized into the list.
                List<Empresa> empresas = Compression.DeSerealize<List<Empresa>>(Compression.DeCompress(ws.GetEmpresas()));
                // The list must hold Empresa items with Nombre and Id, because btnRegistrar
                // converts SelectedValue (the Id) with Convert.ToInt32 and SelectedIndexChanged
                // casts SelectedItem to Empresa.
                cboEmpresas.DisplayMember = "Nombre";
                cboEmpresas.ValueMember = "Id";
                cboEmpresas.DataSource = empresas;
                // Registering needs a company list that loaded; if the load fails, the button
                // keeps whatever state it had before.
                btnRegistrar.Enabled = true;
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Log.LogError(Name + ".CargarEmpresas()", ex);
                MessageBox.Show("No se pudo conectar con el servidor. Verifique la conexión o el proxy y presione Conectar.\n" + Configuracion.GetExcepcionInfo(ex), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Until the registration is done the session has no user; with a proxy address a user
        /// holding only the proxy data is set, which ObtenerProxy uses and CrearXmlRegistro copies
        /// into info.xml.
        /// </summary>
        private void PrepararSesion()
        {
            Usuario usuario = null;
            if (txtProxyDireccion.Text.Trim() != "")
            {
                usuario = new Usuario();
                usuario.ProxyAdress = txtProxyDireccion.Text.Trim();
                usuario.ProxyPort = txtProxyPuerto.Text.Trim() == "" ? null : txtProxyPuerto.Text.Trim();
                usuario.ProxyUserName = txtProxyUsuario.Text.Trim() == "" ? null : txtProxyUsuario.Text.Trim();
                // Unlike the other boxes the password is not trimmed, so leading or trailing
                // spaces stay part of it.
                usuario.ProxyPassword = txtProxyClave.Text == "" ? null : txtProxyClave.Text;
            }
            // With an empty address the user becomes null, which also drops a proxy set by an
            // earlier attempt.
            Program.BriletiaJALTATORSesionView.Usuario = usuario;
        }

        private void cboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same default as MiCuenta: the company's discount.
            if (cboEmpresas.SelectedItem is Empresa)
                ucDescuento.Valor = (double)((Empresa)cboEmpresas.SelectedItem).Descuento;
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when the list is empty or nothing is picked.
                if (cboEmpresas.SelectedValue == null)
                {
                    MessageBox.Show("Debe seleccionar de qué empresa es cliente o vendedor.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (txtNroCliente.Text.Trim() == "")
                {
                    MessageBox.Show("Debe ingresar su número de cliente o vendedor.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNroCliente.Focus();
                    return;
                }
                if (txtEmail.Text.Trim() == "")
                {
                    MessageBox.Show("Debe ingresar su email.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtEmail.Focus();
                    return;
                }

                Cursor = Cursors.WaitCursor;
                PrepararSesion();
                Ventas.Ventas ws = new Ventas.Ventas() { Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView) };
                // CUIT, first name and last name are sent even when empty. A blank discount or
                // increase is sent as 0.
                byte[] datos = Compression.DeCompress(ws.RegistracionV2(txtNroCliente.Text.Trim(), txtCUIT.Text.Trim(), txtEmail.Text.Trim(),
                    txtNombre.Text.Trim(), txtApellido.Text.Trim(), Convert.ToInt32(cboEmpresas.SelectedValue),
                    ucDescuento.GetDecimal() ?? 0m, ucIncremento.GetDecimal() ?? 0m, Globales.NombreEquipo));
                // DeSerealize may return null, and the check just below treats that the same as a
                // failed CrearXmlRegistro.
                DataSet ds = Compression.DeSerealize<DataSet>(datos);

                // CrearXmlRegistro writes info.xml and the companies, clients and parameters.
                if (ds == null || !DataHelper.CrearXmlRegistro(ds))
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("El registro no se ha podido completar correctamente.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The session is read again from the new info.xml and saved, which also sets
                // Globales.UsuarioLogueado; Program then opens the main window.
                BriletiaJALTATORView sesion = Utils.ActionResultToView<BriletiaJALTATORView>(Program.BriletiaJALTATORSesionController.IniciarSesion());
                // NewsUrl is carried over from the view in use into the newly built one, so the
                // main window still has its news address.
                sesion.NewsUrl = Program.BriletiaJALTATORSesionView.NewsUrl;
                Program.BriletiaJALTATORSesionView = sesion;
                Program.BriletiaJALTATORSesionController.ActualizarSesion(Program.BriletiaJALTATORSesionView);
                Cursor = Cursors.Default;

                // The server may add a Mensaje column to the Usuario table, and its first row is
                // shown to the user before the form closes.
                if (ds.Tables["Usuario"].Columns.Contains("Mensaje"))
                    MessageBox.Show(ds.Tables["Usuario"].Rows[0]["Mensaje"].ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Log.LogError(Name + ".btnRegistrar_Click()", ex);
                MessageBox.Show(Configuracion.GetExcepcionInfo(ex), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closing here leaves info.xml uncreated, so no registration is kept.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
