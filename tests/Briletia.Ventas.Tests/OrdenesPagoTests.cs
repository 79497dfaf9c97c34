/*
 * Drives the payment-order screens (OrdenesPago, Rendicion and their forms) and their controllers
 * end to end. The constructor runs before each test: it prepares the local database, starts a
 * server over a temporary folder and points every web-service setting at it. Each test then logs a
 * user in through that server's registration, opens real forms and presses their buttons. Dialog
 * boxes are answered through Dialogos, and the test checks the recorded Mensajes and Formularios
 * in order, the local Entity Framework store and the server's tables. Controls are reached by
 * field name through reflection. Every form that is shown is kept so Dispose can close it before
 * the server stops.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.UserControls;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using ServidorVentas;
using Xunit;
using Ajustes = Briletia.Ventas.Cliente.JALTATOR.Properties.Settings;
using BriletiaVentasDB = Briletia.Ventas.Cliente.JALTATOR.EF.BriletiaVentasDB;
using EFUtiles = Briletia.Ventas.Cliente.JALTATOR.EF.EFUtiles;
using OrdenPagoLocal = Briletia.Ventas.Cliente.JALTATOR.EF.OrdenPago;
using Pantalla = Briletia.Ventas.Cliente.JALTATOR.Controles;
using Usuario = Briletia.Ventas.Interfaces.Usuario;

namespace Briletia.Ventas.Tests
{
    /// <summary>
    /// Payment orders and settlements from the screens OrdenesPago and Rendicion, their forms and the
    /// controllers, against the server stand-in with its seed (orders 1-3, receipts 1-2, settlement 1: OrdenesPago.cs).
    /// </summary>
    public class OrdenesPagoTests : IDisposable
    {
        /// <summary>
        /// Started anew for each test. Its DataTables are read directly to check what the screens
        /// sent, and it is stopped in Dispose.
        /// </summary>
        private readonly Servidor servidor;
        /// <summary>
        /// Every window opened through Mostrar, so Dispose can release them all even when an
        /// assertion fails midway.
        /// </summary>
        private readonly List<Form> formularios = new List<Form>();

        /// <summary>
        /// xUnit builds one instance of this class per test method, so this setup and Dispose
        /// bracket every single test.
        /// </summary>
        public OrdenesPagoTests()
        {
            // Runs before the server starts, once per test instance.
            BaseDatos.Nueva();
            // The server keeps its data under a "datos" subfolder of the temporary folder.
            servidor = Entorno.IniciarServidor(Path.Combine(Entorno.CarpetaTemporal(), "datos"));
            // Each setting key repeats the service name: "Ventas" gives
            // Briletia_Ventas_Cliente_JALTATOR_Ventas_Ventas = UrlBase + "ws/Ventas.asmx". The
            // values are changed in memory for this process only, so every client proxy built
            // afterwards calls this server.
            foreach (string servicio in new[] { "Ventas", "Ventas2", "Actualizador", "Productos", "Mensajeria" })
                Ajustes.Default["Briletia_Ventas_Cliente_JALTATOR_" + servicio + "_" + servicio] = servidor.UrlBase + "ws/" + servicio + ".asmx";
            // CLIENTES is static, so without this the value left by an earlier test in the same
            // process would carry into this one.
            ucClientes.CLIENTES = null;
        }

        /// <summary>
        /// Called by xUnit after each test. Forms are released before the server stops, so no open
        /// screen outlives the server.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in formularios)
                f.Dispose();
            servidor.Detener();
        }

        /// <summary>The user registered on this computer, as the registration leaves it: its companies, clients and parameters stored locally.</summary>
        private Usuario Ingresar(bool vendedor)
        {
            // The two registrations differ in every argument, including the final flag. The
            // DataSet returned holds the Usuario, Empresa and Cliente tables that the lines below
            // store and read.
            DataSet ds = vendedor ? servidor.Registracion("V01", "27-23456789-1", "vendedor@example.com", "María", "Gómez", 1, 0, 0, true)
                : servidor.Registracion("C-1001", "20-12345678-6", "cliente@example.com", "Juan", "Pérez", 1, 5, 0, false);
            // Empresa, Cliente and the system parameters are written to the local store here.
            // Without this, ClienteHelper.GetByID(101) and the company combo boxes would find
            // nothing.
            Catalogo catalogo = new Catalogo(ds);
            catalogo.ActualizarTabla(null, "Empresa", false, "", false);
            catalogo.ActualizarTabla(null, "Cliente", false, "", false);
            catalogo.ActualizarSystemParameters(null);
            // The first Usuario row gives the id and names. Vendedor comes from the argument, not
            // from the DataSet.
            DataRow fila = ds.Tables["Usuario"].Rows[0];
            Usuario usuario = new Usuario { Id = Convert.ToInt32(fila["Id"]), Email = (string)fila["Email"], Nombre = (string)fila["Nombre"], Apellido = (string)fila["Apellido"], Vendedor = vendedor };
            // Both globals are set because controllers are built from Globales.UsuarioLogueado,
            // while Program keeps its own session view.
            Globales.UsuarioLogueado = usuario;
            Briletia.Ventas.Cliente.JALTATOR.Program.BriletiaJALTATORSesionView = new BriletiaJALTATORView { Usuario = usuario };
            return usuario;
        }

        /// <summary>
        /// Controllers answer with MVC ActionResults. This unwraps the model inside, and T must
        /// match the view type the action actually returns.
        /// </summary>
        private static T Vista<T>(System.Web.Mvc.ActionResult resultado)
        {
            return Utils.ActionResultToView<T>(resultado);
        }

        /// <summary>A payment order of the client kept locally (pending), as OrdenPagoArmar builds it: cash imputed to the first invoice with a balance.</summary>
        private static int OrdenLocal(int clienteID, decimal efectivo)
        {
            // Builds an order through the controller alone, with no form. IniciarImputacion loads
            // the client's documents, AgregarValor adds one cash value, the first "FC" document is
            // imputed, and Guardar stores it. Each step returns a new view that replaces the
            // previous one. First throws if the client has no "FC" document.
            OrdenPagoController controlador = new OrdenPagoController(Globales.UsuarioLogueado);
            OrdenPagoArmadoView vista = Vista<OrdenPagoArmadoView>(controlador.IniciarImputacion(ClienteHelper.GetByID(clienteID)));
            vista = Vista<OrdenPagoArmadoView>(controlador.AgregarValor(new ValorEfectivo { Importe = efectivo, Fecha = DateTime.Today, Banco = "", Numero = "" }, vista));
            OrdenPagoDetalleDTO factura = vista.Comprobantes.First(c => c.TipoComprobante == "FC");
            factura.Imputado = true;
            // The invoice's own discount is passed along, and 0 is used when it is null.
            vista = Vista<OrdenPagoArmadoView>(controlador.ImputarSeleccionado(vista, factura, factura.Descuento ?? 0));
            // The id returned is the local OrdenPagoID, not the server's number, which stays unset
            // until the order is sent.
            return Vista<OrdenPagoArmadoView>(controlador.Guardar(vista)).OrdenPago.OrdenPagoID;
        }

        private static OrdenPagoLocal OrdenLocalGuardada(int ordenPagoID)
        {
            // A context of its own per call. The three Includes load the related rows eagerly, so
            // they can still be read after the context is disposed. Returns null when no order has
            // that id.
            using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                return db.OrdenPago.Include("Recibo").Include("ValorOrdenPago").Include("OrdenPagoDetalle").FirstOrDefault(o => o.OrdenPagoID == ordenPagoID);
        }

        private static T Campo<T>(object objeto, string nombre)
        {
            // Reads any instance field, private or public, by its exact name. An unknown name
            // makes GetField return null, so GetValue then throws, and a wrong T fails the cast.
            return (T)objeto.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objeto);
        }

        private Form Mostrar(Form formulario)
        {
            // Added to the list before Show, so the window is disposed even if showing it throws.
            // DoEvents lets the Load and binding messages run before the test reads the controls.
            formularios.Add(formulario);
            formulario.Show();
            Application.DoEvents();
            return formulario;
        }

        /// <summary>A screen of the main window (a UserControl), shown in a window of its own.</summary>
        private T Mostrar<T>(T pantalla) where T : UserControl
        {
            // A plain host window. Dock Fill makes the control take its whole client area.
            Form ventana = new Form { Size = new System.Drawing.Size(1000, 700) };
            pantalla.Dock = DockStyle.Fill;
            ventana.Controls.Add(pantalla);
            // Only the host window is tracked. Disposing it also disposes the control it contains.
            Mostrar(ventana);
            return pantalla;
        }

        private static void Elegir(DataGridView grilla, int fila)
        {
            // CurrentCell cannot be an invisible cell, so the row's first visible cell is used.
            // Moving the current row raises the grid's selection events, which the screens use to
            // enable their buttons.
            grilla.CurrentCell = grilla.Rows[fila].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Application.DoEvents();
        }

        /// <summary>A click on a cell, as the grid raises it.</summary>
        private static void ClicCelda(DataGridView grilla, int columna, int fila)
        {
            // OnCellClick is protected, so reflection is used to raise CellClick exactly as a
            // mouse click would. All handlers attached to that event run with these column and row
            // indexes.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grilla, new object[] { new DataGridViewCellEventArgs(columna, fila) });
            Application.DoEvents();
        }

        // ---- OrdenesPago (customer cliente@example.com, client 101 "C-1001") ----

        [FactBaseDatos]
        public void BuscarOrdenesDePagoLocales()
        {
            // A single unsent local order should show as "Pendiente de envío". Only sending and
            // deleting are offered for it; updating and annulling are not.
            Ingresar(false);
            OrdenLocal(101, 30000m);
            Pantalla.OrdenesPago pantalla = Mostrar(new Pantalla.OrdenesPago());
            // The search is filtered by client, so the picker must hold client 101 before Buscar
            // is pressed.
            Campo<ucClientes>(pantalla, "ucClientes1").SeleccionarCliente(101);

            Campo<Button>(pantalla, "btnBuscar").PerformClick();
            DataGridView grilla = Campo<DataGridView>(pantalla, "dgvOrdenesPago");
            // Button states follow the selected row, so a row is chosen before they are checked.
            Elegir(grilla, 0);

            Assert.Equal(1, grilla.RowCount);
            Assert.Equal("Pendiente de envío", grilla.Rows[0].Cells[Campo<DataGridViewColumn>(pantalla, "colEstado").Index].Value);
            Assert.True(Campo<Button>(pantalla, "btnEnviar").Enabled && Campo<Button>(pantalla, "btnBorrar").Enabled);
            Assert.False(Campo<Button>(pantalla, "btnActualizar").Enabled || Campo<Button>(pantalla, "btnAnular").Enabled);
        }

        [FactBaseDatos]
        public void LasFechasDeLasOrdenesLocalesBuscanDiasEnteros()
        {
            // Checks that the Desde and Hasta filters compare whole days and ignore the time kept
            // by the pickers.
            Ingresar(false);
            // the pickers keep a time of day (10:00 here); orders sent early on the first day, late on the last one and the day after
            DateTime hasta = DateTime.Today.AddDays(-1).AddHours(10), desde = hasta.AddDays(-2);
            List<int> ordenes = new List<int>();
            // Three orders are created, with send times of 08:00 on the desde day (before the
            // pickers' 10:00), 23:00 on the hasta day (after it) and 08:00 on the day after hasta.
            // Only the first two should be found.
            foreach (DateTime envio in new[] { desde.Date.AddHours(8), hasta.Date.AddHours(23), hasta.Date.AddDays(1).AddHours(8) })
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    // as sent: the server's number and the time it was sent
                    OrdenPagoLocal orden = db.OrdenPago.Find(OrdenLocal(101, 1000m));
                    // Marks each order as sent. The external numbers are 90, 91 and 92, taken from
                    // how many orders were already added.
                    orden.OrdenPagoID_Externo = 90 + ordenes.Count;
                    orden.FechaEnvio = envio;
                    db.SaveChanges();
                    ordenes.Add(orden.OrdenPagoID);
                }
            Pantalla.OrdenesPago pantalla = Mostrar(new Pantalla.OrdenesPago());
            Campo<ucClientes>(pantalla, "ucClientes1").SeleccionarCliente(101);
            DateTimePicker dtpDesde = Campo<DateTimePicker>(pantalla, "dtpFechaDesde"), dtpHasta = Campo<DateTimePicker>(pantalla, "dtpFechaHasta");
            // The date filters only apply when the pickers are checked.
            dtpDesde.Checked = dtpHasta.Checked = true;
            dtpDesde.Value = desde;
            dtpHasta.Value = hasta;

            Campo<Button>(pantalla, "btnBuscar").PerformClick();

            List<OrdenPagoDTO> encontradas = ((IEnumerable<OrdenPagoDTO>)Campo<DataGridView>(pantalla, "dgvOrdenesPago").DataSource).ToList();
            // The order from the day after hasta is left out, and the two matches come back with
            // the later one first.
            Assert.Equal(new[] { ordenes[1], ordenes[0] }, encontradas.Select(o => o.OrdenPagoID));
        }

        [FactBaseDatos]
        public void ObtenerOrdenesDePagoDelServidor()
        {
            // Downloads the client's orders from the server and checks what comes back and what is
            // stored locally.
            Ingresar(false);
            Pantalla.OrdenesPago pantalla = Mostrar(new Pantalla.OrdenesPago());
            Campo<ucClientes>(pantalla, "ucClientes1").SeleccionarCliente(101);
            DateTimePicker desde = Campo<DateTimePicker>(pantalla, "dtpFechaDesde"), hasta = Campo<DateTimePicker>(pantalla, "dtpFechaHasta");
            desde.Checked = hasta.Checked = true;
            // Only Desde is moved, to 90 days back, and Hasta keeps the value the screen gave it.
            desde.Value = DateTime.Today.AddDays(-90);

            // Responder presses the button and records every message box raised. An empty list
            // means the download raised no error.
            Dialogos dialogos = Dialogos.Responder(() => Campo<Button>(pantalla, "btnObtenerOPs").PerformClick());

            Assert.Empty(dialogos.Mensajes);
            List<OrdenPagoDTO> ordenes = ((IEnumerable<OrdenPagoDTO>)Campo<DataGridView>(pantalla, "dgvOrdenesPago").DataSource).ToList();
            // Server orders 3 and 1 come back in that order, and order 2 does not appear.
            Assert.Equal(new int?[] { 3, 1 }, ordenes.Select(o => o.OrdenPagoID_Externo));
            OrdenPagoDTO aprobada = ordenes[1];
            Assert.Equal("Aprobada", aprobada.EstadoDescripcion);
            Assert.Equal("0001-00000001", aprobada.ReciboNumeroCompleto);
            Assert.Equal("Rendida", aprobada.RendicionEstado);
            // The download also wrote the order's single value of 114000 into the local store.
            Assert.Equal(114000m, OrdenLocalGuardada(aprobada.OrdenPagoID).ValorOrdenPago.Single().Importe);
        }

        [FactBaseDatos]
        public void ArmarUnaOrdenDePago()
        {
            // Builds an order through the form itself: 38000 in cash is imputed to invoice
            // 0001-00001245, and the order is saved.
            Ingresar(false);
            OrdenPagoArmar armar = (OrdenPagoArmar)Mostrar(new OrdenPagoArmar(ClienteHelper.GetByID(101)));
            ucValorDetalle valores = Campo<ucValorDetalle>(armar, "ucValorDetalle1");
            // The Efectivo tab is selected before the cash control is written to.
            Campo<TabControl>(valores, "tabControl").SelectedTab = Campo<TabPage>(valores, "tabEfectivo");
            Campo<ucNumero>(valores, "ucImporteEfectivo").Text = "38000";
            Campo<Button>(valores, "btnAgregarEfectivo").PerformClick();
            DataGridView comprobantes = Campo<DataGridView>(armar, "dgvComprobantes");
            // The row is found through its bound DTO by invoice number, so the grid's row order
            // does not matter.
            int fila = comprobantes.Rows.Cast<DataGridViewRow>().First(r => ((OrdenPagoDetalleDTO)r.DataBoundItem).Numero == "0001-00001245").Index;
            // The Imputado cell is written directly, and DoEvents lets the grid's value-changed
            // handling run before saving.
            comprobantes.Rows[fila].Cells[Campo<DataGridViewColumn>(armar, "colImputado").Index].Value = true;
            Application.DoEvents();

            Dialogos dialogos = Dialogos.Responder(() => Campo<Button>(armar, "btnGuardar").PerformClick());

            Assert.Equal(new[] { "La orden de pago se guardó con éxito" }, dialogos.Mensajes);
            Assert.Equal(DialogResult.OK, armar.DialogResult);
            // The form's View field holds the view that was saved, with the new local id.
            OrdenPagoLocal orden = OrdenLocalGuardada(Campo<OrdenPagoArmadoView>(armar, "View").OrdenPago.OrdenPagoID);
            Assert.Equal("LO", orden.Estado);
            Assert.Equal(38000m, orden.ImporteAPagar);
            Assert.Equal(2000m, orden.Descuento);
            // The imputed amount is the cash plus the discount: 38000 + 2000 = 40000.
            Assert.Equal(40000m, orden.OrdenPagoDetalle.Single(d => d.Numero == "0001-00001245").Importe);
        }

        [FactBaseDatos]
        public void VerElDetalleDeUnaOrdenDePago()
        {
            // Opens the detail form of a saved unsent order and reads it without changing
            // anything.
            Ingresar(false);
            OrdenLocal(101, 30000m);
            Pantalla.OrdenesPago pantalla = Mostrar(new Pantalla.OrdenesPago());
            Campo<ucClientes>(pantalla, "ucClientes1").SeleccionarCliente(101);
            Campo<Button>(pantalla, "btnBuscar").PerformClick();
            Elegir(Campo<DataGridView>(pantalla, "dgvOrdenesPago"), 0);
            string estado = null, total = null;
            bool enviar = false;

            // The callback gets the detail form while it is shown. Its labels are read here
            // because the form is gone once the callback returns Cancel.
            new Dialogos(f =>
            {
                estado = Campo<Label>(f, "lblEstadoVal").Text;
                total = Campo<Label>(f, "lblTotalValoresVal").Text;
                enviar = Campo<Button>(f, "btnEnviar").Visible;
                return DialogResult.Cancel;
            }).Ejecutar(() => Campo<Button>(pantalla, "btnVer").PerformClick());

            Assert.Equal("LO", estado);
            // Formatted with the current culture, as the form formats its label.
            Assert.Equal(string.Format("{0:C}", 30000m), total);
            Assert.True(enviar);
        }

        [FactBaseDatos]
        public void ActualizarElEstadoDeUnaOrdenEnviada()
        {
            // The order is sent and then approved on the server directly. After that, Actualizar
            // on the screen must pull the approval and its new receipt into the local store.
            Ingresar(false);
            int id = OrdenLocal(101, 30000m);
            new OrdenPagoController(Globales.UsuarioLogueado).EnviarPendiente(id);
            // The salesperson's server row is looked up by email and passed to the server as the
            // approver.
            DataRow vendedor = servidor.UsuarioPorEmail("vendedor@example.com");
            // The external number only exists after sending; .Value throws if the send did not set
            // it.
            servidor.AprobarOrdenPago(vendedor, OrdenLocalGuardada(id).OrdenPagoID_Externo.Value);
            Pantalla.OrdenesPago pantalla = Mostrar(new Pantalla.OrdenesPago());
            Campo<ucClientes>(pantalla, "ucClientes1").SeleccionarCliente(101);
            Campo<Button>(pantalla, "btnBuscar").PerformClick();
            Elegir(Campo<DataGridView>(pantalla, "dgvOrdenesPago"), 0);

            Dialogos dialogos = Dialogos.Responder(() => Campo<Button>(pantalla, "btnActualizar").PerformClick());

            Assert.Equal(new[] { "La orden de pago se actualizó con éxito" }, dialogos.Mensajes);
            OrdenPagoDTO fila = Campo<OrdenPagoConsultaView>(pantalla, "View").OrdenesPago.Single();
            Assert.Equal("Aprobada", fila.EstadoDescripcion);
            // Receipts 1 and 2 already exist, so the receipt issued by this approval is number 3.
            Assert.Equal("0001-00000003", fila.ReciboNumeroCompleto);
            Assert.Equal(30000m, OrdenLocalGuardada(id).Recibo.Single().Importe);
        }

        [FactBaseDatos]
        public void EnviarUnaOrdenDePago()
        {
            // Sends a pending order from the screen. The OK passed to Responder answers the
            // confirmation box, which comes before the success message.
            Ingresar(false);
            int id = OrdenLocal(101, 30000m);
            Pantalla.OrdenesPago pantalla = Mostrar(new Pantalla.OrdenesPago());
            Campo<ucClientes>(pantalla, "ucClientes1").SeleccionarCliente(101);
            Campo<Button>(pantalla, "btnBuscar").PerformClick();
            Elegir(Campo<DataGridView>(pantalla, "dgvOrdenesPago"), 0);

            Dialogos dialogos = Dialogos.Responder(() => Campo<Button>(pantalla, "btnEnviar").PerformClick(), DialogResult.OK);

            Assert.Equal(new[] { "¿Confirma que desea enviar la orden de pago?", "La orden de pago se envió con éxito" }, dialogos.Mensajes);
            OrdenPagoLocal local = OrdenLocalGuardada(id);
            Assert.Equal("EN", local.Estado);
            // Rows.Find looks the sent order up by the server's number, which means the OrdenPago
            // table has a primary key.
            DataRow enviada = servidor.Tabla("OrdenPago").Rows.Find(local.OrdenPagoID_Externo);
            Assert.Equal(101, enviada["ClienteID"]);
            Assert.Equal(30000m, enviada["ImporteAPagar"]);
            Assert.Equal("cliente@example.com", enviada["UsuarioEnvio"]);
            // Exactly one value row on the server belongs to the order, and it is the cash value
            // ("EF") imputed by OrdenLocal.
            Assert.Equal("EF", servidor.Tabla("ValorOrdenPago").Rows.Cast<DataRow>().Single(v => Equals(v["OrdenPagoID"], local.OrdenPagoID_Externo))["Tipo"]);
        }

        [FactBaseDatos]
        public void AnularUnaOrdenEnviada()
        {
            // The order is sent first, since this test annuls an order that the server already
            // has.
            Ingresar(false);
            int id = OrdenLocal(101, 30000m);
            new OrdenPagoController(Globales.UsuarioLogueado).EnviarPendiente(id);
            Pantalla.OrdenesPago pantalla = Mostrar(new Pantalla.OrdenesPago());
            Campo<ucClientes>(pantalla, "ucClientes1").SeleccionarCliente(101);
            Campo<Button>(pantalla, "btnBuscar").PerformClick();
            Elegir(Campo<DataGridView>(pantalla, "dgvOrdenesPago"), 0);

            // The reason form is filled in, and its Aceptar click is queued with BeginInvoke, so
            // it runs from the form's own message loop after the callback returns. The OK that
            // follows answers the confirmation box.
            Dialogos dialogos = new Dialogos(nota =>
            {
                Campo<TextBox>(nota, "txtNota").Text = "Cheque rechazado";
                nota.BeginInvoke(new MethodInvoker(() => Campo<Button>(nota, "btnAceptar").PerformClick()));
                return DialogResult.None;
            }, DialogResult.OK).Ejecutar(() => Campo<Button>(pantalla, "btnAnular").PerformClick());

            // Exactly one form other than message boxes is shown: the one asking for the reason.
            Assert.Equal(new[] { "Motivo de la Anulación" }, dialogos.Formularios);
            Assert.Equal(new[] { "¿Confirma que desea anular la orden de pago?", "La orden de pago se anuló con éxito" }, dialogos.Mensajes);
            OrdenPagoLocal local = OrdenLocalGuardada(id);
            Assert.Equal("AN", local.Estado);
            // The reason typed in the form is stored in the server's Motivo column.
            Assert.Equal("Cheque rechazado", servidor.Tabla("OrdenPago").Rows.Find(local.OrdenPagoID_Externo)["Motivo"]);
        }

        [FactBaseDatos]
        public void EliminarUnaOrdenNoEnviada()
        {
            // Deletes an unsent order after confirmation. The grid, the order and all its related
            // rows must be gone.
            Ingresar(false);
            int id = OrdenLocal(101, 30000m);
            Pantalla.OrdenesPago pantalla = Mostrar(new Pantalla.OrdenesPago());
            Campo<ucClientes>(pantalla, "ucClientes1").SeleccionarCliente(101);
            Campo<Button>(pantalla, "btnBuscar").PerformClick();
            Elegir(Campo<DataGridView>(pantalla, "dgvOrdenesPago"), 0);

            Dialogos dialogos = Dialogos.Responder(() => Campo<Button>(pantalla, "btnBorrar").PerformClick(), DialogResult.OK);

            Assert.Equal(new[] { "¿Confirma que desea borrar la orden de pago seleccionada?" }, dialogos.Mensajes);
            Assert.Equal(0, Campo<DataGridView>(pantalla, "dgvOrdenesPago").RowCount);
            Assert.Null(OrdenLocalGuardada(id));
            // No value or detail rows may remain at all. This holds here because the test created
            // only this one order.
            using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                Assert.False(db.ValorOrdenPago.Any() || db.OrdenPagoDetalle.Any());
        }

        [FactBaseDatos]
        public void ImprimirElReciboProvisorio()
        {
            // The orders are downloaded through the controller first, so the local store holds the
            // approved order with its receipt.
            Usuario usuario = Ingresar(false);
            new OrdenPagoController(usuario).ObtenerOrdenesPago(DateTime.Today.AddDays(-90), DateTime.Today, 101);
            Pantalla.OrdenesPago pantalla = Mostrar(new Pantalla.OrdenesPago());
            Campo<ucClientes>(pantalla, "ucClientes1").SeleccionarCliente(101);
            Campo<Button>(pantalla, "btnBuscar").PerformClick();
            DataGridView grilla = Campo<DataGridView>(pantalla, "dgvOrdenesPago");
            // Single also asserts that exactly one listed order has a receipt number, and that row
            // is the one chosen.
            Elegir(grilla, grilla.Rows.Cast<DataGridViewRow>().Single(r => ((OrdenPagoDTO)r.DataBoundItem).ReciboNumero != null).Index);
            string archivo = Path.Combine(Entorno.CarpetaTemporal(), "recibo.pdf");

            // GuardarComo answers the screen's SaveFileDialog with the temporary path, so the PDF
            // is written where the test can read it.
            Dialogos dialogos = new Dialogos(Dialogos.GuardarComo(Campo<SaveFileDialog>(pantalla, "saveFileDialog1"), archivo)).Ejecutar(() => Campo<Button>(pantalla, "btnImprimirRecibo").PerformClick());

            Assert.Equal(new[] { "Guardar recibo provisorio" }, dialogos.Formularios);
            string recibo = Entorno.TextoPdf(archivo);
            Assert.Contains("0001-00000001", recibo);
            // The PDF text must contain the receipt number and the word "Cheque".
            Assert.Contains("Cheque", recibo);
        }

        [FactBaseDatos]
        public void CargarLosValoresDeCadaTipo()
        {
            // Adds one value of each of the six types through the form's tabs.
            Ingresar(false);
            OrdenPagoArmar armar = (OrdenPagoArmar)Mostrar(new OrdenPagoArmar(ClienteHelper.GetByID(101)));
            ucValorDetalle valores = Campo<ucValorDetalle>(armar, "ucValorDetalle1");
            TabControl pestanas = Campo<TabControl>(valores, "tabControl");
            // Selects tab "tab"+tipo, types the amount into "ucImporte"+tipo, runs the extra
            // filling, and clicks "btnAgregar"+tipo. Every value type must follow this control
            // naming for the helper to work.
            Action<string, string, Action> agregar = (tipo, importe, completar) =>
            {
                pestanas.SelectedTab = Campo<TabPage>(valores, "tab" + tipo);
                Campo<ucNumero>(valores, "ucImporte" + tipo).Text = importe;
                completar();
                Campo<Button>(valores, "btnAgregar" + tipo).PerformClick();
            };

            agregar("Cheque", "1000", () => { Campo<ucNumero>(valores, "ucBancoCheque").Text = "011"; Campo<ucNumero>(valores, "ucNumeroCheque").Text = "12345678"; });
            agregar("Deposito", "2000", () => { Campo<ucNumero>(valores, "ucBancoDeposito").Text = "007"; Campo<TextBox>(valores, "txtNumeroDeposito").Text = "D-1"; });
            agregar("Transferencia", "3000", () => { Campo<ucNumero>(valores, "ucBancoTransferencia").Text = "285"; Campo<TextBox>(valores, "txtNumeroTransferencia").Text = "T-1"; });
            agregar("Efectivo", "4000", () => { });
            // The retention uses the first entry of cboTipoRetencion.
            agregar("Retencion", "500", () => { Campo<TextBox>(valores, "txtNumeroRetencion").Text = "R-1"; Campo<ComboBox>(valores, "cboTipoRetencion").SelectedIndex = 0; });
            agregar("Compensacion", "600", () => { });

            List<ValorOrdenPagoDTO> cargados = Campo<OrdenPagoArmadoView>(armar, "View").Valores;
            // Values keep the order in which they were added, each stored under its two-letter
            // type code.
            Assert.Equal(new[] { "CH", "DE", "TR", "EF", "RE", "CO" }, cargados.Select(v => v.Tipo));
            // The fifth value, the retention, carries the note "[IVA]".
            Assert.Equal("[IVA]", cargados[4].Nota);
            Assert.Equal(6, Campo<DataGridView>(armar, "dgvValores").RowCount);
            // 1000 + 2000 + 3000 + 4000 + 500 + 600 = 11100.
            Assert.Equal(string.Format("{0:C}", 11100m), Campo<Label>(armar, "lblTotalValoresVal").Text);
        }

        [FactBaseDatos]
        public void UnValorSinImporteNoSeAgrega()
        {
            // Pressing Agregar with no amount shows one message and adds nothing.
            Ingresar(false);
            OrdenPagoArmar armar = (OrdenPagoArmar)Mostrar(new OrdenPagoArmar(ClienteHelper.GetByID(101)));
            ucValorDetalle valores = Campo<ucValorDetalle>(armar, "ucValorDetalle1");
            Campo<TabControl>(valores, "tabControl").SelectedTab = Campo<TabPage>(valores, "tabEfectivo");

            Dialogos dialogos = Dialogos.Responder(() => Campo<Button>(valores, "btnAgregarEfectivo").PerformClick());

            Assert.Equal(new[] { "El importe es requerido" }, dialogos.Mensajes);
            Assert.Empty(Campo<OrdenPagoArmadoView>(armar, "View").Valores);
        }

        [FactBaseDatos]
        public void UnChequeMasAntiguoQueLoAdmitidoNoSeAgrega()
        {
            // The cheque is dated 11 days back. The message names the date 10 days back as the
            // earliest accepted one, in dd/MM/yyyy format. No tab is selected here, because the
            // controls are written directly.
            Ingresar(false);
            OrdenPagoArmar armar = (OrdenPagoArmar)Mostrar(new OrdenPagoArmar(ClienteHelper.GetByID(101)));
            ucValorDetalle valores = Campo<ucValorDetalle>(armar, "ucValorDetalle1");
            Campo<ucNumero>(valores, "ucImporteCheque").Text = "1000";
            Campo<DateTimePicker>(valores, "dtpFechaCheque").Value = DateTime.Today.AddDays(-11);
            Campo<ucNumero>(valores, "ucBancoCheque").Text = "011";
            Campo<ucNumero>(valores, "ucNumeroCheque").Text = "12345678";

            Dialogos dialogos = Dialogos.Responder(() => Campo<Button>(valores, "btnAgregarCheque").PerformClick());

            Assert.Equal(new[] { "La fecha del cheque no puede ser anterior al " + DateTime.Today.AddDays(-10).ToString("dd/MM/yyyy") }, dialogos.Mensajes);
            Assert.Empty(Campo<OrdenPagoArmadoView>(armar, "View").Valores);
        }

        [FactBaseDatos]
        public void UnaOrdenSinValoresNoSeGuarda()
        {
            // The controller rejects a view with no values before anything reaches the local
            // store.
            Ingresar(false);
            OrdenPagoController controlador = new OrdenPagoController(Globales.UsuarioLogueado);
            OrdenPagoArmadoView vista = Vista<OrdenPagoArmadoView>(controlador.IniciarImputacion(ClienteHelper.GetByID(101)));

            BriletiaException error = Assert.Throws<BriletiaException>(() => controlador.Guardar(vista));

            Assert.Equal("El importe a pagar debe ser mayor a cero", error.Message);
            using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                Assert.False(db.OrdenPago.Any());
        }

        [FactBaseDatos]
        public void LaImputacionSuperaALosValoresSoloEnLaDiferenciaDeRedondeo()
        {
            // In manual mode, an imputation of 1001 against 1000 in cash cannot be saved, while
            // 1000.40 can. An excess of 1 is rejected and one of 0.40 is let through.
            Ingresar(false);
            OrdenPagoController controlador = new OrdenPagoController(Globales.UsuarioLogueado);
            OrdenPagoArmadoView vista = Vista<OrdenPagoArmadoView>(controlador.IniciarImputacion(ClienteHelper.GetByID(101)));
            vista.CriterioImputacion = OrdenPagoArmadoView.CRITERIO_IMPUTACION.MANUAL;
            // CambiarModoImputacion applies the criterion set on the line above and returns the
            // view to use from then on.
            vista = Vista<OrdenPagoArmadoView>(controlador.CambiarModoImputacion(vista));
            vista = Vista<OrdenPagoArmadoView>(controlador.AgregarValor(new ValorEfectivo { Importe = 1000m, Fecha = DateTime.Today, Banco = "", Numero = "" }, vista));
            OrdenPagoDetalleDTO factura = vista.Comprobantes.First(c => c.TipoComprobante == "FC");

            vista = Vista<OrdenPagoArmadoView>(controlador.ImputarManualmente(vista, factura, 0, 1001m));
            BriletiaException error = Assert.Throws<BriletiaException>(() => controlador.Guardar(vista));
            // The failed Guardar reassigned nothing, so the same view is imputed again with the
            // smaller amount.
            vista = Vista<OrdenPagoArmadoView>(controlador.ImputarManualmente(vista, factura, 0, 1000.40m));

            Assert.Equal("El total de valores es menor a la imputación realizada", error.Message);
            Assert.Equal(1000.40m, Vista<OrdenPagoArmadoView>(controlador.Guardar(vista)).OrdenPago.OrdenPagoDetalle.Single().Importe);
        }

        [FactBaseDatos]
        public void UnaOrdenConReciboYaNoSePuedeAnular()
        {
            // The downloaded order with server number 1 is approved. Annulling it must fail on the
            // server and leave it unchanged.
            Usuario usuario = Ingresar(false);
            OrdenPagoController controlador = new OrdenPagoController(usuario);
            controlador.ObtenerOrdenesPago(DateTime.Today.AddDays(-90), DateTime.Today, 101);
            int aprobada;
            using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                aprobada = db.OrdenPago.Single(o => o.OrdenPagoID_Externo == 1).OrdenPagoID;

            // The refusal arrives as a SoapException from the web service, and its text is in
            // Detail, not in Message.
            SoapException error = Assert.Throws<SoapException>(() => controlador.Anular(aprobada, "Error"));

            Assert.Equal("La orden de pago ya no se puede anular: está aprobada.", error.Detail.InnerText);
            Assert.Equal("AP", servidor.Tabla("OrdenPago").Rows.Find(1)["Estado"]);
        }

        // ---- Rendicion (salesperson vendedor@example.com of company 1) ----

        [FactBaseDatos]
        public void BuscarOrdenesDePagoParaAprobar()
        {
            // Logged in as the salesperson, the Rendicion screen lists the orders waiting for
            // approval.
            Ingresar(true);
            Pantalla.Rendicion pantalla = Mostrar(new Pantalla.Rendicion());

            Campo<Button>(pantalla, "btnBuscar").PerformClick();

            // Single asserts that the filtered list holds exactly one order: server order 3 for
            // 38000.
            OrdenPagoDTO orden = Campo<OrdenPagoPendientesView>(pantalla, "View").OrdenesPagoPendientesFiltradas.Single();
            Assert.Equal(1, Campo<DataGridView>(pantalla, "dgvOrdenesPago").RowCount);
            Assert.Equal(3, orden.OrdenPagoID);
            Assert.Equal("C-1001", orden.ClienteCodigo);
            Assert.Equal(38000m, orden.ImporteAPagar);
        }

        [FactBaseDatos]
        public void LasFechasDeLasOrdenesParaAprobarBuscanDiasEnteros()
        {
            // Approval search dates are also compared as whole days, whatever time the pickers
            // keep.
            Ingresar(true);
            Pantalla.Rendicion pantalla = Mostrar(new Pantalla.Rendicion());
            Campo<Button>(pantalla, "btnBuscar").PerformClick();
            DateTime envio = Campo<OrdenPagoPendientesView>(pantalla, "View").OrdenesPagoPendientesFiltradas.Single().FechaEnvio.Value;
            DateTimePicker dtpDesde = Campo<DateTimePicker>(pantalla, "dtpFechaDesde"), dtpHasta = Campo<DateTimePicker>(pantalla, "dtpFechaHasta");
            dtpDesde.Checked = dtpHasta.Checked = true;

            // the pickers keep a time of day: later than the sending on the Desde day, earlier on the Hasta day
            dtpDesde.Value = envio.AddHours(1);
            // With a send time of 15:00, for example, Desde is 16:00 and Hasta 14:00 on the same
            // day. A plain time comparison would drop the order, but the grid still shows it.
            dtpHasta.Value = envio.AddHours(-1);
            Campo<Button>(pantalla, "btnBuscar").PerformClick();
            Assert.Equal(1, Campo<DataGridView>(pantalla, "dgvOrdenesPago").RowCount);

            // sent the day after Hasta
            dtpDesde.Value = envio.AddDays(-1);
            // Desde is the day before the send and Hasta is 23:00 that same day, so the order sent
            // the next day is not listed.
            dtpHasta.Value = envio.AddDays(-1).Date.AddHours(23);
            Campo<Button>(pantalla, "btnBuscar").PerformClick();
            Assert.Equal(0, Campo<DataGridView>(pantalla, "dgvOrdenesPago").RowCount);
        }

        /// <summary>
        /// Searches, selects the first order and opens its detail. The OrdenPagoDetalle form gets
        /// the requested button clicked. Any other form shown is treated as the reason form, so its
        /// note is filled and Aceptar is clicked. The respuestas answer the message boxes in order.
        /// </summary>
        private Dialogos VerOrdenParaAprobar(Pantalla.Rendicion pantalla, string boton, params DialogResult[] respuestas)
        {
            Campo<Button>(pantalla, "btnBuscar").PerformClick();
            Elegir(Campo<DataGridView>(pantalla, "dgvOrdenesPago"), 0);
            return new Dialogos(f =>
            {
                if (f is OrdenPagoDetalle)
                    f.BeginInvoke(new MethodInvoker(() => Campo<Button>(f, boton).PerformClick()));
                else
                {
                    Campo<TextBox>(f, "txtNota").Text = "Falta el comprobante de la transferencia";
                    f.BeginInvoke(new MethodInvoker(() => Campo<Button>(f, "btnAceptar").PerformClick()));
                }
                return DialogResult.None;
            }, respuestas).Ejecutar(() => Campo<Button>(pantalla, "btnVer").PerformClick());
        }

        [FactBaseDatos]
        public void AprobarUnaOrdenDePago()
        {
            // Approving order 3 removes it from the pending grid and issues receipt 3 for its
            // 38000.
            Ingresar(true);
            Pantalla.Rendicion pantalla = Mostrar(new Pantalla.Rendicion());

            Dialogos dialogos = VerOrdenParaAprobar(pantalla, "btnAprobar", DialogResult.OK);

            Assert.Equal(new[] { "¿Confirma que desea aprobar la orden de pago?", "La orden de pago se aprobó con éxito" }, dialogos.Mensajes);
            Assert.Equal(0, Campo<DataGridView>(pantalla, "dgvOrdenesPago").RowCount);
            Assert.Equal("AP", servidor.Tabla("OrdenPago").Rows.Find(3)["Estado"]);
            DataRow recibo = servidor.Tabla("Recibo").Rows.Cast<DataRow>().Single(r => Equals(r["OrdenPagoID"], 3));
            Assert.Equal(3, recibo["Numero"]);
            Assert.Equal(38000m, recibo["Importe"]);
            // After approval, the imputed invoice's balance in the client's account on the server
            // is 45400.50.
            Assert.Equal(45400.50m, servidor.Tabla("CtaCteCliente").Rows.Cast<DataRow>().Single(m => Equals(m["Numero"], "0001-00001245"))["Saldo"]);
        }

        [FactBaseDatos]
        public void RechazarUnaOrdenDePago()
        {
            // Rejecting asks for a reason after the detail form, stores it on the order, and
            // issues no receipt.
            Ingresar(true);
            Pantalla.Rendicion pantalla = Mostrar(new Pantalla.Rendicion());

            Dialogos dialogos = VerOrdenParaAprobar(pantalla, "btnRechazar", DialogResult.OK);

            Assert.Equal(new[] { "Orden de pago", "Motivo del Rechazo" }, dialogos.Formularios);
            Assert.Equal(new[] { "¿Confirma que desea rechazar la orden de pago?", "La orden de pago se rechazó con éxito" }, dialogos.Mensajes);
            DataRow orden = servidor.Tabla("OrdenPago").Rows.Find(3);
            Assert.Equal("RE", orden["Estado"]);
            Assert.Equal("Falta el comprobante de la transferencia", orden["Motivo"]);
            Assert.False(servidor.Tabla("Recibo").Rows.Cast<DataRow>().Any(r => Equals(r["OrdenPagoID"], 3)));
        }

        [FactBaseDatos]
        public void InformarUnDeposito()
        {
            // Informs a deposit from the Rendicion screen through the deposit form, with the same
            // queued Aceptar click used for the other forms.
            Usuario usuario = Ingresar(true);
            Pantalla.Rendicion pantalla = Mostrar(new Pantalla.Rendicion());

            Dialogos dialogos = new Dialogos(deposito =>
            {
                Campo<ucNumero>(deposito, "ucImporte").Text = "15000";
                Campo<ucNumero>(deposito, "ucBanco").Text = "007";
                Campo<TextBox>(deposito, "txtNumero").Text = "DEP-1";
                deposito.BeginInvoke(new MethodInvoker(() => Campo<Button>(deposito, "btnAceptar").PerformClick()));
                return DialogResult.None;
            }).Ejecutar(() => Campo<Button>(pantalla, "btnInformarDeposito").PerformClick());

            Assert.Equal(new[] { "El depósito se informó con éxito" }, dialogos.Mensajes);
            // Exactly one unsettled deposit exists for the salesperson and company 1. Its date is
            // today because the form's date was left untouched.
            DataRow informado = servidor.DepositosSinRendir(servidor.UsuarioPorEmail(usuario.Email), 1).Single();
            Assert.Equal(15000m, informado["Importe"]);
            Assert.Equal("DEP-1", informado["Numero"]);
            Assert.Equal(DateTime.Today, informado["Fecha"]);
        }

        [FactBaseDatos]
        public void ArmarLaRendicion()
        {
            // A 20000 deposit is informed beforehand through the controller, so the settlement
            // form has one to tick.
            Usuario usuario = Ingresar(true);
            new RendicionController(usuario).InformarDeposito(new InformarDepositoView { EmpresaID = 1, Importe = 20000m, Fecha = DateTime.Today, Banco = "007", Numero = "DEP-2", Nota = "" });
            RendicionDetalle detalle = (RendicionDetalle)Mostrar(new RendicionDetalle());
            // Choosing company 1 loads its receipts and deposits. DoEvents lets the combo's change
            // handling finish before the grids are clicked.
            Campo<ComboBox>(detalle, "cboEmpresas").SelectedValue = 1;
            Application.DoEvents();

            // A click on column 0 of the first receipt row ticks it, which the Rendir check below
            // relies on. The deposit is ticked through its checkbox column.
            ClicCelda(Campo<DataGridView>(detalle, "dgvRecibos"), 0, 0);
            ClicCelda(Campo<DataGridView>(detalle, "dgvDepositos"), Campo<DataGridViewColumn>(detalle, "colDCheckbox").Index, 0);

            RendicionView vista = Campo<RendicionView>(detalle, "View");
            Assert.Equal("0001-00000002", vista.RecibosSinRendir.Single(r => r.Rendir).NumeroCompleto);
            Assert.Equal(23750m, vista.TotalRecibos);
            Assert.Equal(string.Format("{0:C}", 20000m), Campo<Label>(detalle, "lblDepositos").Text);
            // Cash to settle is the receipts minus the ticked deposits: 23750 − 20000 = 3750.
            Assert.Equal(string.Format("{0:C}", 3750m), Campo<Label>(detalle, "lblEfectivo").Text);
            Assert.True(Campo<Button>(detalle, "btnInformarDeposito").Visible);

            // Another deposit informed from here keeps the ticked one and its total.
            new Dialogos(deposito =>
            {
                Campo<ucNumero>(deposito, "ucImporte").Text = "1000";
                Campo<ucNumero>(deposito, "ucBanco").Text = "007";
                Campo<TextBox>(deposito, "txtNumero").Text = "DEP-3";
                deposito.BeginInvoke(new MethodInvoker(() => Campo<Button>(deposito, "btnAceptar").PerformClick()));
                return DialogResult.None;
            }).Ejecutar(() => Campo<Button>(detalle, "btnInformarDeposito").PerformClick());

            // The new 1000 deposit is listed but not ticked, so the deposit total and the cash
            // stay as they were.
            Assert.Equal(2, vista.DepositosInformados.Count);
            Assert.Equal(string.Format("{0:C}", 20000m), Campo<Label>(detalle, "lblDepositos").Text);
            Assert.Equal(string.Format("{0:C}", 3750m), Campo<Label>(detalle, "lblEfectivo").Text);

            // a second receipt of the same order: its cash counts once
            servidor.Tabla("Recibo").Rows.Add(3, 3, 1, 23750m, new DateTime(2025, 6, 27), 2, 2, null, null);
            // A new form is opened so the extra receipt added on the server is loaded, and both
            // receipt rows are ticked.
            detalle = (RendicionDetalle)Mostrar(new RendicionDetalle());
            Campo<ComboBox>(detalle, "cboEmpresas").SelectedValue = 1;
            Application.DoEvents();
            ClicCelda(Campo<DataGridView>(detalle, "dgvRecibos"), 0, 0);
            ClicCelda(Campo<DataGridView>(detalle, "dgvRecibos"), 0, 1);
            // Both receipts hold 23750 from the same order. Counting each would give 47500, but
            // the cash is taken once.
            Assert.Equal(23750m, Campo<RendicionView>(detalle, "View").TotalEfectivoRecibos);
        }

        [FactBaseDatos]
        public void GenerarLaRendicion()
        {
            // Generates a settlement from the first receipt with dispatch number CA-1. The
            // confirmation is answered OK, and the save dialog "Guardar rendición" is shown before
            // the form closes with OK.
            Ingresar(true);
            RendicionDetalle detalle = (RendicionDetalle)Mostrar(new RendicionDetalle());
            Campo<ComboBox>(detalle, "cboEmpresas").SelectedValue = 1;
            Application.DoEvents();
            ClicCelda(Campo<DataGridView>(detalle, "dgvRecibos"), 0, 0);
            Campo<TextBox>(detalle, "txtNumeroEnvio").Text = "CA-1";

            Dialogos dialogos = Dialogos.Responder(() => Campo<Button>(detalle, "btnGenerar").PerformClick(), DialogResult.OK);

            Assert.Equal(new[] { "¿Confirma que desea generar la rendición?", "La rendición se generó correctamente" }, dialogos.Mensajes);
            Assert.Equal(new[] { "Guardar rendición" }, dialogos.Formularios);
            Assert.Equal(DialogResult.OK, detalle.DialogResult);
            // The server already holds settlement 1, so the new one is number 2. It carries the
            // receipt's 23750 as cash, and receipt 2 now points to it.
            DataRow rendicion = servidor.Tabla("Rendicion").Rows.Find(2);
            Assert.Equal(23750m, rendicion["Efectivo"]);
            Assert.Equal("CA-1", rendicion["Despacho"]);
            Assert.Equal(2, servidor.Tabla("Recibo").Rows.Find(2)["RendicionID"]);
        }

        [FactBaseDatos]
        public void NoSeRindeSinRecibosElegidos()
        {
            // With no receipt ticked, the confirmation is still asked, then an error message
            // follows, and the server keeps its single settlement.
            Ingresar(true);
            RendicionDetalle detalle = (RendicionDetalle)Mostrar(new RendicionDetalle());
            Campo<ComboBox>(detalle, "cboEmpresas").SelectedValue = 1;
            Application.DoEvents();

            Dialogos dialogos = Dialogos.Responder(() => Campo<Button>(detalle, "btnGenerar").PerformClick(), DialogResult.OK);

            Assert.Equal(new[] { "¿Confirma que desea generar la rendición?", "No hay recibos seleccionados para rendir" }, dialogos.Mensajes);
            Assert.Equal(1, servidor.Tabla("Rendicion").Rows.Count);
        }

        /// <summary>
        /// Opens the settlement query, searches with the screen's default filters and selects the
        /// first row, as the three tests below need.
        /// </summary>
        private RendicionConsulta ConsultarRendiciones()
        {
            RendicionConsulta consulta = (RendicionConsulta)Mostrar(new RendicionConsulta());
            Campo<Button>(consulta, "btnBuscar").PerformClick();
            Elegir(Campo<DataGridView>(consulta, "dgvRendiciones"), 0);
            return consulta;
        }

        [FactBaseDatos]
        public void ConsultarLasRendicionesEnviadas()
        {
            // The salesperson sees one settlement: number 1, with dispatch number CA-000123.
            Ingresar(true);

            RendicionConsulta consulta = ConsultarRendiciones();

            DataTable rendiciones = Campo<RendicionConsultaView>(consulta, "MyView").Rendiciones;
            Assert.Equal(1, rendiciones.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(rendiciones.Rows[0]["Numero"]));
            // The Total column holds a double, so a decimal 114000 would not compare equal here.
            Assert.Equal(114000d, rendiciones.Rows[0]["Total"]);
            Assert.Equal("CA-000123", rendiciones.Rows[0]["Despacho"]);
            Assert.True(Campo<Button>(consulta, "btnModificarDespacho").Enabled);
        }

        [FactBaseDatos]
        public void DescargarElPdfDeUnaRendicion()
        {
            // Downloads the selected settlement as a PDF through the answered save dialog.
            Ingresar(true);
            RendicionConsulta consulta = ConsultarRendiciones();
            string archivo = Path.Combine(Entorno.CarpetaTemporal(), "rendicion.pdf");

            Dialogos dialogos = new Dialogos(Dialogos.GuardarComo(Campo<SaveFileDialog>(consulta, "saveFileDialog"), archivo)).Ejecutar(() => Campo<Button>(consulta, "btnDescargar").PerformClick());

            Assert.Equal(new[] { "Guardar rendición" }, dialogos.Formularios);
            string rendicion = Entorno.TextoPdf(archivo);
            // The settlement number appears in the PDF padded to ten digits.
            Assert.Contains("0000000001", rendicion);
            Assert.Contains("CA-000123", rendicion);
        }

        [FactBaseDatos]
        public void CambiarElNumeroDeDespacho()
        {
            // Modificar shows the dispatch panel. After the confirmed update, the panel hides and
            // both the grid's DataTable and the server row carry the new number.
            Ingresar(true);
            RendicionConsulta consulta = ConsultarRendiciones();
            Campo<Button>(consulta, "btnModificarDespacho").PerformClick();
            Campo<TextBox>(consulta, "txtNumeroDespacho").Text = "CA-000999";

            Dialogos dialogos = Dialogos.Responder(() => Campo<Button>(consulta, "btnActualizarDespacho").PerformClick(), DialogResult.OK);

            Assert.Equal(new[] { "¿Confirma que desea actualizar el número de despacho?" }, dialogos.Mensajes);
            Assert.Equal("CA-000999", Campo<RendicionConsultaView>(consulta, "MyView").Rendiciones.Rows[0]["Despacho"]);
            Assert.False(Campo<Panel>(consulta, "pnlActualizarDespacho").Visible);
            Assert.Equal("CA-000999", servidor.Tabla("Rendicion").Rows.Find(1)["Despacho"]);
        }
    }
}
