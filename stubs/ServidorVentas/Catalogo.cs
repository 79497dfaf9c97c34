// Stand-in for the catalogue operations of the remote services: the catalogue download (Ventas2 Get*, Ventas.DescargarCatalogo7),
// article images (Productos.GetImagen), digital catalogues, stock availability, sales targets and the contact page.
// Everything is computed from the store (Almacen.cs); the seed is Datos/Catalogo.xml.
//
// Tables of Catalogo.xml (columns of a client's local table of the same name keep the local name and type, see Model/JALTATOR.sql):
//   Moneda, TipoPedido, Estado, PedidoOrigen   as the local tables: MonedaID 1 "ARS" (JALTATOR_MONEDA_DEFAULT), TipoPedidoID "NOR"/"URG",
//                    Estado "10" Pendiente, "20" Procesado, "30" Despachado, "40" Finalizado, "99" Error de envío, PedidoOrigen "App"/"Web"
//                    ("Tel" inactive). Always sent whole.
//   Marca, Rubro, VehiculoMarca, VehiculoModelo   as the local tables (Activo "Y"/"N"; Rubro_Padre: parent rubro). Always sent whole.
//   Articulo         the local columns + Modificado (server only: when the row last changed). FechaBaja set = retired (sent as a
//                    removal). Prices: PrecioMinorista (list), PrecioMayorista; IVA percent; Imagen = file name under
//                    Datos/<Empresa.RutaImagenes> (e.g. Datos/Imagenes/1/FR-1001.png).
//   ArticuloRubro, VehiculoArticulo, ArticuloOferta, ArticuloNovedad, ArticuloClaveBusqueda, ArticuloNumeroOriginal
//                    the local columns + Modificado and Eliminado (server only: set = the link was removed then; sent as a removal).
//                    ArticuloOferta.Tipo "Oferta" or "Lanzamiento"; an offer has a Precio or a PorcentajeDescuento, from CantidadMinima.
//   Stock            ArticuloID, Cantidad: units on hand (availability: enough → "ENTREGA INMEDIATA", some → "A CONFIRMAR",
//                    none → "CONSULTAR EN 7 DÍAS").
//   ConsultaDisponibilidad  ConsultaDisponibilidadID, ArticuloID, Cantidad, ClienteID (may be null), UsuarioID, Resultado, Fecha:
//                    every availability query answered (its id travels with the cart line and the order item).
//   CatalogoArchivo  CatalogoArchivoID, EmpresaID, Descripcion, Nota, Archivo, Imagen: digital catalogues; Archivo and Imagen are files
//                    of Datos/www, sent as addresses of this server. A user sees those of its companies.
//   ObjetivoVenta    ObjetivoVentaID, UsuarioID, FechaDesde, FechaHasta, Tipo (unit text: "$" an amount, else units), Valor, Nota:
//                    a salesperson's target (salesperson V01 of the seed: 2026-2035, 2 000 000 $).
//   ObjetivoVentaDetalle  ObjetivoVentaDetalleID, ObjetivoVentaID, RubroID, MarcaID, Valor: the target per rubro and brand.
//   Venta            VentaID, ClienteID, ArticuloID, Fecha, Cantidad, Importe: invoiced sales; a target's Acumulado is the Importe of
//                    the sales of the user's clients in the period (per detail: of articles of that brand and rubro or a rubro under it).
//   Contacto         ContactoID, EmpresaID, Sector, Nombre, Telefono, Email, Horario: the contact page, by company.
//
// What the client is sent: only what belongs to the companies of the user of the token (articles, their links, clients). The tables
// sent whole and DescargarCatalogo7 carry every row; the Ventas2 deltas (GetArticulos, GetArticulos*, {T0, T1} by letters) carry
// the rows whose Modificado (or FechaBaja, Eliminado) is later than the client's ultimaActualizacion: a change made to the store
// reaches the clients when that column is set to the time of the change. Unset numbers of the link tables go as 0, as the client
// stores an absent one; GetClientes is always whole (its removals are the clients with FechaBaja).
// For the other domains: ConsultarDisponibilidad (an availability answer, kept with its id), ArticulosDelUsuario.
//
// Seed: companies 1-3 of Base.xml; articles 101-105 (company 1; 105 retired), 201-203 (company 2), 301-302 (company 3); offers on
// 101 (10 %), 103 (2000 from 8 units), 102 (expired), launch 302; novelties 104 and 302; stock 0 for 104, 105 and 203.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Briletia.Ventas.Interfaces;
using Newtonsoft.Json.Linq;

namespace ServidorVentas
{
    public partial class Servidor
    {
        private void RegistrarCatalogo()
        {
            // Ventas2: tables sent whole (a JSON array of rows in the local columns; a missing row is deleted or retired by the client).
            Registrar("Ventas2", "GetMonedas", p => Entera(p, "Moneda"));
            Registrar("Ventas2", "GetTipoPedidos", p => Entera(p, "TipoPedido"));
            Registrar("Ventas2", "GetEstados", p => Entera(p, "Estado"));
            Registrar("Ventas2", "GetPedidoOrigenes", p => Entera(p, "PedidoOrigen"));
            Registrar("Ventas2", "GetRubros", p => Entera(p, "Rubro"));
            Registrar("Ventas2", "GetMarcasFabricantes", p => Entera(p, "Marca"));
            Registrar("Ventas2", "GetVehiculoMarcas", p => Entera(p, "VehiculoMarca"));
            Registrar("Ventas2", "GetParametros", p => { UsuarioDelToken(p.Texto("token")); return Json(Parametros()); });
            Registrar("Ventas2", "GetVehiculoModelos", p => { UsuarioDelToken(p.Texto("token")); return Json(Letras(Tabla("VehiculoModelo").AsEnumerable(), false,
                "VehiculoModeloID", "VehiculoMarcaID", "Descripcion", "AnioDesde", "AnioHasta", "Observaciones", "Activo", "Motor")); });
            // Ventas2: what changed since ultimaActualizacion (all when null), as {T0: rows to add or update, T1: ids to remove}, columns named by letters.
            Registrar("Ventas2", "GetArticulos", p => Articulos(UsuarioDelToken(p.Texto("token")), p.Fecha("ultimaActualizacion")));
            Registrar("Ventas2", "GetArticulosRubros", p => Vinculos(p, "ArticuloRubro", "ArticuloRubroID", "RubroID", "ArticuloID"));
            Registrar("Ventas2", "GetArticulosModelos", p => Vinculos(p, "VehiculoArticulo", "VehiculoArticuloID", "VehiculoModeloID", "ArticuloID", "Observaciones"));
            Registrar("Ventas2", "GetArticulosNovedades", p => Vinculos(p, "ArticuloNovedad", "ArticuloNovedadID", "ArticuloID", "FechaDesde", "FechaHasta", "Nota", "Precio"));
            Registrar("Ventas2", "GetArticulosOfertas", p => Vinculos(p, "ArticuloOferta", "ArticuloOfertaID", "ArticuloID", "FechaDesde", "FechaHasta", "Nota", "Precio", "Tipo",
                "CantidadMinima", "StockOferta", null, null, null, null, null, "PorcentajeDescuento"));
            Registrar("Ventas2", "GetArticulosClaves", p => Vinculos(p, "ArticuloClaveBusqueda", "ArticuloClaveBusquedaID", "ArticuloID", "TextoABuscar", "AnioDesde", "AnioHasta"));
            Registrar("Ventas2", "GetArticulosOriginales", p => Vinculos(p, "ArticuloNumeroOriginal", "ArticuloNumeroOriginalID", "ArticuloID", "NumeroPieza"));
            Registrar("Ventas2", "GetClientes", p => Clientes(UsuarioDelToken(p.Texto("token"))));
            // Ventas and Productos.
            Registrar("Ventas", "DescargarCatalogo7", p => Empacar(CatalogoCompleto(UsuarioDelToken(p.Texto("token")))));
            Registrar("Ventas", "ObtenerCatalogosDigitales", p => CatalogosDigitales(p.Entero("usuarioID"), p.Texto("email")));
            Registrar("Ventas", "ConsultarDisponibilidadPorArticulo", p => Empacar(ConsultarDisponibilidad(UsuarioDelToken(p.Texto("token")), p.Entero("articuloID"), p.Entero("cantidad"), null)));
            Registrar("Ventas", "ConsultarDisponibilidadPorArticuloCliente", p => Empacar(ConsultarDisponibilidad(UsuarioDelToken(p.Texto("token")), p.Entero("articuloID"), p.Entero("cantidad"), p.Entero("clienteID"))));
            Registrar("Ventas", "ObtenerObjetivosVenta", p => ObjetivosVenta(p.Entero("usuarioID"), p.Texto("email")));
            Registrar("Ventas", "ObtenerObjetivosVenta3", p => ObjetivoVigente(UsuarioDelToken(p.Texto("token")), p.Fecha("fecha") ?? DateTime.Now));
            Registrar("Ventas", "ObtenerInformacionContacto", p => Contacto());
            Registrar("Productos", "GetImagen", p => Imagen(p.Texto("ruta")));
        }

        private string Entera(Peticion p, string tabla)
        {
            UsuarioDelToken(p.Texto("token"));
            return Json(ParaCliente(tabla, Tabla(tabla).AsEnumerable()));
        }

        /// <summary>
        /// A table whose columns are named A, B, C... after the given columns of the rows (null: a letter not sent). With ceros an
        /// unset number goes as 0, as the client stores an absent one.
        /// </summary>
        private static DataTable Letras(IEnumerable<DataRow> filas, bool ceros, params string[] columnas)
        {
            DataTable t = new DataTable();
            for (int i = 0; i < columnas.Length; i++)
                if (columnas[i] != null)
                    t.Columns.Add(((char)('A' + i)).ToString(), typeof(object));
            foreach (DataRow fila in filas)
            {
                DataRow nueva = t.NewRow();
                for (int i = 0; i < columnas.Length; i++)
                    if (columnas[i] != null)
                    {
                        Type tipo = fila.Table.Columns[columnas[i]].DataType;
                        nueva[((char)('A' + i)).ToString()] = fila[columnas[i]] == DBNull.Value && ceros && (tipo == typeof(int) || tipo == typeof(decimal)) ? 0 : fila[columnas[i]];
                    }
                t.Rows.Add(nueva);
            }
            return t;
        }

        /// <summary>The two tables of a delta: T0 the rows to add or update, T1 (column A) the ids to remove.</summary>
        private static string Delta(DataTable altas, IEnumerable<object> bajas)
        {
            DataSet ds = new DataSet();
            altas.TableName = "T0";
            ds.Tables.Add(altas);
            DataTable t1 = ds.Tables.Add("T1");
            t1.Columns.Add("A", typeof(int));
            foreach (object id in bajas)
                t1.Rows.Add(id);
            return Json(ds);
        }

        private static bool CambioDesde(DataRow fila, string columna, DateTime? desde)
        {
            return desde == null || (fila[columna] != DBNull.Value && fila.Field<DateTime>(columna) > desde.Value);
        }

        /// <summary>The articles of the user's companies.</summary>
        public List<DataRow> ArticulosDelUsuario(DataRow usuario)
        {
            HashSet<int> empresas = new HashSet<int>(EmpresasDelUsuario(usuario.Field<int>("UsuarioID")).Select(e => e.Field<int>("EmpresaID")));
            return Tabla("Articulo").AsEnumerable().Where(a => empresas.Contains(a.Field<int>("EmpresaID"))).OrderBy(a => a.Field<int>("ArticuloID")).ToList();
        }

        /// <summary>
        /// Articles changed since the date, in full (B = company); retired ones are removals. The removals of a delta that has
        /// nothing else to add go with their price rows (B = 0), since the client reads T0's columns whenever T1 has rows.
        /// </summary>
        private string Articulos(DataRow usuario, DateTime? desde)
        {
            List<DataRow> articulos = ArticulosDelUsuario(usuario);
            List<DataRow> activos = articulos.Where(a => a["FechaBaja"] == DBNull.Value && CambioDesde(a, "Modificado", desde)).ToList();
            List<DataRow> retirados = articulos.Where(a => a["FechaBaja"] != DBNull.Value && CambioDesde(a, "FechaBaja", desde)).ToList();
            DataTable altas = Letras(activos, false, "ArticuloID", "EmpresaID", "Numero", "MarcaID", "Descripcion", "Codigo", "PrecioMinorista", "PrecioMayorista",
                "UnidadxBulto", "Nota", "MonedaID", null, null, null, "Imagen", "CodigoFabricante", "IVA");
            if (activos.Count == 0 && retirados.Count > 0)
                foreach (DataRow a in retirados)
                    altas.Rows.Add(a["ArticuloID"], 0, null, null, null, null, a["PrecioMinorista"], a["PrecioMayorista"], null, null, null, null, null, a["IVA"]);
            return Delta(altas, retirados.Select(a => a["ArticuloID"]));
        }

        /// <summary>The rows of a table linked to the user's articles changed since the date; removed ones (Eliminado) are removals.</summary>
        private string Vinculos(Peticion p, string tabla, params string[] columnas)
        {
            DateTime? desde = p.Fecha("ultimaActualizacion");
            HashSet<int> articulos = new HashSet<int>(ArticulosDelUsuario(UsuarioDelToken(p.Texto("token"))).Select(a => a.Field<int>("ArticuloID")));
            List<DataRow> filas = Tabla(tabla).AsEnumerable().Where(f => articulos.Contains(f.Field<int>("ArticuloID"))).OrderBy(f => f.Field<int>(columnas[0])).ToList();
            return Delta(Letras(filas.Where(f => f["Eliminado"] == DBNull.Value && CambioDesde(f, "Modificado", desde)), true, columnas),
                filas.Where(f => f["Eliminado"] != DBNull.Value && CambioDesde(f, "Eliminado", desde)).Select(f => f[columnas[0]]));
        }

        /// <summary>The user's clients in full (letters A-Q, J not sent, and ListaID by name); those with FechaBaja are removals (column ClienteID).</summary>
        private string Clientes(DataRow usuario)
        {
            List<DataRow> clientes = ClientesDelUsuario(usuario.Field<int>("UsuarioID"));
            List<DataRow> activos = clientes.Where(c => c["FechaBaja"] == DBNull.Value).ToList();
            DataTable altas = Letras(activos, false, "ClienteID", "Codigo", "RazonSocial", "Descuento", "Incremento", "ListaPrecio", "TipoClienteID", "EmpresaID", "CUIT",
                null, "DescuentoMaximo", "DescuentoPagoAdicional", "LimiteCredito", "Provincia", "Localidad", "Direccion", "Transporte");
            altas.Columns.Add("ListaID", typeof(string));
            for (int i = 0; i < activos.Count; i++)
                altas.Rows[i]["ListaID"] = activos[i]["ListaID"];
            DataSet ds = new DataSet();
            altas.TableName = "T0";
            ds.Tables.Add(altas);
            DataTable bajas = ds.Tables.Add("T1");
            bajas.Columns.Add("ClienteID", typeof(int));
            foreach (DataRow c in clientes.Where(c => c["FechaBaja"] != DBNull.Value))
                bajas.Rows.Add(c["ClienteID"]);
            return Json(ds);
        }

        /// <summary>The whole catalogue of the user (DescargarCatalogo7): one table per local table, in the local columns.</summary>
        private DataSet CatalogoCompleto(DataRow usuario)
        {
            int usuarioID = usuario.Field<int>("UsuarioID");
            List<DataRow> articulos = ArticulosDelUsuario(usuario);
            HashSet<int> ids = new HashSet<int>(articulos.Select(a => a.Field<int>("ArticuloID")));
            DataSet ds = new DataSet("Catalogo");
            foreach (string tabla in new[] { "Marca", "VehiculoMarca", "Rubro", "Moneda", "Estado", "TipoPedido", "PedidoOrigen", "VehiculoModelo" })
                ds.Tables.Add(ParaCliente(tabla, Tabla(tabla).AsEnumerable()));
            ds.Tables.Add(Parametros());
            ds.Tables.Add(EmpresasParaCliente(usuarioID));
            ds.Tables.Add(ParaCliente("Articulo", articulos, "Modificado"));
            ds.Tables.Add(ParaCliente("Cliente", ClientesDelUsuario(usuarioID), "VendedorID"));
            foreach (string tabla in new[] { "ArticuloNovedad", "ArticuloOferta", "ArticuloRubro", "VehiculoArticulo", "ArticuloClaveBusqueda", "ArticuloNumeroOriginal" })
                ds.Tables.Add(ParaCliente(tabla, Tabla(tabla).AsEnumerable().Where(f => ids.Contains(f.Field<int>("ArticuloID")) && f["Eliminado"] == DBNull.Value), "Modificado", "Eliminado"));
            return ds;
        }

        /// <summary>The digital catalogues of the user's companies; the file and its picture are pages of this server.</summary>
        private string CatalogosDigitales(int usuarioID, string email)
        {
            if (UsuarioPorId(usuarioID, email) == null)
                throw new FallaSoap("Usuario inexistente: " + usuarioID + " " + email, null, "El usuario no está registrado.");
            Dictionary<int, string> empresas = EmpresasDelUsuario(usuarioID).ToDictionary(e => e.Field<int>("EmpresaID"), e => e.Field<string>("Nombre"));
            return Json(Tabla("CatalogoArchivo").AsEnumerable().Where(c => empresas.ContainsKey(c.Field<int>("EmpresaID"))).OrderBy(c => c.Field<int>("CatalogoArchivoID"))
                .Select(c => new CatalogoArchivo(c.Field<int>("CatalogoArchivoID"), c.Field<int>("EmpresaID"), empresas[c.Field<int>("EmpresaID")], c.Field<string>("Nota"),
                    c.Field<string>("Descripcion"), UrlBase + c.Field<string>("Archivo"), UrlBase + c.Field<string>("Imagen"))).ToList());
        }

        /// <summary>The availability of an article for a quantity, from its stock; the query is kept (ConsultaDisponibilidad) and its id answered.</summary>
        public ConsultaDisponibilidad ConsultarDisponibilidad(DataRow usuario, int articuloID, int cantidad, int? clienteID)
        {
            if (Tabla("Articulo").Rows.Find(articuloID) == null)
                throw new FallaSoap("Artículo inexistente: " + articuloID, null, "El artículo no existe.");
            string resultado = ResultadoDisponibilidad(articuloID, cantidad);
            int id = NuevoId("ConsultaDisponibilidad");
            Tabla("ConsultaDisponibilidad").Rows.Add(id, articuloID, cantidad, (object)clienteID ?? DBNull.Value, usuario["UsuarioID"], resultado, DateTime.Now);
            Base.AcceptChanges();
            return new ConsultaDisponibilidad(articuloID, resultado, id);
        }

        /// <summary>The user's sales targets, with what is accumulated so far.</summary>
        private string ObjetivosVenta(int usuarioID, string email)
        {
            if (UsuarioPorId(usuarioID, email) == null)
                throw new FallaSoap("Usuario inexistente: " + usuarioID + " " + email, null, "El usuario no está registrado.");
            return Json(Tabla("ObjetivoVenta").AsEnumerable().Where(o => o.Field<int>("UsuarioID") == usuarioID).OrderBy(o => o.Field<DateTime>("FechaDesde"))
                .Select(o => new ObjetivoVenta { ObjetivoVentaID = o.Field<int>("ObjetivoVentaID"), UsuarioID = usuarioID, FechaDesde = o.Field<DateTime>("FechaDesde"),
                    FechaHasta = o.Field<DateTime>("FechaHasta"), Tipo = o.Field<string>("Tipo"), Valor = o.Field<decimal>("Valor"), Acumulado = Acumulado(o, null),
                    FechaActualizacion = DateTime.Now, Nota = o.Field<string>("Nota") }).ToList());
        }

        /// <summary>
        /// The user's target of the date, with its detail per rubro and brand; "" when there is none. A detail is "Cumplido" when
        /// reached, "Atrasado" when behind the share of the period gone by, otherwise "En curso".
        /// </summary>
        private string ObjetivoVigente(DataRow usuario, DateTime fecha)
        {
            DataRow objetivo = Tabla("ObjetivoVenta").AsEnumerable().FirstOrDefault(o => o.Field<int>("UsuarioID") == usuario.Field<int>("UsuarioID")
                && o.Field<DateTime>("FechaDesde") <= fecha && fecha < o.Field<DateTime>("FechaHasta").AddDays(1));
            if (objetivo == null)
                return "";
            DateTime desde = objetivo.Field<DateTime>("FechaDesde"), hasta = objetivo.Field<DateTime>("FechaHasta").AddDays(1);
            decimal transcurrido = (decimal)((fecha - desde).TotalDays / (hasta - desde).TotalDays);
            JArray detalle = new JArray();
            foreach (DataRow d in Tabla("ObjetivoVentaDetalle").AsEnumerable().Where(d => d.Field<int>("ObjetivoVentaID") == objetivo.Field<int>("ObjetivoVentaID")).OrderBy(d => d.Field<int>("ObjetivoVentaDetalleID")))
            {
                decimal valor = d.Field<decimal>("Valor"), acumulado = Acumulado(objetivo, d);
                detalle.Add(new JObject(new JProperty("Rubro", Tabla("Rubro").Rows.Find(d["RubroID"]).Field<string>("Descripcion")),
                    new JProperty("Marca", Tabla("Marca").Rows.Find(d["MarcaID"]).Field<string>("Descripcion")), new JProperty("Valor", valor), new JProperty("Acumulado", acumulado),
                    new JProperty("Estado", acumulado >= valor ? "Cumplido" : acumulado < valor * transcurrido ? "Atrasado" : "En curso")));
            }
            return new JObject(new JProperty("Valor", objetivo.Field<decimal>("Valor")), new JProperty("Acumulado", Acumulado(objetivo, null)), new JProperty("Tipo", objetivo["Tipo"]),
                new JProperty("FechaDesde", objetivo["FechaDesde"]), new JProperty("FechaHasta", objetivo["FechaHasta"]), new JProperty("Detalle", detalle)).ToString();
        }

        /// <summary>
        /// The sales of the target user's clients in the target's period (amount, or units when Tipo is not "$"); with a detail, only
        /// of articles of its brand and of its rubro or a rubro under it.
        /// </summary>
        private decimal Acumulado(DataRow objetivo, DataRow detalle)
        {
            HashSet<int> clientes = new HashSet<int>(ClientesDelUsuario(objetivo.Field<int>("UsuarioID")).Select(c => c.Field<int>("ClienteID")));
            DateTime desde = objetivo.Field<DateTime>("FechaDesde"), hasta = objetivo.Field<DateTime>("FechaHasta").AddDays(1);
            IEnumerable<DataRow> ventas = Tabla("Venta").AsEnumerable().Where(v => clientes.Contains(v.Field<int>("ClienteID")) && v.Field<DateTime>("Fecha") >= desde && v.Field<DateTime>("Fecha") < hasta);
            if (detalle != null)
                ventas = ventas.Where(v => DelRubroYMarca(v.Field<int>("ArticuloID"), detalle.Field<int>("RubroID"), detalle.Field<int>("MarcaID")));
            return ventas.Sum(v => objetivo.Field<string>("Tipo") == "$" ? v.Field<decimal>("Importe") : v.Field<int>("Cantidad"));
        }

        private bool DelRubroYMarca(int articuloID, int rubroID, int marcaID)
        {
            DataRow articulo = Tabla("Articulo").Rows.Find(articuloID);
            return articulo != null && articulo.Field<int?>("MarcaID") == marcaID && Tabla("ArticuloRubro").AsEnumerable().Any(ar => ar.Field<int>("ArticuloID") == articuloID
                && ar["Eliminado"] == DBNull.Value && (ar.Field<int>("RubroID") == rubroID || Tabla("Rubro").Rows.Find(ar["RubroID"]).Field<int?>("Rubro_Padre") == rubroID));
        }

        /// <summary>The contact page (a JSON string of HTML): the contacts of every active company and the support mail.</summary>
        private string Contacto()
        {
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>Contacto</title></head><body style=\"font-family: sans-serif\"><h2>Contacto</h2>");
            foreach (DataRow empresa in Tabla("Empresa").AsEnumerable().Where(e => e.Field<string>("Activa") == "Y").OrderBy(e => e.Field<int>("EmpresaID")))
            {
                html.Append("<h3>" + Html(empresa.Field<string>("Nombre")) + "</h3><table border=\"1\" cellpadding=\"4\" style=\"border-collapse: collapse\"><tr><th>Sector</th><th>Nombre</th><th>Teléfono</th><th>Correo</th><th>Horario</th></tr>");
                foreach (DataRow c in Tabla("Contacto").AsEnumerable().Where(c => c.Field<int>("EmpresaID") == empresa.Field<int>("EmpresaID")).OrderBy(c => c.Field<int>("ContactoID")))
                    html.Append("<tr><td>" + string.Join("</td><td>", new[] { "Sector", "Nombre", "Telefono", "Email", "Horario" }.Select(k => Html(c[k] as string))) + "</td></tr>");
                html.Append("</table>");
            }
            DataRow soporte = Tabla("SystemParameters").AsEnumerable().FirstOrDefault(p => p.Field<string>("Codigo") == "JALTATOR_SOPORTE_CORREO");
            if (soporte != null)
                html.Append("<p>Soporte técnico: " + Html(soporte.Field<string>("Valor")) + "</p>");
            return Json(html.Append("</body></html>").ToString());
        }

        private static string Html(string texto)
        {
            return System.Net.WebUtility.HtmlEncode(texto ?? "");
        }

        /// <summary>
        /// An article's image, raw: ruta is Empresa.RutaImagenes + "\" + Articulo.Imagen, a file under the data folder (or the seed's);
        /// null when there is no such file.
        /// </summary>
        private byte[] Imagen(string ruta)
        {
            string relativo = (ruta ?? "").Replace('\\', '/').TrimStart('/');
            foreach (string carpeta in new[] { Datos, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos") })
            {
                string archivo = Path.GetFullPath(Path.Combine(carpeta, relativo));
                if (archivo.StartsWith(Path.GetFullPath(carpeta) + Path.DirectorySeparatorChar) && File.Exists(archivo))
                    return File.ReadAllBytes(archivo);
            }
            return null;
        }
    }
}
