// Stand-in for the order operations of the remote Ventas service: an order sent by the client is kept once per PedidoGUID
// and given its number and state; the orders of a user's clients are downloaded; the availability of the cart lines (by
// their queries) and of an order's items is worked out from the stock. Everything is read from and written to the store.
//
// Tables (seed: Datos/Pedidos.xml, merged into the store after Base.xml; columns as the client's local tables, Model/JALTATOR.sql):
//   Pedido           PedidoID (key: the server's order number, the client's PedidoID_Externo), PedidoGUID (text, unique: the
//                    client's own id of the order), TipoPedidoID, Fecha, Nota, Estado ("10" Pendiente: received, in the
//                    client's current account; "20" Procesado; "30" Despachado; "40" Finalizado), ClienteID, FechaEnviado,
//                    UsuarioID (who sent it), MonedaID, NumeroERP (given when the company processes it), EmpresaID (the
//                    client's), VendedorID (the client's salesperson), CodigoOrigen (PedidoOrigen.Codigo).
//   PedidoItem       PedidoItemID (key), PedidoID, ArticuloID, Cantidad, CantidadEntregada, Nota, Precio (the unit price the
//                    client sent), ConsultaDisponibilidadID (the availability query of the cart line, Catalogo.cs).
//   The seed's dates are written as of FechaSemillaPedidos (2025-06-30) and moved at start by the days from then to today.
//   The seed: client 101 (company 1): order 1 processed (NV-0001-00000412), order 2 pending, order 3 finished 51 days ago,
//   order 4 finished 171 days ago (older than JALTATOR_PEDIDOS_DIAS_HISTORICO); client 102: order 5 pending (sent by the
//   salesperson); client 201 (company 2): order 6 dispatched.
//
// Availability (Stock of Catalogo.cs): enough units on hand for the quantity → "ENTREGA INMEDIATA", some → "A CONFIRMAR",
// none → "CONSULTAR EN 7 DÍAS".
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Briletia.Ventas.Interfaces;
using Newtonsoft.Json.Linq;

namespace ServidorVentas
{
    public partial class Servidor
    {
        private static readonly DateTime FechaSemillaPedidos = new DateTime(2025, 6, 30);

        private static readonly string[] ColumnasPedido = { "TipoPedidoID", "Fecha", "Nota", "Estado", "ClienteID", "FechaEnviado", "UsuarioID", "MonedaID", "NumeroERP", "EmpresaID", "VendedorID", "CodigoOrigen", "PedidoGUID" };
        private static readonly string[] ColumnasPedidoItem = { "PedidoItemID", "PedidoID", "ArticuloID", "Cantidad", "CantidadEntregada", "Nota", "Precio", "ConsultaDisponibilidadID" };

        private void RegistrarPedidos()
        {
            TimeSpan corrimiento = DateTime.Today - FechaSemillaPedidos;
            foreach (DataRow pedido in Tabla("Pedido").Rows)
                foreach (string columna in new[] { "Fecha", "FechaEnviado" })
                    if (pedido[columna] != DBNull.Value)
                        pedido[columna] = pedido.Field<DateTime>(columna) + corrimiento;
            Base.AcceptChanges();
            Registrar("Ventas", "GrabarObtenerPedidoV3", p => GrabarPedido(UsuarioDelToken(p.Texto("token")), p.Texto("pedido")).ToString());
            Registrar("Ventas", "DescargarPedidosCuentaCorrienteV2", p => DescargarPedidos(UsuarioDelToken(p.Texto("token")), null));
            Registrar("Ventas", "DescargarPedidosPendientesV2", p => DescargarPedidos(UsuarioDelToken(p.Texto("token")), p.Entero("clienteID")));
            Registrar("Ventas", "ConsultarDisponibilidadPorID", p => Empacar(DisponibilidadPorConsultas(UsuarioDelToken(p.Texto("token")), p.Enteros("consultaDisponibilidadIDs") ?? new int[0])));
            Registrar("Ventas", "ConsultarDisponibilidadPorPedidoV2", p => DisponibilidadDelPedido(UsuarioDelToken(p.Texto("token")), p.Texto("pedidoGUID")));
        }

        /// <summary>The availability text of a quantity of an article, from its units on hand.</summary>
        public string ResultadoDisponibilidad(int articuloID, int cantidad)
        {
            DataRow stock = Tabla("Stock").Rows.Find(articuloID);
            int enStock = stock == null ? 0 : stock.Field<int>("Cantidad");
            return enStock >= cantidad ? "ENTREGA INMEDIATA" : enStock > 0 ? "A CONFIRMAR" : "CONSULTAR EN 7 DÍAS";
        }

        private DataRow ClienteDelUsuario(DataRow usuario, int? clienteID)
        {
            DataRow cliente = ClientesDelUsuario(usuario.Field<int>("UsuarioID")).FirstOrDefault(c => c.Field<int>("ClienteID") == clienteID);
            if (cliente == null)
                throw new FallaSoap("Cliente ajeno al usuario: " + clienteID, null, "El cliente no está entre los suyos.");
            return cliente;
        }

        private DataRow PedidoPorGuid(string guid)
        {
            return Tabla("Pedido").AsEnumerable().FirstOrDefault(p => string.Equals(p.Field<string>("PedidoGUID"), guid, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Keeps an order sent by the client (the JSON of its local Pedido with PedidoItem) as "10" Pendiente with a new number,
        /// after checking client, type, origin, currency and articles; an order already received (same PedidoGUID) is not kept
        /// again. The answer is the order as the server has it, its number in PedidoID_Externo.
        /// </summary>
        public JObject GrabarPedido(DataRow usuario, string json)
        {
            JObject pedido = JObject.Parse(json ?? "{}");
            string guid = ((Guid)pedido["PedidoGUID"]).ToString();
            DataRow guardado = PedidoPorGuid(guid);
            if (guardado != null)
            {
                ClienteDelUsuario(usuario, guardado.Field<int>("ClienteID"));
                return PedidoJson(guardado, "PedidoID_Externo");
            }

            DataRow cliente = ClienteDelUsuario(usuario, (int?)pedido["ClienteID"]);
            if (Tabla("TipoPedido").Rows.Find((string)pedido["TipoPedidoID"] ?? "") == null)
                throw new FallaSoap("Tipo de pedido inexistente: " + pedido["TipoPedidoID"], null, "Seleccione un tipo de pedido.");
            if (!Tabla("PedidoOrigen").AsEnumerable().Any(o => o.Field<string>("Codigo") == (string)pedido["CodigoOrigen"] && o.Field<string>("Activo") == "Y"))
                throw new FallaSoap("Origen inexistente o inactivo: " + pedido["CodigoOrigen"], null, "El origen del pedido no es válido.");
            if (Tabla("Moneda").Rows.Find((int?)pedido["MonedaID"] ?? 0) == null)
                throw new FallaSoap("Moneda inexistente: " + pedido["MonedaID"], null, "La moneda del pedido no existe. Actualice el catálogo.");
            JArray items = pedido["PedidoItem"] as JArray;
            if (items == null || items.Count == 0)
                throw new FallaSoap("Pedido sin artículos", null, "El pedido no tiene artículos.");
            foreach (JToken item in items)
            {
                DataRow articulo = Tabla("Articulo").Rows.Find((int?)item["ArticuloID"] ?? 0);
                if (articulo == null || articulo.Field<int>("EmpresaID") != cliente.Field<int>("EmpresaID") || articulo["FechaBaja"] != DBNull.Value)
                    throw new FallaSoap("Artículo no disponible: " + item["ArticuloID"], null, "El artículo " + (articulo == null ? item["ArticuloID"] : articulo["Codigo"]) + " no se vende al cliente.");
                if (((int?)item["Cantidad"] ?? 0) <= 0)
                    throw new FallaSoap("Cantidad inválida: " + articulo["Codigo"], null, "La cantidad del artículo " + articulo["Codigo"] + " debe ser mayor que cero.");
            }

            int pedidoID = NuevoId("Pedido");
            Tabla("Pedido").Rows.Add(pedidoID, guid, (string)pedido["TipoPedidoID"], (DateTime?)pedido["Fecha"] ?? DateTime.Now, (string)pedido["Nota"], "10", cliente["ClienteID"],
                (DateTime?)pedido["FechaEnviado"] ?? DateTime.Now, usuario["UsuarioID"], (int)pedido["MonedaID"], null, cliente["EmpresaID"], cliente["VendedorID"], (string)pedido["CodigoOrigen"]);
            foreach (JToken item in items)
                Tabla("PedidoItem").Rows.Add(NuevoId("PedidoItem"), pedidoID, (int)item["ArticuloID"], (int)item["Cantidad"], null, (string)item["Nota"],
                    (decimal?)item["Precio"], (int?)item["ConsultaDisponibilidadID"]);
            Base.AcceptChanges();
            return PedidoJson(Tabla("Pedido").Rows.Find(pedidoID), "PedidoID_Externo");
        }

        /// <summary>
        /// An order as the client's Pedido reads it (Newtonsoft or JavaScriptSerializer), with its items; the server's number goes
        /// in the given property (PedidoID_Externo for an order the client sent, PedidoID for a download).
        /// </summary>
        private JObject PedidoJson(DataRow pedido, string numero)
        {
            JObject j = new JObject();
            j["PedidoID"] = 0;
            foreach (string columna in ColumnasPedido)
                j[columna] = pedido[columna] == DBNull.Value ? JValue.CreateNull() : JToken.FromObject(pedido[columna]);
            j[numero] = pedido.Field<int>("PedidoID");
            JArray items = new JArray();
            foreach (DataRow item in Tabla("PedidoItem").AsEnumerable().Where(i => i.Field<int>("PedidoID") == pedido.Field<int>("PedidoID")).OrderBy(i => i.Field<int>("PedidoItemID")))
            {
                JObject i = new JObject();
                foreach (string columna in ColumnasPedidoItem)
                    i[columna] = item[columna] == DBNull.Value ? JValue.CreateNull() : JToken.FromObject(item[columna]);
                items.Add(i);
            }
            j["PedidoItem"] = items;
            return j;
        }

        /// <summary>
        /// Without a client: the orders of all the user's clients that are in their current account ("10"), a JSON list (maybe
        /// empty, so the client also moves the ones no longer there). With a client: that client's orders, pending and kept
        /// alike; "" when it has none.
        /// </summary>
        public string DescargarPedidos(DataRow usuario, int? clienteID)
        {
            HashSet<int> clientes = new HashSet<int>(clienteID == null ? ClientesDelUsuario(usuario.Field<int>("UsuarioID")).Select(c => c.Field<int>("ClienteID"))
                : new[] { ClienteDelUsuario(usuario, clienteID).Field<int>("ClienteID") });
            List<DataRow> pedidos = Tabla("Pedido").AsEnumerable().Where(p => clientes.Contains(p.Field<int>("ClienteID")) && (clienteID != null || p.Field<string>("Estado") == "10"))
                .OrderBy(p => p.Field<int>("PedidoID")).ToList();
            if (clienteID != null && pedidos.Count == 0)
                return "";
            return new JArray(pedidos.Select(p => PedidoJson(p, "PedidoID"))).ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>The user's availability queries of the given ids, answered again from today's stock (the answer is kept).</summary>
        public List<ConsultaDisponibilidad> DisponibilidadPorConsultas(DataRow usuario, int[] ids)
        {
            List<ConsultaDisponibilidad> respuesta = new List<ConsultaDisponibilidad>();
            foreach (DataRow consulta in Tabla("ConsultaDisponibilidad").AsEnumerable().Where(c => ids.Contains(c.Field<int>("ConsultaDisponibilidadID"))
                && c.Field<int?>("UsuarioID") == usuario.Field<int>("UsuarioID")).ToList())
            {
                consulta["Resultado"] = ResultadoDisponibilidad(consulta.Field<int>("ArticuloID"), consulta.Field<int>("Cantidad"));
                respuesta.Add(new ConsultaDisponibilidad(consulta.Field<int>("ArticuloID"), consulta.Field<string>("Resultado"), consulta.Field<int>("ConsultaDisponibilidadID")));
            }
            Base.AcceptChanges();
            return respuesta;
        }

        /// <summary>The availability of each item of an order of the user's clients, from today's stock; null for an order the server has not received.</summary>
        public byte[] DisponibilidadDelPedido(DataRow usuario, string guid)
        {
            DataRow pedido = PedidoPorGuid(guid);
            if (pedido == null)
                return null;
            ClienteDelUsuario(usuario, pedido.Field<int>("ClienteID"));
            return Empacar(Tabla("PedidoItem").AsEnumerable().Where(i => i.Field<int>("PedidoID") == pedido.Field<int>("PedidoID")).OrderBy(i => i.Field<int>("PedidoItemID"))
                .Select(i => new ConsultaDisponibilidad(i.Field<int>("ArticuloID"), ResultadoDisponibilidad(i.Field<int>("ArticuloID"), i.Field<int>("Cantidad")), i.Field<int?>("ConsultaDisponibilidadID") ?? 0))
                .ToList());
        }
    }
}
