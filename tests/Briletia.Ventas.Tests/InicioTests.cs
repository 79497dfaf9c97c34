using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.MetroWF;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.Interfaces;
using ServidorVentas;
using Xunit;
using Ajustes = Briletia.Ventas.Cliente.JALTATOR.Properties.Settings;
using Program = Briletia.Ventas.Cliente.JALTATOR.Program;

namespace Briletia.Ventas.Tests
{
    /// <summary>
    /// The client's start: saved session, update check, end of an update, registration
    /// and main window, toolbar navigation, home page. The working folder is the folder of the fresh database, where
    /// the program keeps info.xml; the update check and the end of an update run the client itself there, as installed.
    /// </summary>
    public class InicioTests : IDisposable
    {
        /// <summary>
        /// Each name gives a setting called Briletia_Ventas_Cliente_JALTATOR_X_X and a URL
        /// ws/X.asmx on the test server. For "Ventas" that is
        /// Briletia_Ventas_Cliente_JALTATOR_Ventas_Ventas with UrlBase + "ws/Ventas.asmx". The
        /// constructor and Instalar both use this list.
        /// </summary>
        private static readonly string[] servicios = { "Ventas", "Ventas2", "Actualizador", "Productos", "Mensajeria" };
        /// <summary>
        /// The server's data folder sits in a temporary folder of its own, apart from the database
        /// folder that becomes the working directory.
        /// </summary>
        private readonly string datos = Path.Combine(Entorno.CarpetaTemporal(), "datos");
        private readonly string carpeta;
        /// <summary>
        /// Read at field initialisation, before the constructor changes the working directory, so
        /// Dispose can put it back for the tests that follow.
        /// </summary>
        private readonly string carpetaAnterior = Directory.GetCurrentDirectory();
        private readonly Servidor servidor;
        /// <summary>
        /// Both stay null unless a test starts them; Dispose kills any that are still running.
        /// </summary>
        private Process cliente, actualizador;

        /// <summary>
        /// Nueva must come first because it creates the folder that becomes the working directory,
        /// where relative paths such as info.xml then land.
        /// </summary>
        public InicioTests()
        {
            carpeta = BaseDatos.Nueva();
            Directory.SetCurrentDirectory(carpeta);
            servidor = Entorno.IniciarServidor(datos);
            // These settings change only the in-memory values of this process; an installed client
            // gets the same URLs through its config in Instalar.
            foreach (string servicio in servicios)
                Ajustes.Default["Briletia_Ventas_Cliente_JALTATOR_" + servicio + "_" + servicio] = servidor.UrlBase + "ws/" + servicio + ".asmx";
            // The session view and the logged user are static, so they are reset here to keep
            // state from an earlier test out of this one.
            Program.BriletiaJALTATORSesionView = new BriletiaJALTATORView();
            Globales.UsuarioLogueado = null;
        }

        public void Dispose()
        {
            // A client or updater left running, for example after a failed assertion, would
            // otherwise outlive the test and keep its folder in use.
            foreach (Process p in new[] { cliente, actualizador })
                if (p != null && !p.HasExited) p.Kill();
            Directory.SetCurrentDirectory(carpetaAnterior);
            Globales.UsuarioLogueado = null;
            servidor.Detener();
        }

        /// <summary>The registration form (first company of its list) filled in and its button pressed, its messages answered.</summary>
        internal static Dialogos Registrar(string numero, string cuit, string email)
        {
            using (RegistroCliente registro = new RegistroCliente())
            {
                // Showing the form and processing its pending events lets its load handling run
                // before the fields are filled.
                registro.Show();
                Application.DoEvents();
                Control<TextBox>(registro, "txtNroCliente").Text = numero;
                Control<TextBox>(registro, "txtCUIT").Text = cuit;
                Control<TextBox>(registro, "txtEmail").Text = email;
                // The button's PerformClick is the action, so Dialogos answers the message boxes
                // the registration opens. The returned Dialogos keeps their texts after the form
                // is disposed.
                return Dialogos.Responder(Control<Button>(registro, "btnRegistrar").PerformClick);
            }
        }

        /// <summary>The server login form (Base opens it when the session has no token): the password typed and Aceptar pressed.</summary>
        internal static void IniciarSesion(string clave)
        {
            using (LoginServidor login = new LoginServidor())
            {
                login.Show();
                Control<TextBox>(login, "txtClave").Text = clave;
                // No message box at all means the login went through without an error.
                Assert.Empty(Dialogos.Responder(Control<Button>(login, "btnAceptar").PerformClick).Mensajes);
            }
        }

        /// <summary>
        /// Searches nested controls by name. First throws when none matches, so a renamed control
        /// fails the test instead of yielding null.
        /// </summary>
        private static T Control<T>(Control padre, string nombre) where T : Control
        {
            return (T)padre.Controls.Find(nombre, true).First();
        }

        private static string Version(string archivo)
        {
            // Reads the file version that the compiled programs set through AssemblyFileVersion.
            return FileVersionInfo.GetVersionInfo(archivo).FileVersion;
        }

        /// <summary>The client installed in the database's folder, its services pointed at the server of the test.</summary>
        private void Instalar()
        {
            string origen = AppDomain.CurrentDomain.BaseDirectory;
            // StartsWith also picks up the executable's config file and anything else named after
            // the executable, so the config rewritten below sits beside the copied program.
            foreach (string archivo in Directory.GetFiles(origen))
                if (archivo.EndsWith(".dll") || Path.GetFileName(archivo).StartsWith("Briletia.Ventas.Cliente.JALTATOR.exe"))
                    File.Copy(archivo, Path.Combine(carpeta, Path.GetFileName(archivo)));
            Directory.CreateDirectory(Path.Combine(carpeta, "amd64"));
            Directory.CreateDirectory(Path.Combine(carpeta, "x86"));
            string config = Path.Combine(carpeta, "Briletia.Ventas.Cliente.JALTATOR.exe.config");
            string ajustes = string.Concat(servicios.Select(s => "<setting name=\"Briletia_Ventas_Cliente_JALTATOR_" + s + "_" + s + "\" serializeAs=\"String\"><value>" + servidor.UrlBase + "ws/" + s + ".asmx</value></setting>"));
            // Removes any existing declaration and values of applicationSettings first, because
            // the config system rejects a section declared twice. Singleline lets .*? span line
            // breaks.
            string texto = Regex.Replace(File.ReadAllText(config), "<sectionGroup name=\"applicationSettings\".*?</sectionGroup>|<applicationSettings>.*?</applicationSettings>", "", RegexOptions.Singleline);
            // Inserts a new declaration inside configSections and, right after it, the settings
            // with the test server's URLs, so the installed client calls this server.
            File.WriteAllText(config, texto
                .Replace("<configSections>", "<configSections><sectionGroup name=\"applicationSettings\" type=\"System.Configuration.ApplicationSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\"><section name=\"Briletia.Ventas.Cliente.JALTATOR.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" /></sectionGroup>")
                .Replace("</configSections>", "</configSections><applicationSettings><Briletia.Ventas.Cliente.JALTATOR.Properties.Settings>" + ajustes + "</Briletia.Ventas.Cliente.JALTATOR.Properties.Settings></applicationSettings>"));
        }

        private Process Mono(string programa, string argumentos)
        {
            // The working directory is the database folder, so the process uses the same info.xml
            // and folders as the test.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + programa + "\" " + argumentos) { UseShellExecute = false, WorkingDirectory = carpeta };
            // MONO_IOMAP=all makes Mono's file lookups ignore case and accept backslashes; the XIM
            // style setting turns off the X input method for WinForms.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            info.EnvironmentVariables["MONO_WINFORMS_XIM_STYLE"] = "disabled";
            return Process.Start(info);
        }

        private static string Pregunta()
        {
            // Gives the id of the first window whose title matches, or "" when none does, since
            // the trimmed empty output splits into a single empty string.
            return Entorno.Ejecutar("xdotool", "search --name \"^Actualizaci.+n$\"").Split('\n')[0];
        }

        /// <summary>Answers Yes (the default button) to the client's question titled "Actualización", until it closes.</summary>
        private static void ResponderSi()
        {
            string ventana = "";
            // Allows up to 40 seconds for the question window to appear.
            Assert.True(Entorno.Esperar(() => (ventana = Pregunta()) != "", 40000));
            // Presses Return about every half second until no matching window is left, within the
            // default 20 seconds of Esperar.
            Assert.True(Entorno.Esperar(() => { Entorno.Ejecutar("xdotool", "key --window " + ventana + " Return"); Thread.Sleep(500); return Pregunta() == ""; }));
        }

        private static string VersionBase()
        {
            using (SqlCeConnection cnn = new SqlCeConnection(DataHelper.ConnectionString()))
            {
                cnn.Open();
                // The schema version the update scripts raise; the update test expects "10" here
                // once its script has run.
                SqlCeDataReader lector = new SqlCeCommand("SELECT VALOR FROM SYSTEMPARAMETERS WHERE CODIGO = 'SLAX_DBVERSION'", cnn).ExecuteReader();
                lector.Read();
                return Convert.ToString(lector[0]);
            }
        }

        [Fact]
        public void ElInicioLeeElUsuarioGuardado()
        {
            BriletiaJALTATORControlador controlador = new BriletiaJALTATORControlador();
            // With no info.xml in the fresh folder, the session has no user.
            Assert.Null(Utils.ActionResultToView<BriletiaJALTATORView>(controlador.IniciarSesion()).Usuario);
            controlador.ActualizarSesion(new BriletiaJALTATORView { Usuario = new Usuario { Id = 7, Email = "cliente@example.com", ProxyAdress = "10.0.0.1", ProxyPort = "3128", ProxyPassword = "secreta" } });
            // info.xml must not hold the proxy password as written, yet reading the session back
            // below must restore it.
            Assert.DoesNotContain("secreta", File.ReadAllText("info.xml"));

            BriletiaJALTATORView sesion = Utils.ActionResultToView<BriletiaJALTATORView>(controlador.IniciarSesion());
            Assert.Equal("cliente@example.com", sesion.Usuario.Email);
            Assert.Equal("secreta", sesion.Usuario.ProxyPassword);
            // A fresh database has no overdue collections.
            Assert.Equal(0, sesion.CobranzasVencidasSinRendir);
        }

        [Fact]
        public void UnInfoXmlDanadoLlevaAlRegistro()
        {
            // A truncated XML file must not make the start throw; it yields a session without a
            // user, which sends the user to registration.
            File.WriteAllText("info.xml", "<Usuario><Id>siete");

            Assert.Null(Utils.ActionResultToView<BriletiaJALTATORView>(new BriletiaJALTATORControlador().IniciarSesion()).Usuario);
        }

        [FactBaseDatos]
        public void ConUnaVersionNuevaEnElServidorIniciaElActualizadorConSuProceso()
        {
            string release = Path.Combine(datos, "Releases", "Briletia.Ventas.Cliente.JALTATOR");
            Directory.CreateDirectory(release);
            Entorno.CompilarPrograma(Path.Combine(release, "Briletia.Ventas.Cliente.JALTATOR.exe"), "9.0.0.0");
            Instalar();
            // stands for the updater: it writes its arguments to marca.txt
            Entorno.CompilarPrograma(Path.Combine(carpeta, "Fenrora.Actualizador.exe"), "1.0.0.0");

            // Started with no arguments, as a user starts it; it then finds the newer release and
            // asks whether to update.
            cliente = Mono("Briletia.Ventas.Cliente.JALTATOR.exe", "");
            ResponderSi();

            string marca = Path.Combine(carpeta, "marca.txt");
            Assert.True(Entorno.Esperar(() => File.Exists(marca) && File.ReadAllText(marca).Contains("1.0.0.0 " + cliente.Id)));
        }

        [FactBaseDatos]
        public void TrasActualizarCierraElActualizadorActualizaLaBaseYCambiaElActualizador()
        {
            Directory.CreateDirectory(Path.Combine(datos, "Scripts"));
            // One update script raising the schema to version 10. Its SQL holds two statements
            // separated by GO, and each must be run and logged on its own.
            File.WriteAllText(Path.Combine(datos, "Scripts", "Briletia.Ventas.Cliente.JALTATOR.json"),
                "[{\"DBVersion\":10,\"AppVersion\":\"1.0.1.0\",\"SQL\":\"CREATE INDEX [IX_Prueba_1] ON [CarroCompra]([ClienteID]) GO CREATE INDEX [IX_Prueba_2] ON [CarroCompra]([ArticuloID])\"}]");
            Instalar();
            Entorno.CompilarPrograma(Path.Combine(carpeta, "Fenrora.Actualizador.exe"), "1.0.0.0");
            Entorno.CompilarPrograma(Path.Combine(carpeta, "Fenrora.Actualizador.New.exe"), "1.0.1.0");
            actualizador = Mono("Fenrora.Actualizador.exe", "");
            // marca.txt shows the updater is running before the client is handed its process id.
            Assert.True(Entorno.Esperar(() => File.Exists(Path.Combine(carpeta, "marca.txt"))));

            // Passing the updater's process id makes the client act as the end of an update.
            cliente = Mono("Briletia.Ventas.Cliente.JALTATOR.exe", actualizador.Id.ToString());

            Assert.True(actualizador.WaitForExit(40000));
            ResponderSi();
            Assert.True(Entorno.Esperar(() => !File.Exists(Path.Combine(carpeta, "Fenrora.Actualizador.New.exe"))));
            Assert.Equal("1.0.1.0", Version(Path.Combine(carpeta, "Fenrora.Actualizador.exe")));
            Assert.Equal("10", VersionBase());
            // Every log file in Logs is read and joined, so the check does not depend on how the
            // client names them.
            string log = string.Concat(Directory.GetFiles(Path.Combine(carpeta, "Logs")).Select(File.ReadAllText));
            Assert.Contains("OK: CREATE INDEX [IX_Prueba_1]", log);
            Assert.Contains("OK: CREATE INDEX [IX_Prueba_2]", log);
        }

        [FactBaseDatos]
        public void ElRegistroGuardaLaSesionYAbreLaVentanaPrincipal()
        {
            Dialogos dialogos = Registrar("C-1001", "20-12345678-6", "cliente@example.com");

            // Exactly one message, naming the company and the customer that the server matched to
            // this number and CUIT.
            Assert.Equal(new[] { "Quedó registrado en Repuestos del Norte S.A. como cliente C-1001 (Pérez Repuestos)." }, dialogos.Mensajes);
            Assert.Equal("cliente@example.com", Globales.UsuarioLogueado.Email);
            Assert.False(Globales.UsuarioLogueado.Vendedor);
            Assert.Contains(Globales.GetClientes(), c => c.ClienteNumero == "C-1001");
            using (Main main = new Main())
            {
                Assert.Equal("Inicio", Control<ucToolBar>(main, "ucToolBar1").Titulo);
                // The home page must be the first control of the content panel when the main
                // window opens.
                Assert.IsType<Briletia.Ventas.Cliente.JALTATOR.Controles.MenuPrincipal>(Control<Panel>(main, "pnlContenido").Controls[0]);
            }
        }

        [Fact]
        public void SinEmailOConUnNumeroDeOtroCuitNoSeRegistra()
        {
            // An email of a single space counts as no email.
            Assert.Equal(new[] { "Debe ingresar su email." }, Registrar("C-1001", "20-12345678-6", " ").Mensajes);
            // A customer number that exists, paired with another CUIT, must be refused.
            Assert.Equal(new[] { "El número de cliente o vendedor y el CUIT no corresponden a un cliente ni a un vendedor de la empresa elegida." },
                Registrar("C-1001", "20-11111111-2", "otro@example.com").Mensajes);
            // Neither refused registration may leave a saved session behind.
            Assert.False(File.Exists("info.xml"));
        }

        [Fact]
        public void SinUnUnicoUsuarioElRegistroNoSeGuarda()
        {
            DataSet ds = new DataSet();
            // A Usuario table with zero rows is not a single user, so nothing is written.
            ds.Tables.Add("Usuario");

            Assert.False(DataHelper.CrearXmlRegistro(ds));
            Assert.False(File.Exists("info.xml"));
        }

        [FactBaseDatos]
        public void CadaEntradaDeLaBarraAbreSuPantalla()
        {
            // Registers with the seller number and CUIT that this test's entries use.
            Registrar("V01", "27-23456789-1", "vendedor@example.com");
            // A PictureBox has no PerformClick, so its protected OnClick is invoked to raise
            // Click.
            MethodInfo clic = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            using (Main main = new Main())
            {
                ucToolBar barra = Control<ucToolBar>(main, "ucToolBar1");
                // The extra entries live in the toolbar's private context menu, read through
                // reflection so their items can be clicked.
                ContextMenuStrip mas = (ContextMenuStrip)typeof(ucToolBar).GetField("contextMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(barra);
                // Each entry gives the control to click, an optional menu action, the screen type
                // expected and the toolbar title. Articulos serves three entries, told apart only
                // by their titles.
                var entradas = new (string, Action, Type, string)[]
                {
                    ("picCatalogo", null, typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.Articulos), "Productos"),
                    ("picPedidos", null, typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.Pedidos), "Pedidos"),
                    ("picCarrito", null, typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.Carrito), "Carrito"),
                    ("picMiCuenta", null, typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.MiCuenta), "Mi Cuenta"),
                    ("picActualizarCatalogo", null, typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.Actualizar2), "Actualización"),
                    ("picOrdenesPago", null, typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.OrdenesPago), "Órdenes de Pago"),
                    ("picOfertas", null, typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.Articulos), "Ofertas"),
                    ("picCuentaCorriente", null, typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.CuentaCorriente), "Cuenta Corriente"),
                    ("picNovedades", null, typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.Articulos), "Lanzamientos"),
                    ("mnuDescarga", () => mas.Items["mnuDescarga"].PerformClick(), typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.Catalogos), "Catálogos digitales"),
                    ("mnuContacto", () => mas.Items["mnuContacto"].PerformClick(), typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.SocialV2), "Contacto"),
                    ("mnuRendiciones", () => mas.Items["mnuRendiciones"].PerformClick(), typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.Rendicion), "Rendiciones"),
                    ("picInicio", null, typeof(Briletia.Ventas.Cliente.JALTATOR.Controles.MenuPrincipal), "Inicio"),
                };
                // The entries run in order on one window, ending with picInicio so the last step
                // returns to the home page.
                foreach (var (nombre, menu, pantalla, titulo) in entradas)
                {
                    if (menu != null)
                        menu();
                    else
                        clic.Invoke(Control<PictureBox>(barra, nombre), new object[] { EventArgs.Empty });

                    // Single checks that the new screen replaced the previous one instead of being
                    // added beside it.
                    Assert.IsType(pantalla, Control<Panel>(main, "pnlContenido").Controls.Cast<Control>().Single());
                    Assert.Equal(titulo, barra.Titulo);
                }
            }
        }

        [FactBaseDatos]
        public void LaPaginaDeInicioMuestraContadoresAvisoBannerYEnlaces()
        {
            Directory.CreateDirectory(Path.Combine(datos, "www"));
            // The local copy is deleted so that a banner shown afterwards must have come from the
            // server's www folder.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Imagenes", "banner.png"));
            File.WriteAllBytes(Path.Combine(datos, "www", "banner.png"), Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
            Registrar("C-1001", "20-12345678-6", "cliente@example.com");
            using (SqlCeConnection cnn = new SqlCeConnection(DataHelper.ConnectionString()))
            {
                cnn.Open();
                // Articles 1 and 2 are active and article 3 has a removal date, so two count as
                // active. Article 1 has an offer and article 2 is a novelty, one each. The order
                // in state '99' is expected to show the orders error label.
                foreach (string sql in new[] {
                    "insert into Articulo (ArticuloID, EmpresaID, Codigo, Descripcion, IVA) values (1, 1, 'A1', 'Filtro', 21)",
                    "insert into Articulo (ArticuloID, EmpresaID, Codigo, Descripcion, IVA) values (2, 1, 'A2', 'Bujía', 21)",
                    "insert into Articulo (ArticuloID, EmpresaID, Codigo, Descripcion, IVA, FechaBaja) values (3, 1, 'A3', 'Correa', 21, '2020-01-01')",
                    "insert into ArticuloOferta (ArticuloOfertaID, ArticuloID, Tipo, FechaDesde, FechaHasta) values (1, 1, 'Oferta', '2000-01-01', '2100-01-01')",
                    "insert into ArticuloNovedad (ArticuloNovedadID, ArticuloID, FechaDesde, FechaHasta) values (1, 2, '2000-01-01', '2100-01-01')",
                    "insert into Pedido (PedidoGUID, Estado) values ('5b7f0b8e-3f0c-4c39-9d43-1b1f3c1a0001', '99')" })
                    new SqlCeCommand(sql, cnn).ExecuteNonQuery();
            }
            // The counters are cached in static state, so they are reset to be counted again from
            // this database.
            Globales.ResetProductoActivos();
            Globales.ResetProductoEnOferta();
            Globales.ResetProductoNuevos();

            using (Main main = new Main())
            {
                main.Show();
                // Showing the window and processing its events lets the home page load its
                // counters, banner and links before they are read.
                Application.DoEvents();
                Control inicio = Control<Panel>(main, "pnlContenido").Controls[0];

                string contadores = Control<Label>(inicio, "lblContadores").Text;
                Assert.Contains("Productos activos: 2", contadores);
                Assert.Contains("En oferta: 1", contadores);
                Assert.Contains("Novedades: 1", contadores);
                Assert.True(Control<Label>(inicio, "lblPedidosError").Visible);
                // The banner's ImageLocation must point at a file that exists locally, not only at
                // the server.
                Assert.True(File.Exists(Control<PictureBox>(inicio, "picBanner").ImageLocation));
                // The Facebook link keeps its address in Tag, built from the test server's base
                // URL.
                Assert.Equal(servidor.UrlBase + "facebook.html", Control<FlowLayoutPanel>(inicio, "flpEnlaces").Controls.Cast<Control>().Single(c => c.Text == "Facebook").Tag);
            }
        }
    }
}
