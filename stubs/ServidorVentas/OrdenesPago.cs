// Stand-in for the payment order operations of the remote services (older operations, which send usuarioID + email):
// a customer or salesperson sends a payment order built on the client (NuevaOrdenPago), reads it back (ObtenerOrdenPago,
// ObtenerOrdenes), may cancel it while no receipt exists (AnularOrdenPago); the salesperson of the client approves it, which
// issues the provisional receipt and applies the order to the current account, or rejects it (ObtenerOrdenesPagoParaAprobar,
// AprobarOrdenPago, RechazarOrdenPago); the receipt is given as a PDF (ObtenerReciboEnPDF). Settlements: Rendiciones.cs.
//
// Tables (seed: Datos/OrdenesPago.xml; the columns the client knows keep the names of its local tables, Model/JALTATOR.sql):
//   OrdenPago         OrdenPagoID (key: the client's OrdenPagoID_Externo), ClienteID, ImporteAPagar (= the sum of its values),
//                     Descuento, Nota, Estado, FechaEnvio, UsuarioEnvio (the sender's email); server only: UsuarioID (the
//                     sender), Motivo (why it was cancelled or rejected). Estado: "EN" sent (awaiting approval), "AP" approved
//                     (it has its receipt), "RE" rejected, "AN" cancelled by its sender ("LO" is the client's own, never sent).
//   OrdenPagoDetalle  OrdenPagoDetalleID, OrdenPagoID, Importe (imputed), Numero, TipoComprobante, CodigoComprobante, Fecha,
//                     TotalComprobante, Descuento (%): the vouchers of CtaCteCliente the order pays; approval lowers their Saldo.
//   ValorOrdenPago    ValorOrdenPagoID, OrdenPagoID (null for a reported deposit), Importe, Numero, Fecha, Tipo ("CH" cheque,
//                     "DE" deposit, "TR" transfer, "EF" cash, "RE" withholding, "CO" offset), Nota, Banco, ChequePropio, CUIT;
//                     server only, for the deposits a salesperson reports (InformarDepositoPorEmpresa): UsuarioID, EmpresaID,
//                     RendicionID (the settlement that took it).
//   Recibo            ReciboID, Numero (per Sucursal), Sucursal, Importe, FechaEmision, UsuarioID_Emision (the salesperson who
//                     approved), OrdenPagoID, RendicionID (the settlement that took it, null while unsettled), ReciboID_SYNC.
//   Rendicion         see Rendiciones.cs.
// The seed is written as of FechaSemilla (CuentaCorriente.cs) and moved to today at start, as the account movements are:
//   order 1 (client 101, sent by cliente@example.com) approved, receipt 0001-00000001, settled in settlement 1;
//   order 2 (client 102, sent by vendedor@example.com) approved, receipt 0001-00000002 (cash) not yet settled;
//   order 3 (client 101, sent by cliente@example.com) awaiting the approval of vendedor@example.com.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json.Linq;

namespace ServidorVentas
{
    public partial class Servidor
    {
        private static readonly string[] TiposDeValor = { "CH", "DE", "TR", "EF", "RE", "CO" };

        private void RegistrarOrdenesPago()
        {
            TimeSpan corrimiento = DateTime.Today - FechaSemilla;
            foreach (var fechas in new[] { new[] { "OrdenPago", "FechaEnvio" }, new[] { "OrdenPagoDetalle", "Fecha" }, new[] { "ValorOrdenPago", "Fecha" },
                new[] { "Recibo", "FechaEmision" }, new[] { "Rendicion", "Fecha" } })
                foreach (DataRow fila in Tabla(fechas[0]).Rows)
                    if (fila[fechas[1]] != DBNull.Value)
                        fila[fechas[1]] = fila.Field<DateTime>(fechas[1]) + corrimiento;
            Base.AcceptChanges();

            Registrar("Ventas", "NuevaOrdenPago", p => Json(OrdenJson(NuevaOrdenPago(UsuarioOrdenes(p), p.Texto("ordenPago")))));
            Registrar("Ventas", "ObtenerOrdenPago", p => Json(OrdenJson(OrdenDelUsuario(UsuarioOrdenes(p), p.Entero("ordenPagoID")))));
            Registrar("Ventas", "ObtenerOrdenes", p => Json(OrdenesDelCliente(UsuarioOrdenes(p), p.Fecha("desde").Value, p.Fecha("hasta").Value, p.Entero("clienteid")).Select(OrdenJson)));
            Registrar("Ventas", "AnularOrdenPago", p => Json(OrdenJson(AnularOrdenPago(UsuarioOrdenes(p), p.Entero("ordenPagoID"), p.Texto("motivo")))));
            Registrar("Ventas", "ObtenerOrdenesPagoParaAprobar", p => Json(OrdenesParaAprobar(UsuarioOrdenes(p)).Select(OrdenJson)));
            Registrar("Ventas", "AprobarOrdenPago", p => Json(OrdenJson(AprobarOrdenPago(UsuarioOrdenes(p), p.Entero("ordenPagoID")))));
            Registrar("Ventas", "RechazarOrdenPago", p => Json(OrdenJson(RechazarOrdenPago(UsuarioOrdenes(p), p.Entero("ordenPagoID"), p.Texto("motivo")))));
            Registrar("Ventas", "ObtenerReciboEnPDF", p => Compression.Compress(ReciboEnPdf(OrdenDelUsuario(UsuarioOrdenes(p), p.Entero("ordenPagoID")))));
        }

        private DataRow UsuarioOrdenes(Peticion p)
        {
            DataRow usuario = UsuarioPorId(p.Entero("usuarioID"), p.Texto("email"));
            if (usuario == null)
                throw new FallaSoap("Usuario inexistente: " + p.Texto("usuarioID") + " " + p.Texto("email"), null, "El usuario no está registrado.");
            return usuario;
        }

        /// <summary>The clients of the salesperson records of a user (not those it registered as a customer).</summary>
        private HashSet<int> ClientesDelVendedor(DataRow usuario)
        {
            HashSet<int> vendedores = new HashSet<int>(Tabla("UsuarioVendedor").AsEnumerable().Where(r => r.Field<int>("UsuarioID") == usuario.Field<int>("UsuarioID")).Select(r => r.Field<int>("VendedorID")));
            return new HashSet<int>(Tabla("Cliente").AsEnumerable().Where(c => c["VendedorID"] != DBNull.Value && vendedores.Contains(c.Field<int>("VendedorID"))).Select(c => c.Field<int>("ClienteID")));
        }

        /// <summary>An order the user sent or of one of the user's clients; any other is a fault.</summary>
        public DataRow OrdenDelUsuario(DataRow usuario, int ordenPagoID)
        {
            DataRow orden = Tabla("OrdenPago").Rows.Find(ordenPagoID);
            if (orden == null || (orden.Field<int>("UsuarioID") != usuario.Field<int>("UsuarioID")
                && !ClientesDelUsuario(usuario.Field<int>("UsuarioID")).Any(c => c.Field<int>("ClienteID") == orden.Field<int>("ClienteID"))))
                throw new FallaSoap("Orden de pago inexistente o ajena: " + ordenPagoID, null, "No se encontró la orden de pago " + ordenPagoID + ".");
            return orden;
        }

        private IEnumerable<DataRow> Hijas(string tabla, int ordenPagoID)
        {
            return Tabla(tabla).AsEnumerable().Where(r => r.Field<int?>("OrdenPagoID") == ordenPagoID).OrderBy(r => r[0]);
        }

        private DataRow ReciboDeOrden(int ordenPagoID)
        {
            return Hijas("Recibo", ordenPagoID).FirstOrDefault();
        }

        /// <summary>A row as a JSON object in the client's columns (DBNull as null).</summary>
        private static Dictionary<string, object> Objeto(DataRow fila, params string[] columnasDelServidor)
        {
            Dictionary<string, object> objeto = new Dictionary<string, object>();
            foreach (DataColumn c in fila.Table.Columns)
                if (!columnasDelServidor.Contains(c.ColumnName))
                    objeto[c.ColumnName] = fila[c] == DBNull.Value ? null : fila[c];
            return objeto;
        }

        private static Dictionary<string, object> ValorJson(DataRow valor)
        {
            Dictionary<string, object> objeto = Objeto(valor, "UsuarioID", "EmpresaID", "RendicionID");
            objeto["OrdenPagoID"] = valor.Field<int?>("OrdenPagoID") ?? 0;
            return objeto;
        }

        /// <summary>An order as the client reads it (EF.OrdenPago, or OrdenPagoDTO with the receipt number): its vouchers, values and receipt.</summary>
        private Dictionary<string, object> OrdenJson(DataRow orden)
        {
            int id = orden.Field<int>("OrdenPagoID");
            DataRow recibo = ReciboDeOrden(id);
            Dictionary<string, object> objeto = Objeto(orden, "UsuarioID", "Motivo");
            objeto["OrdenPagoDetalle"] = Hijas("OrdenPagoDetalle", id).Select(d => Objeto(d)).ToList();
            objeto["ValorOrdenPago"] = Hijas("ValorOrdenPago", id).Select(ValorJson).ToList();
            objeto["Recibo"] = recibo == null ? new List<Dictionary<string, object>>() : new List<Dictionary<string, object>> { Objeto(recibo) };
            objeto["ReciboNumero"] = recibo == null ? null : recibo["Numero"];
            objeto["ReciboSucursal"] = recibo == null ? null : recibo["Sucursal"];
            return objeto;
        }

        /// <summary>
        /// Stores a payment order sent by the client (the JSON of its local order with details and values) as sent ("EN"): the
        /// client must be one of the user's, the values must be known kinds with amounts above zero, and each voucher paid must
        /// be one of the client's with at least the amount imputed as balance. The amount to pay is the sum of the values.
        /// </summary>
        public DataRow NuevaOrdenPago(DataRow usuario, string json)
        {
            JObject op = JObject.Parse(json ?? "{}");
            int clienteID = (int?)op["ClienteID"] ?? 0;
            if (!ClientesDelUsuario(usuario.Field<int>("UsuarioID")).Any(c => c.Field<int>("ClienteID") == clienteID))
                throw new FallaSoap("Cliente ajeno al usuario: " + clienteID, null, "El cliente no está entre los suyos.");
            JArray valores = op["ValorOrdenPago"] as JArray ?? new JArray();
            if (valores.Count == 0)
                throw new FallaSoap("Orden de pago sin valores", null, "La orden de pago no tiene valores.");
            foreach (JToken v in valores)
            {
                if (!TiposDeValor.Contains((string)v["Tipo"]))
                    throw new FallaSoap("Tipo de valor desconocido: " + (string)v["Tipo"], null, "El tipo de valor " + (string)v["Tipo"] + " no es admitido.");
                if (((decimal?)v["Importe"] ?? 0) <= 0)
                    throw new FallaSoap("Valor sin importe", null, "El importe de cada valor debe ser mayor a cero.");
            }
            JArray detalles = op["OrdenPagoDetalle"] as JArray ?? new JArray();
            foreach (JToken d in detalles)
            {
                DataRow comprobante = Comprobante(clienteID, (string)d["TipoComprobante"], (string)d["Numero"], (string)d["CodigoComprobante"]);
                decimal importe = (decimal?)d["Importe"] ?? 0;
                if (comprobante == null || Math.Abs(importe) > Math.Abs(comprobante.Field<decimal?>("Saldo") ?? 0))
                    throw new FallaSoap("Comprobante sin saldo: " + (string)d["TipoComprobante"] + " " + (string)d["Numero"], null,
                        "El comprobante " + (string)d["TipoComprobante"] + " " + (string)d["Numero"] + " no tiene saldo suficiente para la imputación.");
            }

            int id = NuevoId("OrdenPago");
            DataRow orden = Tabla("OrdenPago").Rows.Add(id, clienteID, valores.Sum(v => (decimal)v["Importe"]), (decimal?)op["Descuento"] ?? 0, (string)op["Nota"],
                "EN", DateTime.Now, usuario["Email"], usuario["UsuarioID"], null);
            foreach (JToken d in detalles)
                Tabla("OrdenPagoDetalle").Rows.Add(NuevoId("OrdenPagoDetalle"), id, (decimal)d["Importe"], (string)d["Numero"], (string)d["TipoComprobante"],
                    (string)d["CodigoComprobante"], (DateTime?)d["Fecha"] ?? DateTime.Today, (decimal?)d["TotalComprobante"], (decimal?)d["Descuento"]);
            foreach (JToken v in valores)
                Tabla("ValorOrdenPago").Rows.Add(NuevoId("ValorOrdenPago"), id, (decimal)v["Importe"], (string)v["Numero"], (DateTime?)v["Fecha"], (string)v["Tipo"],
                    (string)v["Nota"], (string)v["Banco"], (string)v["ChequePropio"], (string)v["CUIT"], null, null, null);
            Base.AcceptChanges();
            return orden;
        }

        private DataRow Comprobante(int clienteID, string tipo, string numero, string codigo)
        {
            return Tabla("CtaCteCliente").AsEnumerable().FirstOrDefault(m => m.Field<int?>("ClienteID") == clienteID && m.Field<string>("TipoComprobante") == tipo
                && m.Field<string>("Numero") == numero && m.Field<string>("CodigoComprobante") == codigo);
        }

        /// <summary>The orders of one of the user's clients sent between the days of desde and hasta.</summary>
        public List<DataRow> OrdenesDelCliente(DataRow usuario, DateTime desde, DateTime hasta, int clienteID)
        {
            if (!ClientesDelUsuario(usuario.Field<int>("UsuarioID")).Any(c => c.Field<int>("ClienteID") == clienteID))
                throw new FallaSoap("Cliente ajeno al usuario: " + clienteID, null, "El cliente no está entre los suyos.");
            return Tabla("OrdenPago").AsEnumerable().Where(o => o.Field<int>("ClienteID") == clienteID
                && o.Field<DateTime>("FechaEnvio").Date >= desde.Date && o.Field<DateTime>("FechaEnvio").Date <= hasta.Date)
                .OrderBy(o => o.Field<int>("OrdenPagoID")).ToList();
        }

        /// <summary>The sender cancels a sent order that has no receipt yet.</summary>
        public DataRow AnularOrdenPago(DataRow usuario, int ordenPagoID, string motivo)
        {
            DataRow orden = OrdenDelUsuario(usuario, ordenPagoID);
            if (orden.Field<int>("UsuarioID") != usuario.Field<int>("UsuarioID"))
                throw new FallaSoap("Orden de pago de otro usuario: " + ordenPagoID, null, "Solo puede anular la orden de pago el usuario que la envió.");
            if (orden.Field<string>("Estado") != "EN" || ReciboDeOrden(ordenPagoID) != null)
                throw new FallaSoap("Orden de pago no anulable: " + ordenPagoID, null, "La orden de pago ya no se puede anular: está " + NombreEstado(orden.Field<string>("Estado")) + ".");
            orden["Estado"] = "AN";
            orden["Motivo"] = motivo;
            Base.AcceptChanges();
            return orden;
        }

        private static string NombreEstado(string estado)
        {
            switch (estado)
            {
                case "AP": return "aprobada";
                case "RE": return "rechazada";
                case "AN": return "anulada";
                default: return "enviada";
            }
        }

        /// <summary>The sent orders of the clients of the user's salesperson records, awaiting approval.</summary>
        public List<DataRow> OrdenesParaAprobar(DataRow usuario)
        {
            HashSet<int> clientes = ClientesDelVendedor(usuario);
            return Tabla("OrdenPago").AsEnumerable().Where(o => o.Field<string>("Estado") == "EN" && clientes.Contains(o.Field<int>("ClienteID")))
                .OrderBy(o => o.Field<DateTime>("FechaEnvio")).ToList();
        }

        private DataRow OrdenParaAprobar(DataRow usuario, int ordenPagoID)
        {
            DataRow orden = OrdenDelUsuario(usuario, ordenPagoID);
            if (!ClientesDelVendedor(usuario).Contains(orden.Field<int>("ClienteID")))
                throw new FallaSoap("El usuario no es el vendedor del cliente: " + ordenPagoID, null, "Solo el vendedor del cliente puede aprobar o rechazar la orden de pago.");
            if (orden.Field<string>("Estado") != "EN")
                throw new FallaSoap("Orden de pago no pendiente: " + ordenPagoID, null, "La orden de pago no está pendiente de aprobación: está " + NombreEstado(orden.Field<string>("Estado")) + ".");
            return orden;
        }

        /// <summary>
        /// The salesperson approves: the order becomes "AP", its provisional receipt is issued (the next number of branch 1, for
        /// the amount of the order) and the amounts imputed lower the balance of the vouchers it pays (never past zero).
        /// </summary>
        public DataRow AprobarOrdenPago(DataRow usuario, int ordenPagoID)
        {
            DataRow orden = OrdenParaAprobar(usuario, ordenPagoID);
            orden["Estado"] = "AP";
            const int sucursal = 1;
            int numero = Tabla("Recibo").AsEnumerable().Where(r => r.Field<int>("Sucursal") == sucursal).Select(r => r.Field<int>("Numero")).DefaultIfEmpty(0).Max() + 1;
            Tabla("Recibo").Rows.Add(NuevoId("Recibo"), numero, sucursal, orden["ImporteAPagar"], DateTime.Now, usuario["UsuarioID"], ordenPagoID, null, null);
            foreach (DataRow d in Hijas("OrdenPagoDetalle", ordenPagoID))
            {
                DataRow comprobante = Comprobante(orden.Field<int>("ClienteID"), d.Field<string>("TipoComprobante"), d.Field<string>("Numero"), d.Field<string>("CodigoComprobante"));
                if (comprobante == null)
                    continue;
                decimal saldo = comprobante.Field<decimal?>("Saldo") ?? 0;
                decimal nuevo = saldo - d.Field<decimal>("Importe");
                comprobante["Saldo"] = Math.Sign(nuevo) == Math.Sign(saldo) ? nuevo : 0;
            }
            Base.AcceptChanges();
            return orden;
        }

        /// <summary>The salesperson rejects a sent order, giving the reason.</summary>
        public DataRow RechazarOrdenPago(DataRow usuario, int ordenPagoID, string motivo)
        {
            DataRow orden = OrdenParaAprobar(usuario, ordenPagoID);
            orden["Estado"] = "RE";
            orden["Motivo"] = motivo;
            Base.AcceptChanges();
            return orden;
        }

        private static readonly Font Titulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14);
        private static readonly Font Negrita = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 9);
        private static readonly Font Normal = FontFactory.GetFont(FontFactory.HELVETICA, 9);
        /// <summary>Amounts and dates of the documents are written the Argentine way, whatever the culture the server runs in.</summary>
        private static readonly CultureInfo Formato = CultureInfo.GetCultureInfo("es-AR");

        /// <summary>A PDF document written with iTextSharp (A4), as bytes.</summary>
        private static byte[] Pdf(Action<Document> contenido)
        {
            using (MemoryStream salida = new MemoryStream())
            {
                Document documento = new Document(PageSize.A4, 40, 40, 40, 40);
                PdfWriter.GetInstance(documento, salida);
                documento.Open();
                contenido(documento);
                documento.Close();
                return salida.ToArray();
            }
        }

        private static Paragraph Parrafo(string texto, Font fuente)
        {
            return new Paragraph(texto, fuente) { SpacingAfter = 4 };
        }

        /// <summary>A table with a bold header row; numbers (decimal) right-aligned as money.</summary>
        private static PdfPTable TablaPdf(string[] titulos, IEnumerable<object[]> filas)
        {
            PdfPTable tabla = new PdfPTable(titulos.Length) { WidthPercentage = 100, SpacingBefore = 4, SpacingAfter = 8 };
            foreach (string t in titulos)
                tabla.AddCell(new PdfPCell(new Phrase(t, Negrita)) { GrayFill = 0.9f });
            foreach (object[] fila in filas)
                foreach (object celda in fila)
                    tabla.AddCell(new PdfPCell(new Phrase(celda is decimal ? ((decimal)celda).ToString("N2", Formato) : celda is DateTime ? ((DateTime)celda).ToString("dd/MM/yyyy", Formato) : Convert.ToString(celda, Formato), Normal))
                    { HorizontalAlignment = celda is decimal ? Element.ALIGN_RIGHT : Element.ALIGN_LEFT });
            return tabla;
        }

        private static string NombreValor(string tipo)
        {
            switch (tipo)
            {
                case "CH": return "Cheque";
                case "DE": return "Depósito";
                case "TR": return "Transferencia";
                case "EF": return "Efectivo";
                case "RE": return "Retención";
                case "CO": return "Compensación";
                default: return tipo;
            }
        }

        private static string NumeroRecibo(DataRow recibo)
        {
            return recibo.Field<int>("Sucursal").ToString("0000") + "-" + recibo.Field<int>("Numero").ToString("00000000");
        }

        /// <summary>The provisional receipt of an approved order, from the stored order: client, vouchers paid, values, totals.</summary>
        public byte[] ReciboEnPdf(DataRow orden)
        {
            int id = orden.Field<int>("OrdenPagoID");
            DataRow recibo = ReciboDeOrden(id);
            if (recibo == null)
                throw new FallaSoap("Orden de pago sin recibo: " + id, null, "La orden de pago " + id + " no tiene generado el recibo provisorio.");
            DataRow cliente = Tabla("Cliente").Rows.Find(orden["ClienteID"]);
            DataRow empresa = Tabla("Empresa").Rows.Find(cliente["EmpresaID"]);
            DataRow emisor = Tabla("Usuario").Rows.Find(recibo["UsuarioID_Emision"]);
            List<DataRow> detalles = Hijas("OrdenPagoDetalle", id).ToList();
            return Pdf(doc =>
            {
                doc.Add(Parrafo(empresa.Field<string>("Nombre"), Titulo));
                doc.Add(Parrafo("Recibo provisorio N° " + NumeroRecibo(recibo), Titulo));
                doc.Add(Parrafo("Fecha: " + recibo.Field<DateTime>("FechaEmision").ToString("dd/MM/yyyy", Formato) + "    Orden de pago N° " + id
                    + " enviada el " + orden.Field<DateTime>("FechaEnvio").ToString("dd/MM/yyyy", Formato) + " por " + orden.Field<string>("UsuarioEnvio"), Normal));
                doc.Add(Parrafo("Cliente: " + cliente.Field<string>("Codigo") + " - " + cliente.Field<string>("RazonSocial") + "    CUIT " + cliente.Field<string>("CUIT"), Normal));
                doc.Add(Parrafo("Comprobantes cancelados", Negrita));
                doc.Add(TablaPdf(new[] { "Comprobante", "Número", "Fecha", "Descuento %", "Importe" },
                    detalles.Select(d => new object[] { d.Field<string>("TipoComprobante"), d.Field<string>("Numero"), d.Field<DateTime>("Fecha"), d.Field<decimal?>("Descuento") ?? 0, d.Field<decimal>("Importe") })));
                doc.Add(Parrafo("Valores recibidos", Negrita));
                doc.Add(TablaPdf(new[] { "Valor", "Banco", "Número", "Fecha", "Nota", "Importe" },
                    Hijas("ValorOrdenPago", id).Select(v => new object[] { NombreValor(v.Field<string>("Tipo")), v.Field<string>("Banco"), v.Field<string>("Numero"), v["Fecha"] == DBNull.Value ? null : (object)v.Field<DateTime>("Fecha"), v.Field<string>("Nota"), v.Field<decimal>("Importe") })));
                decimal imputado = detalles.Sum(d => d.Field<decimal>("Importe"));
                doc.Add(Parrafo("Total imputado: " + imputado.ToString("N2", Formato) + "    Descuento: " + orden.Field<decimal>("Descuento").ToString("N2", Formato)
                    + "    Total recibido: " + recibo.Field<decimal>("Importe").ToString("N2", Formato), Negrita));
                if (!string.IsNullOrEmpty(orden.Field<string>("Nota")))
                    doc.Add(Parrafo("Nota: " + orden.Field<string>("Nota"), Normal));
                doc.Add(Parrafo("Emitido por " + emisor.Field<string>("Nombre") + " " + emisor.Field<string>("Apellido") + ". Recibo provisorio: no válido como comprobante fiscal.", Normal));
            });
        }
    }
}
