/*
 * Runs the client's catalogue screens and update routines end to end against a local test server,
 * each test on a freshly built local database. The constructor prepares the state every test
 * relies on: a new database folder that also becomes the current directory, every web-service
 * setting pointed at the server, the program-wide caches emptied, and a session whose token comes
 * from the server's Login. Tests show controls inside a throwaway Form, pump the message loop with
 * Esperar until asynchronous work settles, and check results both on screen and by querying the
 * local database through Valor. Dispose waits for any catalogue load still running before
 * restoring the directory and stopping the server.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Controles;
using Briletia.Ventas.Cliente.JALTATOR.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.UserControls;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.DB.DataHelper;
using Briletia.Ventas.Interfaces;
using Newtonsoft.Json;
using ServidorVentas;
using Xunit;
using Ajustes = Briletia.Ventas.Cliente.JALTATOR.Properties.Settings;
using Program = Briletia.Ventas.Cliente.JALTATOR.Program;
using Utils = Briletia.Ventas.Cliente.JALTATOR.Utiles.Utils;

namespace Briletia.Ventas.Tests
{
    /// <summary>
    /// The catalogue against the server stand-in and its seed (Datos/Catalogo.xml), each on a fresh local database,
    /// as the salesperson of company 1 (vendedor@example.com): catalogue download, digital catalogues,
    /// ordering an article, image and detail, sales targets, contact, banner.
    /// </summary>
    public class CatalogoTests : IDisposable
    {
        /// <summary>
        /// One server per test instance: Tabla gives the rows a test changes or inspects, and
        /// UrlBase is the address the service settings and expected URLs are built from.
        /// </summary>
        private readonly Servidor servidor;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the directory
        /// before it is changed, and Dispose can put the process back where it was.
        /// </summary>
        private readonly string carpetaAnterior = Directory.GetCurrentDirectory();

        public CatalogoTests()
        {
            // the program's folder: its exe, whose version the services are sent, beside info.xml
            string carpeta = BaseDatos.Nueva();
            // File.Copy without overwrite throws if the target exists, so this relies on Nueva
            // giving every test a new folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Briletia.Ventas.Cliente.JALTATOR.exe"), Path.Combine(carpeta, "Briletia.Ventas.Cliente.JALTATOR.exe"));
            // The current directory is process-wide; this is workable only because BaseDatos
            // disables test parallelization, and Dispose restores it.
            Directory.SetCurrentDirectory(carpeta);
            // the seed's files (images, www) are read from the data folder: the one beside the server
            servidor = Entorno.IniciarServidor(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos"));
            // Each key repeats the service name, e.g. for Ventas2 the key
            // Briletia_Ventas_Cliente_JALTATOR_Ventas2_Ventas2 gets UrlBase + "ws/Ventas2.asmx".
            foreach (string servicio in new[] { "Ventas", "Ventas2", "Actualizador", "Productos", "Mensajeria" })
                Ajustes.Default["Briletia_Ventas_Cliente_JALTATOR_" + servicio + "_" + servicio] = servidor.UrlBase + "ws/" + servicio + ".asmx";
            // what the program keeps for its whole run starts empty, as at a program start
            ucClientes.CLIENTES = null;
            // Statics survive from one test to the next in the same AppDomain, so without these
            // resets a test would see the clients, articles and update date left by an earlier
            // one.
            DataHelper.ArticulosCompleto = null;
            Globales.ResetFechaUltimaActualizacion();

            Usuario usuario = new Usuario { Id = 2, Email = "vendedor@example.com", Nombre = "María", Apellido = "Gómez", Vendedor = true };
            // The token returned here is what the later calls send (see token in the first test);
            // ConLaSesionVencidaLaDescargaPideIniciarla overwrites it to force a rejected session.
            usuario.Token = new Cliente.JALTATOR.Ventas.Ventas().Login(usuario.Email, "vendedor123", Globales.NombreEquipo);
            Globales.UsuarioLogueado = usuario;
            Program.BriletiaJALTATORSesionView = new BriletiaJALTATORView { Usuario = usuario };
        }

        public void Dispose()
        {
            // Esperar gives up after 20 seconds without throwing, so a stuck load only delays
            // teardown; waiting first keeps a running load from meeting an already stopped server.
            Esperar(() => !DataHelper.estaCargandoCatalogo);
            Directory.SetCurrentDirectory(carpetaAnterior);
            servidor.Detener();
        }

        /// <summary>Lets the events of the forms and of the asynchronous calls run until the condition holds.</summary>
        private static bool Esperar(Func<bool> condicion, int ms = 20000)
        {
            // Pump, check, sleep 20 ms, until the deadline; the default 20000 ms allows about a
            // thousand rounds.
            for (DateTime fin = DateTime.Now.AddMilliseconds(ms); DateTime.Now < fin; System.Threading.Thread.Sleep(20))
            {
                // Pending window messages and timer ticks run here on the test thread, including
                // the Dialogos timer, which is how forms and their queued events make progress
                // while a test waits.
                Application.DoEvents();
                if (condicion()) return true;
            }
            // One last check after the deadline, so a condition that became true during the final
            // sleep still counts as met.
            return condicion();
        }

        private static object Valor(string sql)
        {
            // A new connection per call, through the program's own connection string, so the test
            // reads exactly what the program wrote.
            using (SqlCeConnection cnn = new SqlCeConnection(DataHelper.ConnectionString()))
            {
                cnn.Open();
                SqlCeDataReader lector = new SqlCeCommand(sql, cnn).ExecuteReader();
                lector.Read();
                // The value is taken while the connection is still open; SQLite returns counts as
                // Int64, which is why the asserts compare with 4L, 1L and similar.
                return lector[0];
            }
        }

        private static T Control<T>(Control padre, string nombre) where T : Control
        {
            // Searching all children finds controls nested in panels; Single throws on zero or
            // several matches, so a renamed or duplicated control fails the test at once.
            return (T)padre.Controls.Find(nombre, true).Single();
        }

        private static Form Mostrar(Control control)
        {
            // A fixed 1000 by 700 form gives the docked control a real size to lay out in; Show is
            // non-modal so the test keeps running.
            Form form = new Form { Width = 1000, Height = 700 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            // Lets the form's Load and first paint handlers run before the caller touches the
            // control.
            Application.DoEvents();
            return form;
        }

        private static void CatalogoCompleto()
        {
            // A null progress callback; the flag is awaited afterwards because the loading goes on
            // after the call returns.
            Assert.True(new Catalogo(null).ActualizarCatalogo(null));
            Esperar(() => !DataHelper.estaCargandoCatalogo);
        }

        [FactBaseDatos]
        public void DescargarYActualizarElCatalogoYLuegoSoloLoQueCambio()
        {
            Cliente.JALTATOR.Ventas2.Ventas2 ws = new Cliente.JALTATOR.Ventas2.Ventas2();
            string token = Globales.UsuarioLogueado.Token, equipo = Globales.NombreEquipo, version = Globales.AppVersion;
            // what Actualizar2's handlers do with the answers of its first run (no date yet)
            Assert.True(Actualizaciones.ActualizarTabla("Empresa", JsonConvert.DeserializeObject<DataTable>(ws.GetEmpresasDelUsuario(token, equipo, null, version)), null, false, "", false));
            Assert.True(Actualizaciones.ActualizarTabla("Marca", JsonConvert.DeserializeObject<DataTable>(ws.GetMarcasFabricantes(token, equipo, null, version)), null, false, "", false));
            Assert.True(Actualizaciones.ActualizarArticulos(JsonConvert.DeserializeObject<DataSet>(ws.GetArticulos(token, equipo, null, version)), null));
            Assert.True(Actualizaciones.ActualizarArticulosOfertas(JsonConvert.DeserializeObject<DataSet>(ws.GetArticulosOfertas(token, equipo, null, version)), null));
            // Records the update time that the later GetArticulos sends as
            // UltimaActualizacionCatalogo, so the server returns only rows changed after it.
            Globales.RegistrarCatalogoActualizado();

            // the articles of company 1 but the retired one; the product browser finds them with the company's 5 % off and IVA
            Assert.Equal(4L, Valor("select count(*) from Articulo where FechaBaja is null"));
            Articulos productos = new Articulos(Cliente.JALTATOR.MetroWF.Main.INTERFAZ.PRODUCTOS);
            using (Form form = Mostrar(productos))
            {
                Control<TextBox>(productos, "txtBuscar").Text = "pastillas";
                Control<Button>(productos, "btnBuscar").PerformClick();
                DataRowView fila = (DataRowView)Control<DataGridView>(productos, "dgvArticulos").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
                Assert.Equal("FR-1001", fila["Codigo"]);
                Assert.Equal(11400m, Convert.ToDecimal(fila["PrecioConDescuento"]));
                // 12000 less the company's 5 % gives 11400; 11400 times 1.21 gives 13794.
                Assert.Equal(13794m, Convert.ToDecimal(fila["PrecioVentaConIVA"]));
            }

            // on the server a price changes and an article is retired; the next run sends only those
            DataRow filtro = servidor.Tabla("Articulo").Rows.Find(102);
            filtro["PrecioMinorista"] = 4000m;
            // Dated a minute ahead so the change is surely later than the recorded update time,
            // even when both fall within the same second.
            filtro["Modificado"] = DateTime.Now.AddMinutes(1);
            servidor.Tabla("Articulo").Rows.Find(104)["FechaBaja"] = DateTime.Now.AddMinutes(1);
            DataSet cambios = JsonConvert.DeserializeObject<DataSet>(ws.GetArticulos(token, equipo, Globales.UltimaActualizacionCatalogo, version));
            // The first table of the answer must hold exactly one row, whose column A is 102;
            // Single fails if more rows came back.
            Assert.Equal(102L, Convert.ToInt64(cambios.Tables[0].Rows.Cast<DataRow>().Single()["A"]));
            Assert.True(Actualizaciones.ActualizarArticulos(cambios, null));
            Assert.Equal(4000m, Convert.ToDecimal(Valor("select PrecioMinorista from Articulo where ArticuloID = 102")));
            Assert.NotEqual(DBNull.Value, Valor("select FechaBaja from Articulo where ArticuloID = 104"));
            // Updating the articles leaves the offer from the first run as it was, with its 2000.
            Assert.Equal(2000m, Convert.ToDecimal(Valor("select Precio from ArticuloOferta where ArticuloOfertaID = 2")));
        }

        [FactBaseDatos]
        public void ActualizacionCompletaDelCatalogo()
        {
            string avance = "";
            // Each progress message is appended with a newline, so the assert can look for one
            // message within the whole sequence.
            Assert.True(new Catalogo(null).ActualizarCatalogo(m => avance += m + "\n"));
            Esperar(() => !DataHelper.estaCargandoCatalogo);

            Assert.Contains("Actualizando artículos...", avance);
            Assert.Equal(1L, Valor("select count(*) from Empresa"));
            Assert.Equal(3L, Valor("select count(*) from Cliente"));
            // Five rows, retired ones included, against the four in force counted in the first
            // test.
            Assert.Equal(5L, Valor("select count(*) from Articulo"));
            Assert.NotEqual(DBNull.Value, Valor("select FechaBaja from Articulo where ArticuloID = 105"));
            Assert.Equal("NOR", Valor("select Valor from SystemParameters where Codigo = 'JALTATOR_TIPO_PEDIDO_DEFAULT'"));
            Assert.Equal("Pendiente", Valor("select Descripcion from Estado where Codigo = '10'"));
            Assert.Equal(1L, Valor("select count(*) from Moneda where MonedaID = 1"));
            Assert.Equal(2L, Valor("select count(*) from VehiculoArticulo where ArticuloID = 101"));
            Assert.NotEqual("", Valor("select Valor from SystemParameters where Codigo = 'SLAX_ULTIMA_ACTUALIZACION'"));
        }

        [FactBaseDatos]
        public void ListarYDescargarLosCatalogosDigitales()
        {
            Catalogos catalogos = new Catalogos();
            using (Form form = Mostrar(catalogos))
            {
                // The cards are built after the list arrives, so the test waits for a download
                // button to exist before looking for one.
                Assert.True(Esperar(() => catalogos.Controls.Find("btnDescargar", true).Length > 0));
                ucCatalogoDescargable tarjeta = Control<ucCatalogoDescargable>(catalogos, "ucCatalogoDescargable");
                Assert.Equal("Catálogo de frenos 2026", Control<Label>(tarjeta, "lblTitulo").Text);
                Assert.Equal("Repuestos del Norte S.A.", Control<Label>(tarjeta, "lblEmpresa").Text);

                // the card's button hands the server's file to the desktop, which Mono can't ask to open an address: the card says so
                Button descargar = Control<Button>(tarjeta, "btnDescargar");
                Assert.Equal(servidor.UrlBase + "catalogo-frenos.pdf", descargar.Tag);
                // The click is handed over as an Action; with no answers given, the message box
                // gets OK.
                Assert.Equal(new[] { "No se pudo descargar el Archivo" }, Dialogos.Responder(descargar.PerformClick).Mensajes);
            }

            // a service that takes the connection and never answers: the screen gives up after its 15 seconds
            System.Net.Sockets.TcpListener mudo = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            mudo.Start();
            Ajustes.Default["Briletia_Ventas_Cliente_JALTATOR_Ventas_Ventas"] = "http://localhost:" + ((System.Net.IPEndPoint)mudo.LocalEndpoint).Port + "/ws/Ventas.asmx";
            DateTime inicio = DateTime.Now;
            Dialogos sinServicio = Dialogos.Responder(() => Mostrar(new Catalogos()).Dispose(), DialogResult.OK);
            // Stopped before the asserts, so the port is released even if one of them fails.
            mudo.Stop();
            Assert.Equal(new[] { "No se pudo conectar al Servicio. Verifique su conexión y vuelva a intentarlo" }, sinServicio.Mensajes);
            // Thirty seconds leaves twice the screen's 15-second wait as margin for a slow
            // machine.
            Assert.True(DateTime.Now - inicio < TimeSpan.FromSeconds(30));
        }

        [FactBaseDatos]
        public void PedirUnArticuloEnOfertaAlCarrito()
        {
            CatalogoCompleto();
            ucCarritoAgregar pedir = new ucCarritoAgregar();
            using (Form form = Mostrar(pedir))
            {
                pedir.CargarArticulo(ArticuloHelper.DevolverPorID(101));
                Control<ucClientes>(pedir, "ucClientes1").SeleccionarCliente(101);
                // list 12000, offer 10 %, the client's 5 %: 12000 * 0.9 * 0.95
                Assert.Equal(string.Format("{0:N2}", 10260m), Control<Label>(pedir, "lblPrecCompraValorOferta").Text);
                Assert.Equal("Oferta: " + string.Format("{0:N2}", 10m) + " % dto.", Control<Label>(pedir, "lblOfertaDto").Text);

                // The handler is called directly with a null sender, as the button would call it.
                pedir.btnAceptaCantidad_Click(null, EventArgs.Empty);
                Assert.Equal(1L, Valor("select count(*) from CarroCompra where ClienteID = 101 and ArticuloID = 101 and Cantidad = 1"));
                // The client chosen for company 1 is kept program-wide.
                Assert.Equal(101, Globales.ClientesPedidos.Single(c => c.EmpresaID == 1).ClienteID);
            }
        }

        [FactBaseDatos]
        public void ConsultarDisponibilidadSegunElStock()
        {
            CatalogoCompleto();
            ucCarritoAgregar pedir = new ucCarritoAgregar();
            using (Form form = Mostrar(pedir))
            {
                // BU-3001: 8 in stock, sold by 4; 12 are more than there are
                pedir.CargarArticulo(ArticuloHelper.DevolverPorID(103));
                Control<ucClientes>(pedir, "ucClientes1").SeleccionarCliente(102);
                Control<NumericUpDown>(pedir, "numCantidad").Value = 12;
                pedir.btnConsultarDisponibilidad_Click(null, EventArgs.Empty);

                Assert.Equal("Rta.: A CONFIRMAR", Control<Label>(pedir, "lblDisponibilidad").Text);
                Assert.False(Control<Button>(pedir, "btnConsultarDisponibilidad").Enabled);
                DataRow consulta = servidor.Tabla("ConsultaDisponibilidad").Rows.Cast<DataRow>().Single();
                // Compared as boxed values, so the server's columns must hold ints: a boxed 103L
                // would not equal 103.
                Assert.Equal(new object[] { 103, 12, 102 }, new[] { consulta["ArticuloID"], consulta["Cantidad"], consulta["ClienteID"] });

                // the query travels with the cart line
                pedir.btnAceptaCantidad_Click(null, EventArgs.Empty);
                // Both sides go through Int64, since the server table and SQLite need not hold the
                // same integer type.
                Assert.Equal(Convert.ToInt64(consulta["ConsultaDisponibilidadID"]), Convert.ToInt64(Valor("select ConsultaDisponibilidadID from CarroCompra where ArticuloID = 103")));
            }
        }

        [FactBaseDatos]
        public void ImagenYDetalleDelArticulo()
        {
            CatalogoCompleto();
            using (ImagenPreview imagen = new ImagenPreview(101, null))
            {
                imagen.Show();
                // Waits for both the picture and its Tag, which is set with the relative path; the
                // path uses a backslash.
                Assert.True(Esperar(() => Control<PictureBox>(imagen, "picImagen").Image != null && (string)Control<PictureBox>(imagen, "picImagen").Tag != null));
                PictureBox pic = Control<PictureBox>(imagen, "picImagen");
                Assert.Equal(@"Imagenes\1\FR-1001.png", pic.Tag);
                Assert.Equal(240, pic.Image.Width);
                Assert.Contains(imagen.Controls.Find("lblDescripcion", true), c => c.Text == "FR-1001 - Pastillas de freno delanteras");
                // Resized before Close, so the next window, opened below, starts at 520 by 430.
                imagen.Size = new System.Drawing.Size(520, 430);
                imagen.Close();
            }
            // The window opens again with the size it was closed with.
            using (ImagenPreview imagen = new ImagenPreview(101, null))
            {
                imagen.Show();
                Assert.Equal(new System.Drawing.Size(520, 430), imagen.Size);
                imagen.Close();
            }

            ArticuloViewDetalle detalle = new ArticuloControlador().ObtenerDetalle(101);
            Assert.Equal("Frenotec", detalle.Marca);
            // Sorted before comparing, so the order in which the vehicles come back does not
            // matter.
            Assert.Equal(new[] { "Ford Focus", "Volkswagen Gol" }, detalle.Vehiculos.Select(v => v.Marca + " " + v.Modelo).OrderBy(v => v));
        }

        [FactBaseDatos]
        public void ObjetivosDeVentaDelVendedor()
        {
            // The controller's result is turned back into a view and made the session view before
            // ObjetivosVentasV2 is created.
            Program.BriletiaJALTATORSesionView = Utils.ActionResultToView<BriletiaJALTATORView>(Program.BriletiaJALTATORSesionController.ObtenerObjetivosVenta(Program.BriletiaJALTATORSesionView));
            Assert.Equal(2, Program.BriletiaJALTATORSesionView.ObjetivosVenta.Count);

            ObjetivosVentasV2 objetivos = new ObjetivosVentasV2();
            using (Form form = Mostrar(objetivos))
            {
                // the sales of clients 101-103 since 2026: 570000 of Frenotec brakes, 66500 of Filtrex filters, 84000 of Ignis ignition
                Assert.Equal("2000000 $", Control<Label>(objetivos, "lblObjetivoGeneral").Text);
                // 570000 + 66500 + 84000 = 720500.
                Assert.Equal("720500 $", Control<Label>(objetivos, "lblAcumulado").Text);
                DataGridView grilla = Control<DataGridView>(objetivos, "dgvObjetivos");
                Assert.Equal(3, grilla.Rows.Count);
                // The numeric cells hold doubles, so the expected values are written as 500000.0
                // and 0.0 to compare equal when boxed.
                Assert.Equal(new object[] { "Frenos", "Frenotec", 500000.0, 570000.0, 0.0, "Cumplido" }, grilla.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal("Atrasado", grilla.Rows[2].Cells["colEstado"].Value);
            }
        }

        [FactBaseDatos]
        public void InformacionDeContacto()
        {
            // Mono's WebBrowser has no engine and drops the page it is handed: SocialV2 is seen to fetch and hand it over
            // without the error it would log
            Func<int> errores = () => Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.log", SearchOption.AllDirectories)
                .Sum(f => System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(f), "SocialV2").Count);
            int antes = errores();

            using (Form form = Mostrar(new SocialV2()))
                Assert.Equal(antes, errores());
        }

        [FactBaseDatos]
        public void ElBannerDeOfertasVaALaPaginaDePromociones()
        {
            CatalogoCompleto();
            UcBannerOfertas ofertas = new UcBannerOfertas();
            Exception error = null;
            // Keeps the exception the control reports through its event, to check below that none
            // was raised.
            ofertas.ProcesoConErorres += e => error = e;

            // its thread has a browser made and sent to the page of the downloaded JALTATOR_URL_PROMO_WEB; Mono's WebBrowser
            // has no engine, so the page (and its pictures) never arrives
            using (Form form = Mostrar(ofertas))
                Assert.True(Esperar(() => typeof(UcBannerOfertas).GetProperty("web", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ofertas) != null));
            Assert.Null(error);
            // The parameter came down with the catalogue and points at the server's page.
            Assert.Equal(servidor.UrlBase + "promociones.html", SystemParametersHelper.DevolverSystemParameters("JALTATOR_URL_PROMO_WEB").Valor);
        }

        [FactBaseDatos]
        public void UnaBusquedaVaciaMuestraTodosYUnaSinCoincidenciasNinguno()
        {
            CatalogoCompleto();
            Articulos ofertas = new Articulos(Cliente.JALTATOR.MetroWF.Main.INTERFAZ.OFERTAS);
            using (Form form = Mostrar(ofertas))
            {
                // the offers in force: FR-1001 (10 %) and BU-3001 (2000 from 8); the one of FI-2001 is over
                Assert.Equal("2 artículo(s)", Control<Label>(ofertas, "lblResultado").Text);
                // A term that matches nothing leaves the list empty.
                Control<TextBox>(ofertas, "txtBuscar").Text = "zzz";
                Control<Button>(ofertas, "btnBuscar").PerformClick();
                Assert.Equal("0 artículo(s)", Control<Label>(ofertas, "lblResultado").Text);
                // A search of spaces only counts as empty and shows every offer again.
                Control<TextBox>(ofertas, "txtBuscar").Text = "  ";
                Control<Button>(ofertas, "btnBuscar").PerformClick();
                Assert.Equal("2 artículo(s)", Control<Label>(ofertas, "lblResultado").Text);
            }
        }

        [FactBaseDatos]
        public void ConLaSesionVencidaLaDescargaPideIniciarla()
        {
            // A token the server does not accept.
            Globales.UsuarioLogueado.Token = "vencido";
            Actualizar2 actualizar = new Actualizar2();
            using (Form form = Mostrar(actualizar))
            {
                // the server's SHOW_LOGIN: the token is dropped and the user asked to sign in; without a password, the form to get one
                Dialogos dialogos = Dialogos.Responder(Control<Button>(actualizar, "btnActualizar").PerformClick, DialogResult.OK, DialogResult.No);

                Assert.Equal(new[] { "Debe iniciar la sesión nuevamente.", "Debe iniciar una sesión. ¿Tiene su clave?" }, dialogos.Mensajes);
                Assert.Equal(new[] { "Identificación de usuario" }, dialogos.Formularios);
                // The rejected token is cleared to an empty string.
                Assert.Equal("", Globales.UsuarioLogueado.Token);
            }
        }
    }
}
