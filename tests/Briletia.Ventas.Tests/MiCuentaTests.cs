using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Briletia.Ventas.Cliente.JALTATOR;
using Briletia.Ventas.Cliente.JALTATOR.Controles;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.UserControls;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using ServidorVentas;
using Xunit;
using Ajustes = Briletia.Ventas.Cliente.JALTATOR.Properties.Settings;
using Program = Briletia.Ventas.Cliente.JALTATOR.Program;

namespace Briletia.Ventas.Tests
{
    /// <summary>
    /// The account: the "Mi Cuenta" screen, the current account, the diagnostics sent at
    /// registration (the local password is in BaseDatosTests). Each test registers cliente@example.com (client C-1001 of company 1; the seed
    /// also gives it client 201 of company 2) on a fresh database, whose folder is the program's (its exe and info.xml).
    /// The dialogs and message boxes the screen opens are answered by Dialogos.
    /// </summary>
    public class MiCuentaTests : IDisposable
    {
        /// <summary>
        /// Used both to register the user and, through Usuario, to find that user's row on the
        /// server.
        /// </summary>
        private const string Email = "cliente@example.com";
        /// <summary>
        /// The server's data folder; tests write update scripts into it and read saved diagnostic
        /// zips from it.
        /// </summary>
        private readonly string datos = Path.Combine(Entorno.CarpetaTemporal(), "datos");
        private readonly string carpeta;
        /// <summary>
        /// Captured by a field initializer, which runs before the constructor body changes the
        /// current directory, so Dispose can restore it.
        /// </summary>
        private readonly string carpetaAnterior = Directory.GetCurrentDirectory();
        private readonly Servidor servidor;
        /// <summary>
        /// Mostrar overwrites this without disposing the previous window, so a test that shows a
        /// second screen disposes the first one itself.
        /// </summary>
        private Form ventana;
        /// <summary>
        /// The outermost answerer: it closes any modal window that no test queued an answer for,
        /// and its Dispose fails the test if that happened.
        /// </summary>
        private readonly Dialogos inesperados;

        public MiCuentaTests()
        {
            // The folder of the fresh database, which also serves as the program's folder.
            carpeta = BaseDatos.Nueva();
            // the program's folder: its exe, whose version the screens read, beside info.xml
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Briletia.Ventas.Cliente.JALTATOR.exe"), Path.Combine(carpeta, "Briletia.Ventas.Cliente.JALTATOR.exe"));
            // From here on, info.xml, Logs/ and the exe's version are read from the fresh folder.
            Directory.SetCurrentDirectory(carpeta);
            // The server must be running before Apuntar reads its UrlBase and before Registrar
            // calls it.
            servidor = Entorno.IniciarServidor(datos);
            Apuntar(servidor.UrlBase);
            // Static state that an earlier test may have left behind is reset: the session view,
            // the logged-in user and the cached client list.
            Program.BriletiaJALTATORSesionView = new BriletiaJALTATORView();
            Globales.UsuarioLogueado = null;
            ucClientes.CLIENTES = null;
            // Created before Registrar, so a modal window that registration might open is closed
            // and counted rather than blocking the test.
            inesperados = new Dialogos();
            InicioTests.Registrar("C-1001", "20-12345678-6", Email);
        }

        /// <summary>
        /// Cleanup runs before inesperados.Dispose, whose assertions can throw; placing it last
        /// keeps that throw from skipping the directory restore or the server stop.
        /// </summary>
        public void Dispose()
        {
            if (ventana != null)
                ventana.Dispose();
            Directory.SetCurrentDirectory(carpetaAnterior);
            Globales.UsuarioLogueado = null;
            ucClientes.CLIENTES = null;
            servidor.Detener();
            inesperados.Dispose();
        }

        /// <summary>
        /// Writes one URL setting per service in memory. For "Ventas" the key is
        /// Briletia_Ventas_Cliente_JALTATOR_Ventas_Ventas and the value is urlBase +
        /// "ws/Ventas.asmx". It is static because the separate process started by
        /// EliminarSuscripcionDejaUnaBaseNueva must point its own settings at the same server.
        /// </summary>
        private static void Apuntar(string urlBase)
        {
            foreach (string servicio in new[] { "Ventas", "Ventas2", "Actualizador", "Productos", "Mensajeria" })
                Ajustes.Default["Briletia_Ventas_Cliente_JALTATOR_" + servicio + "_" + servicio] = urlBase + "ws/" + servicio + ".asmx";
        }

        /// <summary>The session saved in info.xml, as the program starts with it.</summary>
        private static void CargarSesion()
        {
            // Reads the session the program would start with, from the info.xml in the current
            // directory.
            Program.BriletiaJALTATORSesionView = Utils.ActionResultToView<BriletiaJALTATORView>(Program.BriletiaJALTATORSesionController.IniciarSesion());
            Program.BriletiaJALTATORSesionController.ActualizarSesion(Program.BriletiaJALTATORSesionView);
        }

        /// <summary>A screen in a window of its own, as the main window shows it; waits for what its Load starts.</summary>
        private T Mostrar<T>(T pantalla, Func<T, bool> lista) where T : Control
        {
            // Kept in ventana so that Dispose, or the test itself, closes it.
            ventana = new Form { Width = 1100, Height = 700 };
            pantalla.Dock = DockStyle.Fill;
            ventana.Controls.Add(pantalla);
            ventana.Show();
            // Esperar polls every 200 ms for up to 20 s. Calling DoEvents inside the check lets
            // Load handlers and work posted back to the UI thread run on the test thread; if the
            // screen never becomes ready, the assertion fails.
            Assert.True(Entorno.Esperar(() => { Application.DoEvents(); return lista(pantalla); }));
            return pantalla;
        }

        private MiCuenta MostrarMiCuenta()
        {
            // Registrarse is enabled once the companies arrive
            return Mostrar(new MiCuenta(), c => Control<Button>(c, "btnAgregarEmpresa").Enabled);
        }

        /// <summary>
        /// Find with searchAllChildren set to true reaches controls nested at any depth. First
        /// throws when no control has the name, and the cast throws on a wrong type, so a renamed
        /// control fails loudly.
        /// </summary>
        private static T Control<T>(Control padre, string nombre) where T : Control
        {
            return (T)padre.Controls.Find(nombre, true).First();
        }

        /// <summary>
        /// PerformClick raises Click only when the button can be selected, so clicking a disabled
        /// or hidden button does nothing rather than throwing.
        /// </summary>
        private static void Pulsar(Control padre, string boton)
        {
            Control<Button>(padre, boton).PerformClick();
        }

        /// <summary>
        /// Read from the server on every access, so a password or session change shows up
        /// immediately.
        /// </summary>
        private DataRow Usuario
        {
            get { return servidor.UsuarioPorEmail(Email); }
        }

        /// <summary>
        /// A relative path, so it loads the info.xml in the folder the constructor made current.
        /// </summary>
        private static XElement Info()
        {
            return XElement.Load("info.xml");
        }

        /// <summary>
        /// Answers, from a timer of the test's thread, the modal windows the code under test opens (its dialogs and message
        /// boxes), one answer per window in the order given; keeps the text of each message box.
        /// </summary>
        private sealed class Dialogos : IDisposable
        {
            /// <summary>
            /// Answers are handed out first in, first out, one per modal window in the order the
            /// windows appear.
            /// </summary>
            private readonly Queue<Action<Form>> respuestas = new Queue<Action<Form>>();
            /// <summary>
            /// A Windows Forms timer, so it ticks on the test thread even while a modal loop
            /// started with ShowDialog is pumping messages.
            /// </summary>
            private readonly Timer reloj = new Timer { Interval = 50 };
            /// <summary>
            /// The window whose answer is still pending, so the same window is not answered twice
            /// before its BeginInvoke runs.
            /// </summary>
            private Form atendida;
            // the newest one answers; the one the test opens at its start closes what nobody expected
            private static Dialogos activos;
            /// <summary>
            /// The instance that was active before this one; Dispose reinstates it, which makes
            /// nested using blocks behave like a stack.
            /// </summary>
            private readonly Dialogos anteriores;
            /// <summary>
            /// Only message boxes add text here, so tests can check Single() even when a dialog was
            /// also answered.
            /// </summary>
            public readonly List<string> Mensajes = new List<string>();
            private int Inesperadas;

            /// <summary>
            /// Becoming active silences the outer instance until this one is disposed, because
            /// Atender returns early for any instance that is not activos.
            /// </summary>
            public Dialogos()
            {
                anteriores = activos;
                activos = this;
                reloj.Tick += Atender;
                reloj.Start();
            }

            /// <summary>A message box: the button pressed.</summary>
            public Dialogos Boton(DialogResult boton)
            {
                // Setting DialogResult on a modal form closes it with that result.
                return Luego(f => f.DialogResult = boton);
            }

            /// <summary>A dialog: what the user types and presses in it.</summary>
            public Dialogos Luego(Action<Form> respuesta)
            {
                respuestas.Enqueue(respuesta);
                return this;
            }

            /// <summary>
            /// Takes the topmost open modal window. It does nothing when this instance is not
            /// active, when there is no modal window, when that window is already being answered,
            /// or while Tests.Dialogos.Ejecutando is set.
            /// </summary>
            private void Atender(object sender, EventArgs e)
            {
                Form arriba = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (activos != this || arriba == null || arriba == atendida || Tests.Dialogos.Ejecutando)
                    return;
                atendida = arriba;
                // The message box's text is read from a non-public field named msgbox_text; forms
                // that have no such field are treated as plain dialogs.
                FieldInfo texto = arriba.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (texto != null)
                    Mensajes.Add((string)texto.GetValue(arriba));
                // a window nobody expected is closed, so that the test fails instead of waiting
                Action<Form> respuesta = respuestas.Count > 0 ? respuestas.Dequeue() : f => { Inesperadas++; f.DialogResult = DialogResult.Cancel; };
                // after this tick: the answer may open the next window
                arriba.BeginInvoke(new Action(() => { respuesta(arriba); atendida = null; }));
            }

            /// <summary>
            /// Both assertions are checked at the end of each using block, so a queued answer that
            /// was never used, or a window nobody expected, fails the test.
            /// </summary>
            public void Dispose()
            {
                reloj.Dispose();
                activos = anteriores;
                Assert.Empty(respuestas);
                Assert.Equal(0, Inesperadas);
            }
        }

        [FactBaseDatos]
        public void MisDatosYMisRegistraciones()
        {
            MiCuenta cuenta = MostrarMiCuenta();

            // The screen shows the registered email.
            Assert.Equal(Email, Control<Control>(cuenta, "lblMailVal").Text);
            List<ClienteDTO> registraciones = ((IEnumerable<ClienteDTO>)Control<DataGridView>(cuenta, "dgvEmpresa").DataSource).ToList();
            // Sorted because the grid's row order is not what this test checks; these are the
            // user's two client IDs.
            Assert.Equal(new[] { 101, 201 }, registraciones.Select(c => c.ClienteID).OrderBy(id => id));
            // The company list offers three entries.
            Assert.Equal(3, Control<ComboBox>(cuenta, "cboEmpresas").Items.Count);
            Assert.Equal("Obtener Clave", Control<Button>(cuenta, "btnGestionClave").Text);
        }

        [FactBaseDatos]
        public void RegistrarseComoClienteDeOtraEmpresa()
        {
            MiCuenta cuenta = MostrarMiCuenta();
            // Selects company 3 by value, as a string.
            Control<ComboBox>(cuenta, "cboEmpresas").SelectedValue = "3";
            Control<MaskedTextBox>(cuenta, "txtCUIT").Text = "20-12345678-6";
            Control<TextBox>(cuenta, "txtNroCliente").Text = "A-78";

            // The single queued OK closes the confirmation message box.
            using (Dialogos dialogos = new Dialogos().Boton(DialogResult.OK))
            {
                Pulsar(cuenta, "btnAgregarEmpresa");
                Assert.Equal("Quedó registrado en Autopartes Centro S.A. como cliente A-78 (Pérez Repuestos).", dialogos.Mensajes.Single());
            }
            // The server now has a link row for the key (UserID, 302).
            Assert.NotNull(servidor.Tabla("UsuarioCliente").Rows.Find(new object[] { Usuario["UsuarioID"], 302 }));
            // The company the user registered with is copied into the local database.
            using (var db = EFUtiles.ContextoLocal())
                Assert.Equal("Autopartes Centro S.A.", db.Empresa.Find(3).Nombre);
            // After a successful registration, the client number box is cleared.
            Assert.Equal("", Control<TextBox>(cuenta, "txtNroCliente").Text);
        }

        [FactBaseDatos]
        public void SinNumeroDeClienteNoSeRegistra()
        {
            // No client number is entered before Registrarse is pressed.
            MiCuenta cuenta = MostrarMiCuenta();
            Control<ComboBox>(cuenta, "cboEmpresas").SelectedValue = "3";
            Control<MaskedTextBox>(cuenta, "txtCUIT").Text = "20-12345678-6";

            using (Dialogos dialogos = new Dialogos().Boton(DialogResult.OK))
            {
                Pulsar(cuenta, "btnAgregarEmpresa");
                // The validation message box is the only window that opens.
                Assert.Equal("Debe ingresar su número de cliente.", dialogos.Mensajes.Single());
            }
            Assert.Null(servidor.Tabla("UsuarioCliente").Rows.Find(new object[] { Usuario["UsuarioID"], 302 }));
        }

        /// <summary>Edits the Descuento cell of the client's row as the user does; false when the grid refuses the value.</summary>
        private static bool EditarDescuento(MiCuenta cuenta, int clienteID, string valor)
        {
            // Works on the Descuento cell of the row whose bound ClienteDTO has the given ID;
            // Single throws if there is no such row or more than one.
            DataGridView grilla = Control<DataGridView>(cuenta, "dgvEmpresa");
            DataGridViewRow fila = grilla.Rows.Cast<DataGridViewRow>().Single(r => ((ClienteDTO)r.DataBoundItem).ClienteID == clienteID);
            grilla.CurrentCell = fila.Cells["colDescuento"];
            // BeginEdit(true) selects all the text, so the assignment below replaces the old
            // value.
            Assert.True(grilla.BeginEdit(true));
            grilla.EditingControl.Text = valor;
            // EndEdit returns false when the grid's validation refuses the text.
            bool aceptado = grilla.EndEdit();
            // Cancelling puts the old value back, so the grid is not left in edit mode with the
            // refused text.
            if (!aceptado)
                grilla.CancelEdit();
            return aceptado;
        }

        [FactBaseDatos]
        public void DescuentoEditadoEnLaGrilla()
        {
            MiCuenta cuenta = MostrarMiCuenta();

            // ToString uses the current culture, so the separator matches what the grid parses
            // (for example "7,5" under es-AR).
            Assert.True(EditarDescuento(cuenta, 101, 7.5m.ToString()));

            // The server's client row takes the new discount.
            Assert.Equal(7.5m, (decimal)servidor.Tabla("Cliente").Rows.Find(101)["Descuento"]);
            using (var db = EFUtiles.ContextoLocal())
            {
                // Both the local client row and the local company row take it.
                Assert.Equal(7.5m, db.Cliente.Find(101).Descuento);
                Assert.Equal(7.5m, db.Empresa.Find(1).Descuento);
            }

            // the next catalogue download (Actualización → "Descargar y Actualizar") keeps it: Productos prices with 7.5 % off
            InicioTests.IniciarSesion("cliente123");
            // Forces the download to start from scratch rather than from the last update.
            Globales.ResetFechaUltimaActualizacion();
            // Disposed here because Mostrar will overwrite ventana.
            ventana.Dispose();
            Actualizar2 actualizar = Mostrar(new Actualizar2(), a => true);
            using (new Dialogos().Boton(DialogResult.OK))
            {
                Pulsar(actualizar, "btnActualizar");
                // Waits until the button is enabled again and the catalogue flag is cleared, which
                // means the download has finished.
                Assert.True(Entorno.Esperar(() => { Application.DoEvents(); return Control<Button>(actualizar, "btnActualizar").Enabled && !DataHelper.estaCargandoCatalogo; }));
            }
            ventana.Dispose();
            Articulos productos = Mostrar(new Articulos(Briletia.Ventas.Cliente.JALTATOR.MetroWF.Main.INTERFAZ.PRODUCTOS), a => true);
            // Searches the catalogue for this item code.
            Control<TextBox>(productos, "txtBuscar").Text = "FR-1001";
            Pulsar(productos, "btnBuscar");
            DataRowView fila = (DataRowView)Control<DataGridView>(productos, "dgvArticulos").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
            // 11100 is 12000 less 7.5 % (12000 × 0.925), so the download applied the edited
            // discount.
            Assert.Equal(11100m, Convert.ToDecimal(fila["PrecioConDescuento"]));

            // the service refuses it (the client is no longer the user's there): the user is told, and nothing is kept
            ventana.Dispose();
            cuenta = MostrarMiCuenta();
            // Removing the link row for client 101 makes the service refuse the next edit.
            servidor.Tabla("UsuarioCliente").Rows.Remove(servidor.Tabla("UsuarioCliente").Rows.Find(new object[] { Usuario["UsuarioID"], 101 }));
            using (Dialogos aviso = new Dialogos().Boton(DialogResult.OK))
            {
                // The return value is not checked; the test looks only at the error box and the
                // stored values.
                EditarDescuento(cuenta, 101, "8");
                Assert.Equal(new[] { "Error: No se pudieron actualizar los datos." }, aviso.Mensajes);
            }
            using (var db = EFUtiles.ContextoLocal())
                Assert.Equal(7.5m, db.Cliente.Find(101).Descuento);
        }

        [FactBaseDatos]
        public void UnDescuentoMayorQueCienNoSeAcepta()
        {
            MiCuenta cuenta = MostrarMiCuenta();

            // The grid refuses 150.
            Assert.False(EditarDescuento(cuenta, 101, "150"));

            // The server keeps its value of 5, as the local database does below.
            Assert.Equal(5m, (decimal)servidor.Tabla("Cliente").Rows.Find(101)["Descuento"]);
            using (var db = EFUtiles.ContextoLocal())
                Assert.Equal(5m, db.Cliente.Find(101).Descuento);
        }

        [FactBaseDatos]
        public void ObtenerYCambiarLaClaveDelServicio()
        {
            MiCuenta cuenta = MostrarMiCuenta();
            // Counts the existing mails, so the mail this test sends is the row at that index.
            int correos = servidor.Tabla("Correo").Rows.Count;
            // Two answers in order: press Aceptar in the dialog, then OK on the message box that
            // follows.
            using (Dialogos dialogos = new Dialogos().Luego(f => Pulsar(f, "btnAceptar")).Boton(DialogResult.OK))
            {
                Pulsar(cuenta, "btnGestionClave");
                Assert.Equal("Le enviamos la clave a " + Email + ".", dialogos.Mensajes.Single());
            }
            DataRow correo = servidor.Tabla("Correo").Rows[correos];
            Assert.Equal(Email, correo["Email"]);
            // The mail carries the password that the next step logs in with.
            Assert.Contains("cliente123", (string)correo["Texto"]);

            InicioTests.IniciarSesion("cliente123");
            // Same flow as above, but once logged in the button opens the change dialog.
            using (Dialogos dialogos = new Dialogos().Luego(f => CambiarClave(f, "cliente123", "nueva456", "nueva456")).Boton(DialogResult.OK))
            {
                Pulsar(cuenta, "btnGestionClave");
                Assert.Equal("El cambio de clave se realizó exitosamente.", dialogos.Mensajes.Single());
            }
            // The server's row holds the new password.
            Assert.Equal("nueva456", Usuario["Clave"]);
            // The token saved in info.xml still maps on the server to the same user, so the change
            // keeps the session valid.
            string token = Program.BriletiaJALTATORSesionView.Usuario.Token;
            Assert.Equal(token, (string)Info().Element("Token"));
            Assert.Equal(Usuario, servidor.UsuarioDelToken(token));
        }

        /// <summary>
        /// Fills the change-password dialog's three boxes and accepts it.
        /// </summary>
        private static void CambiarClave(Form dialogo, string actual, string nueva, string confirmacion)
        {
            Control<TextBox>(dialogo, "txtClaveActual").Text = actual;
            Control<TextBox>(dialogo, "txtClaveNueva").Text = nueva;
            Control<TextBox>(dialogo, "txtConfirmacion").Text = confirmacion;
            Pulsar(dialogo, "btnAceptar");
        }

        [FactBaseDatos]
        public void ConLaClaveActualEquivocadaNoSeCambia()
        {
            MiCuenta cuenta = MostrarMiCuenta();
            InicioTests.IniciarSesion("cliente123");
            string token = Program.BriletiaJALTATORSesionView.Usuario.Token;

            // Three answers: the dialog with a wrong current password, OK on the error box, then
            // Cancel on the dialog, which stays open.
            using (Dialogos dialogos = new Dialogos().Luego(f => CambiarClave(f, "otra", "nueva456", "nueva456")).Boton(DialogResult.OK).Luego(f => Pulsar(f, "btnCancelar")))
            {
                Pulsar(cuenta, "btnGestionClave");
                Assert.Equal("La clave actual no es correcta.", dialogos.Mensajes.Single());
            }
            Assert.Equal("cliente123", Usuario["Clave"]);
            // A failed change keeps the same token.
            Assert.Equal(token, Program.BriletiaJALTATORSesionView.Usuario.Token);
        }

        [FactBaseDatos]
        public void OlvideMiClave()
        {
            MiCuenta cuenta = MostrarMiCuenta();
            InicioTests.IniciarSesion("cliente123");

            // Two message boxes are answered OK; the success text is the last one.
            using (Dialogos dialogos = new Dialogos().Boton(DialogResult.OK).Boton(DialogResult.OK))
            {
                Pulsar(cuenta, "btnOlvideClave");
                Assert.Equal("El cambio de clave se realizó exitosamente.", dialogos.Mensajes.Last());
            }
            // A new password was generated, mailed to the user at the end of the text, and the
            // user's server sessions and saved token were cleared.
            string clave = (string)Usuario["Clave"];
            Assert.NotEqual("cliente123", clave);
            Assert.Contains(servidor.Tabla("Correo").Rows.Cast<DataRow>(), c => (string)c["Email"] == Email && ((string)c["Texto"]).EndsWith(clave));
            Assert.DoesNotContain(servidor.Tabla("Sesion").Rows.Cast<DataRow>(), s => s["UsuarioID"].Equals(Usuario["UsuarioID"]));
            Assert.Equal("", (string)Info().Element("Token"));
        }

        /// <summary>
        /// Fills the proxy dialog's four fields and accepts it.
        /// </summary>
        private static void ConfigurarProxy(Form dialogo, string direccion, string puerto, string usuario, string clave)
        {
            Control<TextBox>(dialogo, "txtDireccion").Text = direccion;
            Control<TextBox>(dialogo, "txtPuerto").Text = puerto;
            Control<TextBox>(dialogo, "txtUsuario").Text = usuario;
            Control<TextBox>(dialogo, "txtPassword").Text = clave;
            Pulsar(dialogo, "btnAceptar");
        }

        [FactBaseDatos]
        public void ProxyGuardadoEnInfoXml()
        {
            MiCuenta cuenta = MostrarMiCuenta();
            using (new Dialogos().Luego(f => ConfigurarProxy(f, "proxy.example", "3128", "usuario", "secreto")))
                Pulsar(cuenta, "btnConfigurarProxy");

            XElement info = Info();
            Assert.Equal("proxy.example", (string)info.Element("ProxyAdress"));
            // The password is not stored as typed; Seguridad decrypts the stored form back to it.
            Assert.NotEqual("secreto", (string)info.Element("ProxyPassword"));
            Assert.Equal("secreto", new Seguridad().DecryptFromString64((string)info.Element("ProxyPassword")));
            // Reads a fresh session from info.xml so the proxy is built from what was saved, not
            // from memory.
            BriletiaJALTATORView leida = Utils.ActionResultToView<BriletiaJALTATORView>(Program.BriletiaJALTATORSesionController.IniciarSesion());
            System.Net.WebProxy proxy = BriletiaJALTATORControlador.ObtenerProxy(leida);
            // The address is made from host and port; the credentials carry the decrypted
            // password.
            Assert.Equal(new Uri("http://proxy.example:3128/"), proxy.Address);
            Assert.Equal("secreto", ((System.Net.NetworkCredential)proxy.Credentials).Password);
        }

        [FactBaseDatos]
        public void UnPuertoQueNoEsNumeroNoSeGuarda()
        {
            MiCuenta cuenta = MostrarMiCuenta();
            // Three answers: the dialog with a non-numeric port, OK on the error box, then Cancel
            // on the dialog.
            using (Dialogos dialogos = new Dialogos().Luego(f => ConfigurarProxy(f, "proxy.example", "31x", "", "")).Boton(DialogResult.OK).Luego(f => Pulsar(f, "btnCancelar")))
            {
                Pulsar(cuenta, "btnConfigurarProxy");
                Assert.Equal("El puerto debe ser numérico", dialogos.Mensajes.Single());
            }
            // Nothing was written to info.xml.
            Assert.Null(Info().Element("ProxyAdress"));
        }

        /// <summary>
        /// "Eliminar suscripción" in a program of its own started in the program's folder (the button swaps the database beside the program
        /// and ends the process): Mi Cuenta on the saved session, "Eliminar suscripción" answered Yes.
        /// </summary>
        public static void EliminarSuscripcion(string urlBase)
        {
            // Settings in the new process start from the config file, so they are pointed at this
            // server again.
            Apuntar(urlBase);
            // Reads info.xml from the working directory, which the calling test sets to the
            // program folder.
            CargarSesion();
            MiCuenta cuenta = new MiCuenta { Dock = DockStyle.Fill };
            new Form { Width = 1100, Height = 700, Controls = { cuenta } }.Show();
            // The result is not asserted; this runs outside the test runner.
            Entorno.Esperar(() => { Application.DoEvents(); return Control<Button>(cuenta, "btnAgregarEmpresa").Enabled; });
            // Not disposed and has no using block; the Yes answer is queued before the click that
            // opens the question.
            new Dialogos().Boton(DialogResult.Yes);
            Pulsar(cuenta, "btnEliminarSuscripcion");
        }

        [FactBaseDatos]
        public void EliminarSuscripcionDejaUnaBaseNueva()
        {
            string error;
            // Sets a local password so that, after the swap, the test can see it empty again.
            Assert.True(SystemParametersHelper.CambiarPasswordCuentaCorriente("", "clave1", out error));
            string programa = Path.Combine(carpeta, "EliminarSuscripcion.exe");
            // The program's only code calls EliminarSuscripcion, referencing this test assembly.
            Entorno.Compilar(programa, "class P { static void Main() { Briletia.Ventas.Tests.MiCuentaTests.EliminarSuscripcion(\"" + servidor.UrlBase + "\"); } }", typeof(MiCuentaTests).Assembly.Location);
            // Copies the client's config so the settings exist in the new process.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Briletia.Ventas.Cliente.JALTATOR.exe.config"), programa + ".config");
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + programa + "\"") { UseShellExecute = false, WorkingDirectory = carpeta };
            // MONO_IOMAP=all lets Mono resolve paths regardless of case and separator.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            // MONO_PATH lets Mono find the test and client assemblies in this test's folder.
            info.EnvironmentVariables["MONO_PATH"] = AppDomain.CurrentDomain.BaseDirectory;
            using (Process proceso = Process.Start(info))
            {
                // The process must exit within 60 s with code 0.
                Assert.True(proceso.WaitForExit(60000));
                Assert.Equal(0, proceso.ExitCode);
            }

            // a new connection on the swapped file: none of the old rows, nothing of the old file beside it
            Assert.False(File.Exists("info.xml"));
            // The new database is at version 9, with no clients and no local password, and only
            // JALTATOR.sdf matches JALTATOR.sdf* in the folder.
            Assert.Equal("9", SystemParametersHelper.DevolverSystemParameters("SLAX_DBVERSION").Valor);
            Assert.Empty(Globales.GetClientes());
            Assert.Equal("", SystemParametersHelper.ClaveCuentaCorriente());
            Assert.Equal(new[] { "JALTATOR.sdf" }, Directory.GetFiles(carpeta, "JALTATOR.sdf*").Select(Path.GetFileName));
        }

        [FactBaseDatos]
        public void ContestandoNoNadaSeBorra()
        {
            MiCuenta cuenta = MostrarMiCuenta();
            // Answering No leaves info.xml and both clients in place.
            using (new Dialogos().Boton(DialogResult.No))
                Pulsar(cuenta, "btnEliminarSuscripcion");

            Assert.True(File.Exists("info.xml"));
            Assert.Equal(2, Globales.GetClientes().Count);
        }

        [FactBaseDatos]
        public void CtrlDActualizaLaBaseConLosScriptsDelServidor()
        {
            Directory.CreateDirectory(Path.Combine(datos, "Scripts"));
            // Two scripts: version 9, and version 10 whose SQL has two statements separated by GO.
            File.WriteAllText(Path.Combine(datos, "Scripts", "Briletia.Ventas.Cliente.JALTATOR.json"),
                "[{\"DBVersion\":9,\"AppVersion\":\"1.0.0.0\",\"SQL\":\"INSERT INTO SystemParameters (ParameterID, Codigo, Valor) VALUES (9100, 'SLAX_NUEVE', 'x')\"}," +
                "{\"DBVersion\":10,\"AppVersion\":\"1.0.0.0\",\"SQL\":\"UPDATE Nada SET x = 1 GO INSERT INTO SystemParameters (ParameterID, Codigo, Valor) VALUES (9101, 'SLAX_DIEZ', 'y')\"}]");
            // Never shown: the key handler is called directly.
            MiCuenta cuenta = new MiCuenta();

            // ProcessCmdKey is protected, so it is invoked through reflection with Ctrl+D; true
            // means the key was handled.
            MethodInfo teclas = typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.True((bool)teclas.Invoke(cuenta, new object[] { new Message(), Keys.Control | Keys.D }));

            // The database is now at version 10. The version 10 insert after GO was applied, but
            // the version 9 insert was not.
            Assert.Equal("10", SystemParametersHelper.DevolverSystemParameters("SLAX_DBVERSION").Valor);
            Assert.Equal("y", SystemParametersHelper.DevolverSystemParameters("SLAX_DIEZ").Valor);
            Assert.Null(SystemParametersHelper.DevolverSystemParameters("SLAX_NUEVE"));
            cuenta.Dispose();
        }

        /// <summary>The main window's gate before the current account (LoguearUsuarioCuentaCorriente) opens the Login dialog: the local password typed in it.</summary>
        private static Action<Form> Contraseña(string clave)
        {
            // Types the local password into the Login dialog and accepts it.
            return f => { Control<TextBox>(f, "txtPassword").Text = clave; Pulsar(f, "btnAceptar"); };
        }

        [FactBaseDatos]
        public void CuentaCorrienteDescargadaDelServidor()
        {
            string error;
            Assert.True(SystemParametersHelper.CambiarPasswordCuentaCorriente("", "clave1", out error));
            // Setting a local password makes LoguearUsuarioCuentaCorriente open the Login dialog,
            // which is answered here.
            using (new Dialogos().Luego(Contraseña("clave1")))
                Assert.True(SystemParametersHelper.LoguearUsuarioCuentaCorriente());

            // Ready once the client selector has picked a client.
            CuentaCorriente pantalla = Mostrar(new CuentaCorriente(), p => Control<ucClientes>(p, "ucClientes1").SelectedValue.HasValue);
            Control<ucClientes>(pantalla, "ucClientes1").SelectedValue = 101;
            Pulsar(pantalla, "btnActualizar");

            DataGridView grilla = Control<DataGridView>(pantalla, "dgvCtaCte");
            List<Briletia.Ventas.Interfaces.CuentaCorriente> comprobantes = (List<Briletia.Ventas.Interfaces.CuentaCorriente>)grilla.DataSource;
            // Sorted, because the check is which receipts were downloaded, not their order.
            Assert.Equal(new[] { "0001-00000087", "0001-00001201", "0001-00001245", "0001-00001302" }, comprobantes.Select(c => c.Numero).OrderBy(n => n));
            Assert.Equal("Saldo: 137.650,50", Control<Label>(pantalla, "lblSaldo").Text); // the amount read back, in es-AR

            // Index 2 leaves only receipts that are already past due, so one of the four drops
            // out.
            Control<ComboBox>(pantalla, "cboMostrar").SelectedIndex = 2;
            comprobantes = (List<Briletia.Ventas.Interfaces.CuentaCorriente>)grilla.DataSource;
            Assert.Equal(new[] { "0001-00000087", "0001-00001201", "0001-00001245" }, comprobantes.Select(c => c.Numero).OrderBy(n => n));
            Assert.All(comprobantes, c => Assert.True(c.Vencimiento < DateTime.Today));
        }

        [FactBaseDatos]
        public void ConLaContraseñaLocalEquivocadaNoSeEntra()
        {
            string error;
            Assert.True(SystemParametersHelper.CambiarPasswordCuentaCorriente("", "clave1", out error));
            // Three answers: the wrong password, OK on the error box, then Cancel on the Login
            // dialog, so the call returns false.
            using (Dialogos dialogos = new Dialogos().Luego(Contraseña("otra")).Boton(DialogResult.OK).Luego(f => Pulsar(f, "btnCancelar")))
            {
                Assert.False(SystemParametersHelper.LoguearUsuarioCuentaCorriente());
                Assert.Equal("La contraseña es incorrecta", dialogos.Mensajes.Single());
            }
        }

        [FactBaseDatos]
        public void LaCuentaDeUnClienteAjenoNoSeDescarga()
        {
            // 202 is not among the user's clients (101 and 201), so the download fails with this
            // message.
            Exception ex = Assert.ThrowsAny<Exception>(() => CuentaCorrienteHelper.Actualizar(202));
            Assert.Equal("No se pudo descargar la cuenta en este momento. Se visualizará los datos de la última descarga.", ex.Message);
        }

        [FactBaseDatos]
        public void DiagnosticoEnviadoAlRegistrarse()
        {
            // an error logged, then a registration again (as client C-1001): its zip holds the day's error log
            string error = "Error de prueba " + Guid.NewGuid();
            // A unique text, so the search below cannot match an older log line.
            Log.LogError("MiCuentaTests", new Exception(error));
            // The log entry's path inside the zip, named by today's date.
            string log = "Logs/" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            // Registering again produces a new Instalacion row, the last one in the table.
            InicioTests.Registrar("C-1001", "20-12345678-6", Email);

            DataRow instalacion = servidor.Tabla("Instalacion").Rows.Cast<DataRow>().Last();
            Assert.Equal(Usuario["UsuarioID"], instalacion["UsuarioID"]);
            Assert.Equal(true, instalacion["Registro"]);
            byte[] zip = File.ReadAllBytes(Path.Combine(datos, (string)instalacion["Archivo"]));
            // "PK" is the zip signature at the start of the file.
            Assert.Equal("PK", Encoding.ASCII.GetString(zip, 0, 2));
            // Zip entry names are stored uncompressed, so the name can be found in the raw bytes.
            Assert.Contains(" Reg.xml", Encoding.UTF8.GetString(zip));
            // Opens the zip with SharpZipLib and reads the day's log entry.
            using (ICSharpCode.SharpZipLib.Zip.ZipFile archivo = new ICSharpCode.SharpZipLib.Zip.ZipFile(new MemoryStream(zip)))
                Assert.Contains(error, new StreamReader(archivo.GetInputStream(archivo.GetEntry(log))).ReadToEnd());
            // The program's folder is left without a zip.
            Assert.Empty(Directory.GetFiles(carpeta, "*.zip"));
        }
    }
}
