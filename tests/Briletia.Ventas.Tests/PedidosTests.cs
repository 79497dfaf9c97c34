/*
 * Exercises the sales client's cart and order screens end to end against a local server and a
 * fresh local database, driving real WinForms controls in hidden-ish forms. The constructor builds
 * every test's state in order: new database, running server, service address, a login token, the
 * session globals, and then the catalogue merged from the server's tables. Tests reach private
 * controls through reflection (Campo) and raise protected events directly (Evento), then check the
 * local tables, the server's tables and the labels the screens show. Asynchronous grid updates are
 * awaited by polling with a pumped message loop (Esperar), and every form created is disposed
 * before the server stops.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.UserControls;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.DB.DataHelper;
using Usuario = Briletia.Ventas.Interfaces.Usuario;
using ServidorVentas;
using Xunit;
using Programa = Briletia.Ventas.Cliente.JALTATOR.Program;
using Ajustes = Briletia.Ventas.Cliente.JALTATOR.Properties.Settings;

namespace Briletia.Ventas.Tests
{
    /// <summary>
    /// The cart and the orders: cart, totals, availability, sending; the orders screen, resend,
    /// download, search, PDFs, copy, purge; the client combo; the working clients. The customer cliente@example.com
    /// (clients 101 and 201) is logged in against the server stand-in; the local catalogue is that of the server's store.
    /// </summary>
    public class PedidosTests : IDisposable
    {
        /// <summary>
        /// Started in the constructor and stopped in Dispose, so each test gets its own server over
        /// its own temporary data folder.
        /// </summary>
        private readonly Servidor servidor;
        /// <summary>
        /// Every form a test shows is kept here so Dispose can close it; a form left open would
        /// outlive the test.
        /// </summary>
        private readonly List<Form> formularios = new List<Form>();

        public PedidosTests()
        {
            // The local database is recreated first, so nothing written by an earlier test is
            // visible to the catalogue merge below.
            BaseDatos.Nueva();
            servidor = Entorno.IniciarServidor(Path.Combine(Entorno.CarpetaTemporal(), "datos"));
            // The service setting must point at this server before the login call on the next
            // lines, because the generated service proxy reads its address from the settings.
            Ajustes.Default["Briletia_Ventas_Cliente_JALTATOR_Ventas_Ventas"] = servidor.UrlBase + "ws/Ventas.asmx";
            Usuario usuario = new Usuario { Id = 1, Email = "cliente@example.com", Nombre = "Juan", Apellido = "Pérez", Vendedor = false };
            // The token comes from a real login against the server, so later service calls carry a
            // session the server accepts.
            usuario.Token = new Cliente.JALTATOR.Ventas.Ventas().Login(usuario.Email, "cliente123", Globales.NombreEquipo);
            Globales.UsuarioLogueado = usuario;
            Programa.BriletiaJALTATORSesionView = new BriletiaJALTATORView { Usuario = usuario };
            // These caches are static, so they are cleared here; otherwise clients chosen or
            // loaded by an earlier test would leak into this one.
            Globales.ClientesPedidos = null;
            ucClientes.CLIENTES = null;
            // The catalogue is loaded last because it needs the logged-in session and the fresh
            // local database.
            CatalogoLocal();
        }

        public void Dispose()
        {
            // Forms are disposed before the server stops, so no screen is still calling a stopped
            // service while it closes.
            foreach (Form f in formularios)
                f.Dispose();
            servidor.Detener();
        }

        /// <summary>The user's catalogue of the store merged into the local database by the client's own Catalogo, as a catalogue download does.</summary>
        private void CatalogoLocal()
        {
            // Builds one DataSet shaped like a catalogue download: lookup tables whole, then the
            // user 1's companies and clients, articles, offers and novelties.
            DataSet ds = new DataSet();
            string[] tablas = { "Marca", "Rubro", "Moneda", "Estado", "TipoPedido", "PedidoOrigen" };
            foreach (string tabla in tablas)
                ds.Tables.Add(servidor.ParaCliente(tabla, servidor.Tabla(tabla).AsEnumerable()));
            ds.Tables.Add(servidor.Parametros());
            ds.Tables.Add(servidor.ParaCliente("Empresa", servidor.EmpresasDelUsuario(1)));
            ds.Tables.Add(servidor.ParaCliente("Cliente", servidor.ClientesDelUsuario(1), "VendedorID"));
            ds.Tables.Add(servidor.ParaCliente("Articulo", servidor.Tabla("Articulo").AsEnumerable(), "Modificado"));
            foreach (string tabla in new[] { "ArticuloOferta", "ArticuloNovedad" })
                ds.Tables.Add(servidor.ParaCliente(tabla, servidor.Tabla(tabla).AsEnumerable(), "Modificado", "Eliminado"));
            Catalogo catalogo = new Catalogo(ds);
            // Every update must return true, so a failed merge fails the test during setup rather
            // than later with confusing data.
            foreach (string tabla in new[] { "Marca", "Rubro", "Empresa", "Moneda", "TipoPedido" })
                Assert.True(catalogo.ActualizarTabla(null, tabla));
            // Estado and PedidoOrigen are merged with the extra arguments false and "Codigo",
            // unlike the plain lookup tables above.
            Assert.True(catalogo.ActualizarTabla(null, "Estado", false, "Codigo"));
            Assert.True(catalogo.ActualizarTabla(null, "PedidoOrigen", false, "Codigo"));
            Assert.True(catalogo.ActualizarSystemParameters(null));
            // Articles are merged before clients and before the offer and novelty tables that
            // follow.
            Assert.True(catalogo.ActualizarArticulos(null));
            Assert.True(catalogo.ActualizarTabla(null, "Cliente"));
            Assert.True(catalogo.ActualizarTabla(null, "ArticuloNovedad", true));
            Assert.True(catalogo.ActualizarTabla(null, "ArticuloOferta", true));
        }

        private static T Campo<T>(object objeto, string nombre)
        {
            // Reads a private instance field by name; if the name is wrong GetField returns null
            // and the call throws a NullReferenceException, so a renamed designer field breaks the
            // test loudly.
            return (T)objeto.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objeto);
        }

        private T Mostrar<T>(T pantalla) where T : Control
        {
            // The form is 1100 by 700 so the docked control has room to lay out its grids and
            // labels as it would on screen.
            Form form = new Form { Width = 1100, Height = 700 };
            formularios.Add(form);
            pantalla.Dock = DockStyle.Fill;
            form.Controls.Add(pantalla);
            form.Show();
            // Pumping messages once lets the control's load handlers and first data binding run
            // before the test reads it.
            Application.DoEvents();
            return pantalla;
        }

        private static bool Esperar(Func<bool> condicion)
        {
            // Polls up to 150 times with 100 ms between tries, about 15 seconds in all, pumping
            // messages each round so results posted back to the UI thread can land.
            for (int i = 0; i < 150; i++)
            {
                Application.DoEvents();
                if (condicion()) return true;
                System.Threading.Thread.Sleep(100);
            }
            // One last check after the loop, so a condition that became true during the final
            // sleep still counts.
            return condicion();
        }

        private DataRow PedidoDelServidor(Guid guid)
        {
            // SingleOrDefault returns null when the server has no order with that GUID and throws
            // if it has two, so a duplicate send shows up as an exception.
            return servidor.Tabla("Pedido").AsEnumerable().SingleOrDefault(p => p.Field<string>("PedidoGUID") == guid.ToString());
        }

        /// <summary>The orders screen after its "Descargar pedidos" (its closing message answered), with what it chooses: the first company and its client 101.</summary>
        private Cliente.JALTATOR.Controles.Pedidos PedidosDescargados()
        {
            // The screen is shown first so its combos pick the first company and client before the
            // download button is clicked.
            var pedidos = Mostrar(new Cliente.JALTATOR.Controles.Pedidos());
            // Dialogos.Responder answers the message box the download ends with, so the click does
            // not block the test.
            Dialogos.Responder(Campo<Button>(pedidos, "btnVolverAPedir").PerformClick);
            return pedidos;
        }

        /// <summary>An availability query the server answered earlier (its id travels with the cart line).</summary>
        private void ConsultaDisponibilidad(int id, int articuloID, int cantidad, string resultado)
        {
            // The row's values are the query id, article, quantity, client 101, company 1, answer
            // text and the current time.
            servidor.Tabla("ConsultaDisponibilidad").Rows.Add(id, articuloID, cantidad, 101, 1, resultado, DateTime.Now);
            // Accepting changes makes the added row part of the server's committed data, as if it
            // had been stored by an earlier request.
            servidor.Base.AcceptChanges();
        }

        private static Pedido PedidoLocal()
        {
            // Single assumes the local database holds exactly one order and throws otherwise;
            // Include loads its items so they stay readable after the context is disposed.
            using (var db = EFUtiles.ContextoLocal())
                return db.Pedido.Include("PedidoItem").Single();
        }

        /// <summary>The service address pointed at a port where nothing listens (the server out of reach) or back at the server.</summary>
        private void ServidorAlcanzable(bool alcanzable)
        {
            string url = servidor.UrlBase + "ws/Ventas.asmx";
            if (!alcanzable)
            {
                // Binding to port 0 lets the operating system choose a free port, which is then
                // released so connections to it are refused.
                System.Net.Sockets.TcpListener libre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                libre.Start();
                url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)libre.LocalEndpoint).Port + "/ws/Ventas.asmx";
                libre.Stop();
            }
            Ajustes.Default["Briletia_Ventas_Cliente_JALTATOR_Ventas_Ventas"] = url;
        }

        private static string Importe(decimal valor)
        {
            // Two fixed decimals in the current culture, the same format the cart's labels are
            // compared against.
            return string.Format("{0:F2}", valor);
        }

        private static void Evento(Control control, string metodo, EventArgs e)
        {
            // The protected On* method is looked up on Control by the exact type of e and invoked
            // virtually, so a derived control's override runs; for example KeyEventArgs finds
            // OnKeyUp(KeyEventArgs).
            typeof(Control).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private Cliente.JALTATOR.Controles.Carrito CarritoDelCliente(int clienteID)
        {
            // The cart is shown before the client is chosen, so choosing client clienteID triggers
            // the same reload a user's pick would.
            var carrito = Mostrar(new Cliente.JALTATOR.Controles.Carrito());
            Campo<ucClientes>(carrito, "ucClientes1").SeleccionarCliente(clienteID);
            // Pumping messages lets the grid and totals refresh for the chosen client before the
            // test reads them.
            Application.DoEvents();
            return carrito;
        }

        /// <summary>
        /// Worked example of the totals: subtotal 2 x 12000 + 4 x 2500 = 34000; net 2 x 10260 + 4 x
        /// 2375 = 30020; discount 34000 - 30020 = 3980; total 30020 x 1.21 = 36324.20.
        /// </summary>
        [FactBaseDatos]
        public void CarritoDelClienteConPreciosTotalesYDisponibilidad()
        {
            // The stored answer for query 1 is "A CONFIRMAR"; the last argument of the second cart
            // line links that line to query 1.
            ConsultaDisponibilidad(1, 103, 4, "A CONFIRMAR");
            PedidoHelper.AgregarAlCarro(1, 101, 101, 2);
            PedidoHelper.AgregarAlCarro(1, 101, 103, 4, 1);
            // A line for client 201 is added so the test can show that the cart for 101 leaves it
            // out.
            PedidoHelper.AgregarAlCarro(1, 201, 201, 1);

            var carrito = CarritoDelCliente(101);

            DataGridView grilla = Campo<DataGridView>(carrito, "dgvArticulos");
            List<CarroCompraItemDTO> lineas = grilla.Rows.Cast<DataGridViewRow>().Select(r => (CarroCompraItemDTO)r.DataBoundItem).ToList();
            Assert.Equal(new[] { "FR-1001", "BU-3001" }, lineas.Select(l => l.ArticuloCodigo));
            // FR-1001: list 12000, the client's 5 %, the offer's 10 %; BU-3001: 4 units, below the 8 of its offer price.
            Assert.Equal(10260m, lineas[0].Precio);
            // 2375 is a list price of 2500 less the client's 5 %, since 4 units do not reach the
            // offer's minimum of 8.
            Assert.Equal(2375m, lineas[1].Precio);
            Assert.True(lineas[1].EsOferta);
            Assert.Equal(8, lineas[1].CompraMinimaOferta);
            Assert.Equal(Importe(34000), Campo<Label>(carrito, "lblSubtotal").Text);
            Assert.Equal(Importe(3980), Campo<Label>(carrito, "lblDescuento").Text);
            Assert.Equal(Importe(30020), Campo<Label>(carrito, "lblTotalNetoSinIVA").Text);
            Assert.Equal(Importe(36324.20m), Campo<Label>(carrito, "lblTotal").Text);
            // The company combo selects company 1, the company of the cart's lines.
            Assert.Equal(1, Convert.ToInt32(Campo<ComboBox>(carrito, "ddlEmpresas").SelectedValue));
            // The query of the BU-3001 line is answered again from the stock (8 units on hand).
            DataGridViewColumn disponibilidad = Campo<DataGridViewColumn>(carrito, "colDisponibilidad");
            // The wait passes only once the stored "A CONFIRMAR" has been replaced by a fresh
            // answer from stock.
            Assert.True(Esperar(() => "ENTREGA INMEDIATA".Equals(grilla.Rows[1].Cells[disponibilidad.Index].Value)));
        }

        [FactBaseDatos]
        public void AgregarUnArticuloPorEmpresaYCodigo()
        {
            PedidoHelper.AgregarAlCarro(1, 101, 101, 1);
            var carrito = CarritoDelCliente(101);
            // Company 1 is chosen so the typed code is looked up within that company.
            Campo<ComboBox>(carrito, "ddlEmpresas").SelectedValue = 1;
            TextBox codigo = Campo<TextBox>(carrito, "txtCodigoArticulo");

            codigo.Text = "FI-2001";
            // Leaving the code box is what triggers the lookup that fills the description label
            // and enables the add button.
            Evento(codigo, "OnLeave", EventArgs.Empty);
            Assert.Equal("Filtro de aceite", Campo<Control>(carrito, "lblArticuloDescripcion").Text);
            Campo<NumericUpDown>(carrito, "numCantidad").Value = 3;
            Campo<Button>(carrito, "btnAddItem").PerformClick();

            // FI-2001 is stored as article 102 with 3 units, and the grid now has two lines.
            Assert.Equal(3, PedidoHelper.GetCarroCompra(1, 101, 102, 0).Cantidad);
            Assert.Equal(2, Campo<DataGridView>(carrito, "dgvArticulos").RowCount);
            // After adding, the code box is cleared and the add button is disabled until another
            // code is looked up.
            Assert.Equal("", codigo.Text);
            Assert.False(Campo<Button>(carrito, "btnAddItem").Enabled);

            // An article whose units per pack are not set is taken as one unit per pack.
            using (SqlCeConnection cnn = new SqlCeConnection(DataHelper.ConnectionString()))
            {
                cnn.Open();
                // Article 104 is changed directly in the local SQL CE database, bypassing the
                // client's own code, to set up the missing units per pack.
                new SqlCeCommand("update Articulo set UnidadxBulto = null where ArticuloID = 104", cnn).ExecuteNonQuery();
            }
            codigo.Text = "AM-4001";
            Evento(codigo, "OnLeave", EventArgs.Empty);
            Campo<NumericUpDown>(carrito, "numCantidad").Value = 3;
            // Any message box the click raises is captured; none is expected.
            Dialogos dialogos = Dialogos.Responder(() => Campo<Button>(carrito, "btnAddItem").PerformClick());

            Assert.Empty(dialogos.Mensajes);
            Assert.Equal(3, PedidoHelper.GetCarroCompra(1, 101, 104, 0).Cantidad);
            Assert.Equal(3, Campo<DataGridView>(carrito, "dgvArticulos").RowCount);
        }

        [FactBaseDatos]
        public void UnCodigoQueNoEsDeLaEmpresaNoSeAgrega()
        {
            // One line already in the cart, so the cart has company 1 and client 101 loaded before
            // the foreign code is tried.
            PedidoHelper.AgregarAlCarro(1, 101, 101, 1);
            var carrito = CarritoDelCliente(101);
            Campo<ComboBox>(carrito, "ddlEmpresas").SelectedValue = 1;
            TextBox codigo = Campo<TextBox>(carrito, "txtCodigoArticulo");

            codigo.Text = "DS-100";
            // DS-100 is not an article of company 1, so the lookup on leaving the box fails.
            Evento(codigo, "OnLeave", EventArgs.Empty);

            Assert.True(Campo<Control>(carrito, "lblArticuloDesconocido").Visible);
            Assert.False(Campo<Button>(carrito, "btnAddItem").Enabled);
        }

        /// <summary>Types a quantity into the cart grid's quantity cell of the first row, as a user's edit.</summary>
        private static bool EditarCantidad(Cliente.JALTATOR.Controles.Carrito carrito, string texto)
        {
            // Only the first row is edited, so the caller's cart must have its line of interest
            // first.
            DataGridView grilla = Campo<DataGridView>(carrito, "dgvArticulos");
            grilla.CurrentCell = grilla.Rows[0].Cells[Campo<DataGridViewColumn>(carrito, "colCantidad").Index];
            grilla.BeginEdit(true);
            grilla.EditingControl.Text = texto;
            // EndEdit returns false when the grid's validation rejects the typed value.
            bool aceptado = grilla.EndEdit();
            if (!aceptado)
                grilla.CancelEdit();
            Application.DoEvents();
            return aceptado;
        }

        [FactBaseDatos]
        public void CambiarLaCantidadEnLaGrilla()
        {
            // A single line of BU-3001 at 4 units, priced at 2375 before the edit.
            PedidoHelper.AgregarAlCarro(1, 101, 103, 4);
            var carrito = CarritoDelCliente(101);

            Assert.True(EditarCantidad(carrito, "8"));

            Assert.Equal(8, PedidoHelper.GetCarroCompra(1, 101, 103, 0).Cantidad);
            // With 8 units the offer price of BU-3001 applies.
            CarroCompraItemDTO linea = (CarroCompraItemDTO)Campo<DataGridView>(carrito, "dgvArticulos").Rows[0].DataBoundItem;
            // At 8 units the line price drops from 2375 to the offer price of 2000, and the net
            // total becomes 8 x 2000 = 16000.
            Assert.Equal(2000m, linea.Precio);
            Assert.Equal(Importe(16000), Campo<Label>(carrito, "lblTotalNetoSinIVA").Text);
        }

        [FactBaseDatos]
        public void EnterConfirmaLaCantidadYLaGrillaSigueUsable()
        {
            // Two lines so the test can check that confirming with Enter keeps both rows and the
            // grid's binding intact.
            PedidoHelper.AgregarAlCarro(1, 101, 101, 2);
            PedidoHelper.AgregarAlCarro(1, 101, 103, 4);
            var carrito = CarritoDelCliente(101);
            DataGridView grilla = Campo<DataGridView>(carrito, "dgvArticulos");
            grilla.CurrentCell = grilla.Rows[0].Cells[Campo<DataGridViewColumn>(carrito, "colCantidad").Index];
            grilla.BeginEdit(true);
            grilla.EditingControl.Text = "3";

            // the Enter key as the editing box receives it, handed on to the grid
            Message enter = Message.Create(grilla.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            // PreProcessMessage hands the key to the editing control's keyboard handling as if the
            // user had pressed Enter while typing.
            grilla.EditingControl.PreProcessMessage(ref enter);
            Application.DoEvents();

            // The stored cart, the bound row and the net total all reflect 3 units of FR-1001.
            Assert.Equal(3, PedidoHelper.GetCarroCompra(1, 101, 101, 0).Cantidad);
            Assert.Equal(2, grilla.RowCount);
            Assert.Equal(3, ((CarroCompraItemDTO)grilla.Rows[0].DataBoundItem).Cantidad);
            // FR-1001 3 x 10260 and BU-3001 4 x 2375, as the cart prices them
            Assert.Equal(Importe(30780 + 9500), Campo<Label>(carrito, "lblTotalNetoSinIVA").Text);
            // A further edit must still be accepted, showing the grid left edit mode cleanly after
            // Enter.
            Assert.True(EditarCantidad(carrito, "1"));
            Assert.Equal(1, PedidoHelper.GetCarroCompra(1, 101, 101, 0).Cantidad);
        }

        [FactBaseDatos]
        public void UnaCantidadCeroOQueNoCompletaElBultoNoSeGuarda()
        {
            PedidoHelper.AgregarAlCarro(1, 101, 103, 4);
            var carrito = CarritoDelCliente(101);

            // Both edits are rejected by validation, so EditarCantidad returns false and cancels
            // them.
            Assert.False(EditarCantidad(carrito, "0"));
            Assert.False(EditarCantidad(carrito, "6"));

            // The stored quantity is unchanged at 4, so rejected values never reach the database.
            Assert.Equal(4, PedidoHelper.GetCarroCompra(1, 101, 103, 0).Cantidad);
        }

        [FactBaseDatos]
        public void QuitarUnaLineaDelCarrito()
        {
            PedidoHelper.AgregarAlCarro(1, 101, 101, 1);
            PedidoHelper.AgregarAlCarro(1, 101, 102, 5);
            // The line's CarroCompraID is read from the stored cart, since EliminarItemCarro
            // removes by that id.
            CarroCompraItemDTO linea = PedidoHelper.Carrito(1, 101).Single(l => l.ArticuloID == 102);

            Assert.True(PedidoHelper.EliminarItemCarro(linea.CarroCompraID));

            // Only article 101 remains for client 101.
            Assert.Equal(new int?[] { 101 }, PedidoHelper.Carrito(1, 101).Select(l => l.ArticuloID));
        }

        [FactBaseDatos]
        public void VaciarElCarritoDeUnClienteODeTodos()
        {
            PedidoHelper.AgregarAlCarro(1, 101, 101, 1);
            PedidoHelper.AgregarAlCarro(1, 101, 102, 5);
            PedidoHelper.AgregarAlCarro(1, 201, 201, 2);

            // Emptying by client id removes only that client's lines; a null client counts lines
            // across all clients, leaving client 201's one line.
            Assert.True(PedidoHelper.VaciarCarro(101));
            Assert.Equal(0, PedidoHelper.ItemsEnElCarro(101));
            Assert.Equal(1, PedidoHelper.ItemsEnElCarro(null));

            // Without an argument every client's cart is emptied.
            Assert.True(PedidoHelper.VaciarCarro());
            Assert.Equal(0, PedidoHelper.ItemsEnElCarro(null));
        }

        /// <summary>
        /// The text of the PDF that a screen's print button writes under the program's folder. Mono then fails to open it with
        /// the desktop, and the screen's error message is answered.
        /// </summary>
        private static string Pdf(string nombre, Control pantalla)
        {
            // The file is deleted first so a PDF left by an earlier run cannot satisfy the
            // assertions.
            string archivo = Path.Combine(Application.StartupPath, "PDFs", nombre);
            File.Delete(archivo);
            // The click writes the PDF and then raises a message that Responder answers, so the
            // call returns.
            Dialogos.Responder(Campo<Button>(pantalla, "btnImprimir").PerformClick);
            return Entorno.TextoPdf(archivo);
        }

        [FactBaseDatos]
        public void ImprimirElCarritoEnPdf()
        {
            PedidoHelper.AgregarAlCarro(1, 101, 101, 2);

            // The cart's PDF is named CAR_ plus the client id padded to eight digits.
            string pdf = Pdf("CAR_00000101.pdf", CarritoDelCliente(101));

            Assert.Contains("Cliente: C-1001 - Pérez Repuestos", pdf);
            // 20520 is 2 x 10260, the line's net amount at the client's and offer's discounts,
            // formatted with thousands separators.
            Assert.Contains("Unidades|Importe Total|1|" + string.Format("{0:N2}", 20520m), pdf);
            Assert.Contains("|2|FR-1001|", pdf);
        }

        [FactBaseDatos]
        public void EnviarElCarritoGuardaElPedidoEnElServidorYLoMarcaEnviado()
        {
            // 10 units of FI-2001 and 8 of BU-3001, the second reaching its offer price.
            PedidoHelper.AgregarAlCarro(1, 101, 102, 10);
            PedidoHelper.AgregarAlCarro(1, 101, 103, 8);

            // Confirming sends the order to the server and returns true once it is stored there.
            Assert.True(PedidoHelper.ConfirmarCarrito(1, 101, "NOR", "Entregar el lunes", "App"));

            // The cart is emptied and the one local order holds the server's id as its external
            // id.
            Assert.Equal(0, PedidoHelper.ItemsEnElCarro(101));
            Pedido local = PedidoLocal();
            DataRow remoto = PedidoDelServidor(local.PedidoGUID);
            Assert.Equal("10", local.Estado);
            Assert.Equal(remoto.Field<int>("PedidoID"), local.PedidoID_Externo);
            Assert.Equal("Entregar el lunes", remoto["Nota"]);
            Assert.Equal(11, remoto["VendedorID"]);
            // The server's items for that order carry the quantities in cart order.
            Assert.Equal(new[] { 10, 8 }, servidor.Tabla("PedidoItem").AsEnumerable().Where(i => i.Field<int>("PedidoID") == local.PedidoID_Externo).Select(i => i.Field<int>("Cantidad")));
            // The local item keeps the offer price of 2000 that 8 units earn.
            Assert.Equal(2000m, local.PedidoItem.Single(i => i.ArticuloID == 103).Precio);
        }

        [FactBaseDatos]
        public void UnCarritoVacioNoSeEnvia()
        {
            // Record.Exception captures the thrown error instead of failing the test, so its
            // message can be checked.
            Exception error = Record.Exception(() => PedidoHelper.ConfirmarCarrito(1, 101, "NOR", "", "App"));

            Assert.Equal("No hay ítems en el carrito.", error.Message);
            using (var db = EFUtiles.ContextoLocal())
                Assert.Equal(0, db.Pedido.Count());
        }

        [FactBaseDatos]
        public void ElServidorNoGuardaPedidosDeUnClienteAjeno()
        {
            PedidoHelper.AgregarAlCarro(1, 101, 102, 10);
            var carrito = CarritoDelCliente(101);
            // the company took client 101 from the user after the last catalogue download
            servidor.Tabla("UsuarioCliente").Rows.Remove(servidor.Tabla("UsuarioCliente").Rows.Find(new object[] { 1, 101 }));

            // The confirmation question is answered Yes so the send goes ahead and the server's
            // refusal is shown.
            Dialogos dialogos = Dialogos.Responder(Campo<Button>(carrito, "btnEnviar").PerformClick, DialogResult.Yes);

            Assert.Equal(new[] { "¿Confirma que desea Pedir los Artículos del Carrito?", "Se produjo un error al intentar enviar el pedido. Error: El cliente no está entre los suyos." }, dialogos.Mensajes);
            // The server's order table still holds six rows, so the refused order was not stored.
            Assert.Equal(6, servidor.Tabla("Pedido").Rows.Count);
            // The local order is kept with state "99", the same state a send to an unreachable
            // server leaves.
            Assert.Equal("99", PedidoLocal().Estado);
        }

        private static List<PedidoDTO> Lista(DataGridView grilla)
        {
            // Reads the orders back from the grid's bound items, in display order.
            return grilla.Rows.Cast<DataGridViewRow>().Select(r => (PedidoDTO)r.DataBoundItem).ToList();
        }

        [FactBaseDatos]
        public void ListarLosPedidosDelClienteYLosDeCuentaCorriente()
        {
            // The download fills the local database with the server's orders for the chosen
            // company and client.
            var pedidos = PedidosDescargados();

            // The first company and its only client are chosen: the orders not finished.
            DataGridView grilla = Campo<DataGridView>(pedidos, "dgvPedido");
            Assert.Equal(101, Campo<ucClientes>(pedidos, "ucClientes1").SelectedValue);
            Assert.Equal(new[] { "10", "20" }, Lista(grilla).Select(p => p.EstadoCodigo));
            // Ticking the finished box adds the two orders in state "40".
            Campo<CheckBox>(pedidos, "chkVerFinalizados").Checked = true;
            Assert.Equal(new[] { "10", "20", "40", "40" }, Lista(grilla).Select(p => p.EstadoCodigo));
            // Without a company: the orders in current account, of every company.
            Campo<ComboBox>(pedidos, "cboEmpresa").SelectedIndex = 0;
            Assert.Equal(new[] { "10" }, Lista(grilla).Select(p => p.EstadoCodigo));
            Assert.True(Campo<Control>(pedidos, "lblPedidosEnCtaCte").Visible);
        }

        [FactBaseDatos]
        public void LosArticulosDelPedidoYSuDisponibilidad()
        {
            ConsultaDisponibilidad(1, 104, 2, "CONSULTAR EN 7 DÍAS");
            // The AM-4001 line is linked to availability query 1 with its stored answer.
            PedidoHelper.AgregarAlCarro(1, 101, 104, 2, 1);
            PedidoHelper.AgregarAlCarro(1, 101, 102, 10);
            PedidoHelper.ConfirmarCarrito(1, 101, "NOR", "", "App");
            // No download here, so the only local order is the one just confirmed and it is the
            // first grid row.
            var pedidos = Mostrar(new Cliente.JALTATOR.Controles.Pedidos());

            // Selecting the order loads its items into the lower grid.
            Campo<DataGridView>(pedidos, "dgvPedido").Rows[0].Selected = true;

            DataGridView items = Campo<DataGridView>(pedidos, "dgvPedidoItem");
            Assert.Equal(new[] { "AM-4001", "FI-2001" }, items.Rows.Cast<DataGridViewRow>().Select(r => ((PedidoItemDTO)r.DataBoundItem).ArticuloCodigo));
            Assert.Equal("2", Campo<Label>(pedidos, "lblCantidadItemsValor").Text);
            // 12 total units is 2 + 10.
            Assert.Equal("12", Campo<Label>(pedidos, "lblTotalUnidades").Text);
            int columna = Campo<DataGridViewColumn>(pedidos, "colIDisponibilidad").Index;
            // The linked line keeps its stored answer while the unlinked FI-2001 line is answered
            // from stock; both arrive asynchronously, hence the wait.
            Assert.True(Esperar(() => "CONSULTAR EN 7 DÍAS".Equals(items.Rows[0].Cells[columna].Value) && "ENTREGA INMEDIATA".Equals(items.Rows[1].Cells[columna].Value)));
        }

        [FactBaseDatos]
        public void ReenviarUnPedidoQueNoSePudoEnviar()
        {
            PedidoHelper.AgregarAlCarro(1, 101, 101, 1);
            // The service address is pointed at a closed port before confirming, so the send fails
            // after the order is saved locally.
            ServidorAlcanzable(false);
            Assert.NotNull(Record.Exception(() => PedidoHelper.ConfirmarCarrito(1, 101, "NOR", "", "App")));
            Assert.Equal("99", PedidoLocal().Estado);
            // A failed send is reported as pending with errors and state "99" does not count as
            // finished.
            Assert.True(PedidoHelper.HayPedidosConErroresEnvio());
            Assert.False(PedidoHelper.EstaFinalizado("99"));

            ServidorAlcanzable(true);
            Guid guid = PedidoLocal().PedidoGUID;
            // Sending twice must succeed both times without a second server order, since
            // PedidoDelServidor below would throw on two rows with the same GUID.
            Assert.True(PedidoHelper.EnviarPedido(guid));
            Assert.True(PedidoHelper.EnviarPedido(guid));

            Assert.Equal("10", PedidoLocal().Estado);
            Assert.Equal(PedidoDelServidor(guid).Field<int>("PedidoID"), PedidoLocal().PedidoID_Externo);
            // After the resend no order with send errors remains.
            Assert.False(PedidoHelper.HayPedidosConErroresEnvio());
        }

        [FactBaseDatos]
        public void DescargarLosPedidosDeUnClienteYLosDeCuentaCorriente()
        {
            var pantalla = PedidosDescargados();

            // The second downloaded order, processed, with 10 x 3325 + 8 x 2000 = 49250 in total.
            PedidoDTO pedido = PedidoHelper.DevolverTodos()[1];
            Assert.Equal("Procesado", pedido.Estado);
            Assert.Equal(new Guid("3f2b8c1e-7a41-4c55-9d0e-1b6a2f4c8d01"), pedido.PedidoGUID);
            Assert.Equal(10 * 3325m + 8 * 2000m, pedido.ImporteTotal);
            // Its date is ten days before today at 9:30.
            Assert.Equal(DateTime.Today.AddDays(-10).AddHours(9.5), pedido.Fecha);

            // Without a company, so without a client: the orders in current account ("10"). The company processed order 2,
            // so the local "10" becomes "20".
            servidor.Tabla("Pedido").Rows.Find(2)["Estado"] = "20";
            Campo<ComboBox>(pantalla, "cboEmpresa").SelectedIndex = 0;
            Dialogos.Responder(Campo<Button>(pantalla, "btnVolverAPedir").PerformClick);
            // All four local orders after the second download; none is still "10".
            Assert.Equal(new[] { "20", "20", "40", "40" }, PedidoHelper.DevolverTodos().Select(p => p.EstadoCodigo));
        }

        [FactBaseDatos]
        public void BuscarLosPedidosQueTienenUnArticulo()
        {
            // The catalogue is loaded again with DataHelper's own routine before the screen is
            // shown.
            DataHelper.CargarCatalogoV2();
            var pedidos = PedidosDescargados();
            TextBox articulo = Campo<TextBox>(pedidos, "txtArticulo");
            DataGridView encontrados = Campo<DataGridView>(pedidos, "dgvArticulo");

            articulo.Text = "bujia";
            // The key-up handler on the article box runs the search that fills the match grid.
            Evento(articulo, "OnKeyUp", new KeyEventArgs(Keys.A));
            Assert.Equal(1, encontrados.RowCount);
            encontrados.CurrentCell = encontrados.Rows[0].Cells[0];
            // Return on the match grid takes the current row as the article to search by.
            Evento(encontrados, "OnKeyUp", new KeyEventArgs(Keys.Return));
            // Only the order containing that article remains in the order grid.
            Campo<Button>(pedidos, "btnBuscar").PerformClick();

            Assert.Equal(new[] { new Guid("3f2b8c1e-7a41-4c55-9d0e-1b6a2f4c8d01") }, Lista(Campo<DataGridView>(pedidos, "dgvPedido")).Select(p => p.PedidoGUID));
        }

        [FactBaseDatos]
        public void ImprimirUnPedidoEnPdf()
        {
            var pedidos = PedidosDescargados();
            // The second order is selected and its id read from the same position in the local
            // list, so the file name matches.
            Campo<DataGridView>(pedidos, "dgvPedido").Rows[1].Selected = true;
            int pedidoID = PedidoHelper.DevolverTodos()[1].PedidoID;

            // The order's PDF is named PED_ plus the order id padded to eight digits.
            string pdf = Pdf("PED_" + pedidoID.ToString().PadLeft(8, '0') + ".pdf", pedidos);

            Assert.Contains("Cliente: C-1001 - Pérez Repuestos", pdf);
            // The order's state, its two items and its total of 49250.
            Assert.Contains("|Procesado|2|" + string.Format("{0:N2}", 49250m), pdf);
            Assert.Contains("|10|FI-2001|", pdf);
            Assert.Contains("|8|BU-3001|", pdf);
        }

        [FactBaseDatos]
        public void CopiarLosArticulosDelPedido()
        {
            var pedidos = PedidosDescargados();
            Campo<DataGridView>(pedidos, "dgvPedido").Rows[1].Selected = true;

            // The copy button puts the selected order's items on the clipboard as text.
            Campo<Button>(pedidos, "btnCopiar").PerformClick();

            string copiado = Clipboard.GetText();
            Assert.Contains("FI-2001", copiado);
            Assert.Contains("BU-3001", copiado);
        }

        [FactBaseDatos]
        public void DepurarLosPedidosViejosFinalizadosYLosQueNoSeEnviaron()
        {
            // The download supplies finished and unfinished orders; the failed send below adds one
            // in state "99".
            PedidosDescargados();
            PedidoHelper.AgregarAlCarro(1, 101, 101, 1);
            ServidorAlcanzable(false);
            Record.Exception(() => PedidoHelper.ConfirmarCarrito(1, 101, "NOR", "", "App"));
            PedidoControlador controlador = new PedidoControlador(Globales.UsuarioLogueado);

            // Each call returns how many orders it deleted: one old finished order, one that
            // failed to send, and none by age alone.
            Assert.Equal(1, controlador.BorrarPedidosHistoricoFinalizados());
            Assert.Equal(1, controlador.BorrarPedidosConErrorAlEnviar());
            Assert.Equal(0, controlador.BorrarPedidosHistorico());

            // The surviving orders and their four items are left untouched.
            Assert.Equal(new[] { "10", "20", "40" }, PedidoHelper.DevolverTodos().Select(p => p.EstadoCodigo));
            using (var db = EFUtiles.ContextoLocal())
                Assert.Equal(4, db.PedidoItem.Count());
        }

        [FactBaseDatos]
        public void SinLosDiasDeHistoricoNoSeDepura()
        {
            using (var db = EFUtiles.ContextoLocal())
            {
                // The days-of-history parameter is removed from the local database to reproduce a
                // catalogue that lacks it.
                db.SystemParameters.Remove(db.SystemParameters.Single(p => p.Codigo == "JALTATOR_PEDIDOS_DIAS_HISTORICO"));
                db.SaveChanges();
            }

            // Without the parameter the purge throws instead of deleting anything.
            var error = Assert.Throws<BriletiaException>(() => new PedidoControlador(Globales.UsuarioLogueado).BorrarPedidosHistorico());

            Assert.Equal("No es posible borrar los pedidos históricos. Actualice el catálogo y vuelva a intentarlo", error.Message);
        }

        [FactBaseDatos]
        public void ElegirElClientePorSuNombreODireccion()
        {
            // The clients of the salesperson's catalogue too (company 1: 101-103).
            DataSet ds = new DataSet();
            // The user 2's clients are merged into the local client table, adding clients 102 and
            // 103 of company 1.
            ds.Tables.Add(servidor.ParaCliente("Cliente", servidor.ClientesDelUsuario(2), "VendedorID"));
            Assert.True(new Catalogo(ds).ActualizarTabla(null, "Cliente"));
            var clientes = Mostrar(new ucClientes());
            int cambios = 0;
            // Counts selection-change events so the test can see the combo notified its listeners.
            clientes.SelectedIndexChanged += (s, e) => cambios++;
            clientes.FillClientes(1);
            ComboBox combo = Campo<ComboBox>(clientes, "cboClientes");

            // Typing text and pressing Return searches the clients and selects the match, client
            // 103.
            combo.Text = "ruta 9";
            Evento(combo, "OnKeyUp", new KeyEventArgs(Keys.Return));

            Assert.Equal(103, clientes.SelectedValue);
            Assert.True(cambios > 0);
            // Switching to order by code re-sorts the items, with the entry of id 0 first, and
            // keeps 103 selected.
            clientes.OrdenarPorCodigo = true;
            Assert.Equal(new[] { 0, 101, 102, 103 }, combo.Items.Cast<ClienteDTO>().Select(c => c.ClienteID));
            Assert.Equal(103, clientes.SelectedValue);
        }

        [FactBaseDatos]
        public void ElegirLosClientesDeTrabajoUnoPorEmpresa()
        {
            // This form is shown directly rather than through Mostrar, so it is added to the list
            // by hand for disposal.
            var seleccion = new Cliente.JALTATOR.Forms.SeleccionClientes();
            formularios.Add(seleccion);
            seleccion.Show();
            ComboBox empresas = Campo<ComboBox>(seleccion, "cboEmpresas");
            DataGridView actuales = Campo<DataGridView>(seleccion, "dgvActuales");

            // One client is chosen per company; the selection list ends with 101 for company 1 and
            // 201 for company 2.
            foreach (int empresaID in new[] { 1, 2 })
            {
                empresas.SelectedValue = empresaID;
                Campo<Button>(seleccion, "btnSeleccionar").PerformClick();
            }
            Assert.Equal(new[] { 101, 201 }, Globales.ClientesPedidos.Select(c => c.ClienteID));
            Assert.Equal(2, actuales.RowCount);

            // The grid's protected OnCellClick is invoked with a click on the Eliminar column of
            // the first row, as a user's click would raise it.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(actuales, new object[] { new DataGridViewCellEventArgs(actuales.Columns["Eliminar"].Index, 0) });

            // Removing the first row drops client 101 from the globals and from the grid.
            Assert.Equal(new[] { 201 }, Globales.ClientesPedidos.Select(c => c.ClienteID));
            Assert.Equal(1, actuales.RowCount);
        }
    }
}
