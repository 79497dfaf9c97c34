/*
 * Reads and writes a sales client's shopping cart and orders in the local Entity Framework
 * database. Cart rows are keyed by user, client and article. Carrito turns them into priced lines,
 * applying the client discount first and then any active offer. ConfirmarCarrito moves the rows
 * into a new Pedido in one save, then EnviarPedido posts that order as JSON to the remote Ventas
 * service and copies the returned fields back. Most database methods open their own short-lived
 * context through EFUtiles.ContextoLocal. Most of them also log failures and return null, false or
 * 0, but AgregarAlCarro, ConfirmarCarrito and GetCarroCompra rethrow, and EnviarPedido,
 * HayPedidosConErroresEnvio and DevolverPedidosEnCuentaCorriente let exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using System.Data;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Ventas;
using Newtonsoft.Json;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR;
using System.Data.Entity;

namespace Briletia.Ventas.DB.DataHelper
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share no state apart from the database and
    /// the Globales values some of them read.
    /// </summary>
    public class PedidoHelper
    {
        #region Metodos CarroCompra

        /// <summary>
        /// Builds the priced cart lines for one user and client. It returns an empty list when the
        /// cart has no rows. It returns null when the client id is unknown or anything fails,
        /// because the "Cliente Invalido" exception is caught by its own handler.
        /// </summary>
        public static List<CarroCompraItemDTO> Carrito(int UsuarioID, int ClienteID)
        {
            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    // The client row is needed for its Descuento and Codigo, which are applied to
                    // every line.
                    Briletia.Ventas.Cliente.JALTATOR.EF.Cliente cliente = db.Cliente.Find(ClienteID);

                    if (cliente != null)
                    {
                        //Linq item con todos los elementos del carrito
                        IQueryable<CarroCompra> carro =
                            db.CarroCompra.Include("Articulo.Empresa")
                                .Include("Articulo.ArticuloOferta")
                                .Include("Articulo.ArticuloNovedad")
                                .Where(carro0 => carro0.ClienteID == ClienteID && carro0.UsuarioID == UsuarioID);
                        List<CarroCompraItemDTO> carroCompraItemsDTO = new List<CarroCompraItemDTO>();

                        // The date is taken once, so novelty and offer windows are all tested
                        // against the same day, with both ends inclusive.
                        var hoy = DateTime.Today;
                        // Enumerating the IQueryable runs the query, and the Include calls have
                        // already loaded Empresa, offers and novelties for each article.
                        foreach (var item in carro)
                        {
                            CarroCompraItemDTO itemDTO = new CarroCompraItemDTO();

                            // A null quantity becomes 0, which gives an Importe of 0 and makes
                            // only offers with no minimum or a minimum of 0 qualify.
                            if (item.Cantidad != null)
                            {
                                itemDTO.Cantidad = (int) item.Cantidad;
                            }
                            else
                            {
                                itemDTO.Cantidad = 0;
                            }

                            // Pricing starts from the list price; the client discount, then an
                            // offer, may replace it below.
                            itemDTO.Precio = (decimal) item.Articulo.PrecioMinorista;
                            if (cliente.Descuento != null)
                            {

                                // Applies the client percentage, for example list 200 with
                                // Descuento 10 gives 200 * 90 / 100 = 180.
                                itemDTO.Precio = itemDTO.Precio*(100 - cliente.Descuento.Value) / 100;

                            }


                            itemDTO.ArticuloID = item.ArticuloID;
                            itemDTO.Descripcion = item.Articulo.Descripcion;
                            itemDTO.ArticuloCodigo = item.Articulo.Codigo;
                            itemDTO.Empresa = item.Articulo.Empresa.Nombre;
                            itemDTO.EmpresaID = item.Articulo.Empresa.EmpresaID;
                            itemDTO.Iva = item.Articulo.IVA;
                            // PrecioLista keeps the undiscounted list price, so the UI can show
                            // both prices.
                            itemDTO.PrecioLista = (decimal) item.Articulo.PrecioMinorista;
                            itemDTO.CarroCompraID = item.CarroCompraID;
                            itemDTO.ClienteCodigo = cliente.Codigo;
                            // A null units-per-package value is treated as 1.
                            itemDTO.UxB = item.Articulo.UnidadxBulto.GetValueOrDefault(1);
                            itemDTO.ConsultaDisponibilidadID = item.ConsultaDisponibilidadID;


                            // The line is flagged as a novelty when at least one novelty window
                            // contains today.
                            if (item.Articulo.ArticuloNovedad.Where(x => x.FechaDesde <= hoy && x.FechaHasta >= hoy).Count() > 0)
                            {
                                itemDTO.EsNovedad = true;
                            }


                            if (item.Articulo.ArticuloOferta != null)
                            {
                                // Offer handling only runs when at least one offer window contains
                                // today; with none active, the client-discounted price stands and
                                // EsOferta stays false.
                                if (item.Articulo.ArticuloOferta.Where(x => x.FechaDesde <= hoy && x.FechaHasta >= hoy).Count() >= 1)
                                {
                                    // Picks the active offer with the highest minimum the quantity
                                    // reaches. For example, with minimums 6 and 12 and a quantity
                                    // of 8, the offer with minimum 6 is chosen. Null minimums sort
                                    // below numbers, so an offer with no minimum is chosen only
                                    // when no numeric minimum qualifies.
                                    var artoferta =
                                        item.Articulo.ArticuloOferta.Where(x => x.FechaDesde <= hoy && x.FechaHasta >= hoy && (x.CantidadMinima <= itemDTO.Cantidad || x.CantidadMinima == null)).OrderByDescending(x => x.CantidadMinima).FirstOrDefault();
                                    // Below every minimum no offer price applies, and the smallest minimum is the one to reach.
                                    if (artoferta == null)
                                        artoferta = new ArticuloOferta { CantidadMinima = item.Articulo.ArticuloOferta.Where(x => x.FechaDesde <= hoy && x.FechaHasta >= hoy).Min(x => x.CantidadMinima) };

                                    // EsOferta is set even when the fallback offer was used, so
                                    // the UI can show the minimum still to be reached.
                                    itemDTO.EsOferta = true;
                                    // For example, with a quantity of 3 and minimums 6 and 12, the
                                    // fallback offer is built and CompraMinimaOferta becomes 6.
                                    itemDTO.CompraMinimaOferta = artoferta.CantidadMinima.GetValueOrDefault(0);

                                    // A positive fixed offer price replaces the price outright,
                                    // discarding the client discount.
                                    if ((artoferta.Precio > 0) && (artoferta.Precio != null))
                                    {
                                        itemDTO.Precio = artoferta.Precio.Value;
                                    }
                                    else
                                    {
                                        // The offer percentage applies on top of the
                                        // client-discounted price. The fallback offer has neither
                                        // a price nor a percentage, so the price stays unchanged.
                                        itemDTO.Precio = itemDTO.Precio * (1 - (artoferta.PorcentajeDescuento.GetValueOrDefault()) / 100);
                                    }
                                }
                            }

                            // The line amount uses the final unit price after discount and offer.
                            itemDTO.Importe = itemDTO.Precio*itemDTO.Cantidad;

                            carroCompraItemsDTO.Add(itemDTO);
                        }
                        return carroCompraItemsDTO;
                    }

                    // Reached only when the client is not found; the catch below turns it into a
                    // null result.
                    throw new Exception("Cliente Invalido.");
                }
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.Carrito()", ex);
                return null;
            }
        }


        /// <summary>
        /// Counts cart rows, not units, for the logged-in user. With a null ClienteID it counts
        /// across all clients, and any failure gives 0.
        /// </summary>
        public static int ItemsEnElCarro(int? ClienteID)
        {
            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    // Depends on Globales.UsuarioLogueado being set; if it is null, the resulting
                    // exception is caught and 0 is returned.
                    var carro = db.CarroCompra.Where(e => e.UsuarioID ==Globales.UsuarioLogueado.Id);
                    if (ClienteID.HasValue)
                    {
                        carro = carro.Where(e => e.ClienteID == ClienteID.Value);
                    }
                    return carro.Count();
                }
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.ItemsEnElCarro()", ex);
                return 0;
            }
        }


        /// <summary>
        /// Returns true both when the row was deleted and when no row had that id; false only on an
        /// exception.
        /// </summary>
        public static bool EliminarItemCarro(int CarroCompraID)
        {
            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    CarroCompra carro = db.CarroCompra.Find(CarroCompraID);

                    if (carro != null)
                    {
                        db.CarroCompra.Remove(carro);
                        db.SaveChanges();
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.EliminarItemCarro()", ex);
                return false;
            }
        }

        /// <summary>
        /// Deletes every cart row in the local database, with no user or client filter.
        /// </summary>
        public static bool VaciarCarro()
        {
            bool resultado;

            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {

                    var carro = db.CarroCompra.Select(item => item);

                    if (carro != null)
                    {
                        // Rows are loaded and removed one by one, then deleted together in a
                        // single SaveChanges.
                        foreach (CarroCompra carroItem in carro)
                        {
                            db.CarroCompra.Remove(carroItem);
                        }
                        db.SaveChanges();
                    }
                }

                resultado = true;
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.EliminarItemCarro()", ex);
                resultado = false;
            }
            return resultado;
        }

        /// <summary>
        /// Deletes all cart rows of one client, whatever the user.
        /// </summary>
        public static bool VaciarCarro(int? clienteID)
        {
            bool resultado;

            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {

                    var carro = db.CarroCompra.Where(item => item.ClienteID == clienteID.Value);

                    if (carro != null)
                    {
                        foreach (CarroCompra carroItem in carro)
                        {
                            db.CarroCompra.Remove(carroItem);
                        }
                        db.SaveChanges();
                    }
                }

                resultado = true;
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.EliminarItemCarro()", ex);
                resultado = false;
            }
            return resultado;
        }

        /// <summary>
        /// Overwrites the row's quantity with the given value, with no range check, so 0 or
        /// negative values are stored as they are. Returns true even when the id is not found.
        /// </summary>
        public static bool ActualizarItemCarro(int CarroCompraID, int cantidad)
        {
            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    CarroCompra itemCarro = db.CarroCompra.Find(CarroCompraID);

                    if (itemCarro != null)
                    {
                        itemCarro.Cantidad = cantidad;
                        db.Entry(itemCarro).CurrentValues.SetValues(itemCarro);
                        db.SaveChanges();
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.ActualizarItemCarro()", ex);
                return false;
            }
        }

        /// <summary>
        /// Adds without a ConsultaDisponibilidad link.
        /// </summary>
        public static bool AgregarAlCarro(int UsuarioID, int ClienteID, int ArticuloID, int Cantidad)
        {
            return PedidoHelper.AgregarAlCarro(UsuarioID, ClienteID, ArticuloID, Cantidad, null);
        }

        /// <summary>
        /// The return value tells whether an existing row was merged: true when the quantity was
        /// added to a row for the same user, client and article, and false when a new row was
        /// inserted. Failures are logged and rethrown, not returned as false.
        /// </summary>
        public static bool AgregarAlCarro(int UsuarioID, int ClienteID, int ArticuloID, int Cantidad, int? ConsultaDisponibilidad)
        {
            try
            {
                bool retVal = false;
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    CarroCompra itemCarro = db.CarroCompra.Where(item => item.ArticuloID == ArticuloID && item.ClienteID == ClienteID && item.UsuarioID == UsuarioID).FirstOrDefault();

                    if (itemCarro != null)
                    {
                        // Quantities accumulate, for example 3 in the cart plus 2 gives 5. If the
                        // stored Cantidad is null, nullable arithmetic keeps it null. The
                        // ConsultaDisponibilidad argument is not applied to an existing row.
                        itemCarro.Cantidad = itemCarro.Cantidad + Cantidad;
                        db.Entry(itemCarro).State = EntityState.Modified;
                        retVal = true;
                    }
                    else
                    {
                        itemCarro = new CarroCompra();
                        itemCarro.ArticuloID = ArticuloID;
                        itemCarro.ClienteID = ClienteID;
                        itemCarro.UsuarioID = UsuarioID;
                        itemCarro.Cantidad = Cantidad;
                        itemCarro.ConsultaDisponibilidadID = ConsultaDisponibilidad;
                        db.Entry(itemCarro).State = EntityState.Added;
                    }
                    db.SaveChanges();
                }

                return retVal;
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.AgregarAlCarro()", ex);
                throw ex;
            }
        }



        /// <summary>
        /// Turns the user's cart for one client into an order and sends it. Invalid client, empty
        /// cart, missing currency parameter and send errors are all logged and rethrown to the
        /// caller.
        /// </summary>
        public static bool ConfirmarCarrito(int UsuarioID, int ClienteID, string tipo, string nota, string origen)
        {
            bool retVal = false;
            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    // The client supplies the order's EmpresaID.
                    Briletia.Ventas.Cliente.JALTATOR.EF.Cliente cliente = db.Cliente.Find(ClienteID);
                    if (cliente != null)
                    {
                        // Materialized with ToList, so the rows can be marked Deleted while
                        // looping.
                        List<CarroCompra> carro = db.CarroCompra.Where(item => item.ClienteID == ClienteID && item.UsuarioID == UsuarioID).ToList();

                        if (carro.Count > 0)
                        {
                            //Creo pedido
                            Pedido pedido = new Pedido();
                            pedido.ClienteID = ClienteID;
                            pedido.EmpresaID = cliente.EmpresaID;
                            // Fecha and FechaEnviado start with the same timestamp; EnviarPedido
                            // later replaces Fecha with the value the service returns.
                            pedido.FechaEnviado = DateTime.Now;
                            pedido.Fecha = pedido.FechaEnviado;
                            pedido.Nota = nota;
                            pedido.TipoPedidoID = tipo;
                            pedido.UsuarioID = UsuarioID;
                            pedido.CodigoOrigen = origen;
                            // The GUID is what EnviarPedido uses to find this order again in its
                            // own context.
                            pedido.PedidoGUID = System.Guid.NewGuid();

                            foreach (CarroCompra item in carro)
                            {
                                PedidoItem pItem = new PedidoItem();
                                pItem.ArticuloID = item.ArticuloID;
                                pItem.Cantidad = item.Cantidad;
                                pItem.Nota = item.Nota;
                                // Each stored price is PrecioOferta from ArticuloControlador for
                                // the item's quantity at confirmation time, not a price taken from
                                // Carrito. A null Cantidad or ArticuloID makes the int cast throw.
                                ArticuloPrecioView articuloPrecio = new ArticuloControlador().ObtenerPrecios((int) item.ArticuloID, ClienteID, (int) item.Cantidad);
                                pItem.Precio = articuloPrecio.PrecioOferta;
                                pItem.ConsultaDisponibilidadID = item.ConsultaDisponibilidadID;
                                pedido.PedidoItem.Add(pItem);

                                // Marking the cart rows Deleted here means the same SaveChanges
                                // that inserts the order also empties these rows.
                                db.Entry(item).State = EntityState.Deleted;
                            }
                            // "99" is the state held until the send succeeds.
                            // HayPedidosConErroresEnvio looks for this code.
                            pedido.Estado = "99";

                            //la moneda la obtiene desde el sistema parameters
                            SystemParameters sMONEDA_DEFAULT = SystemParametersHelper.DevolverSystemParameters("JALTATOR_MONEDA_DEFAULT");
                            // The check comes before SaveChanges, so a missing parameter leaves
                            // the cart untouched and creates no order.
                            if (sMONEDA_DEFAULT == null)
                            {
                                throw new Exception("El catálogo está desactualizado. Imposible realizar esta acción.");
                            }
                            pedido.MonedaID = Convert.ToInt32(sMONEDA_DEFAULT.Valor);



                            db.Entry(pedido).State = EntityState.Added;
                            // Order, items and cart deletion are written in one SaveChanges.
                            db.SaveChanges();

                            // The send happens after the save, so if EnviarPedido throws, the
                            // order stays stored with state "99" and the cart rows are already
                            // gone.
                            retVal = EnviarPedido((System.Guid)pedido.PedidoGUID);
                            return retVal;
                        }
                        throw new Exception("No hay ítems en el carrito.");
                    }
                    throw new Exception("Cliente Inválido.");

                }
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.ConfirmarCarrito()", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Sends a stored order to the remote service and saves the fields it returns. Nothing is
        /// caught here, so lookup, network and save errors go to the caller. It returns true only
        /// after the local update is saved.
        /// </summary>
        public static bool EnviarPedido(Guid pedidoGuid)
        {
            bool retVal = false;

            using (var db = EFUtiles.ContextoLocal())
            {

                // With proxy creation off, the loaded order is a plain entity, so the serializer
                // sees only what Include loaded.
                db.Configuration.ProxyCreationEnabled = false;
                var pedido = db.Pedido.Include("PedidoItem").Where(o => o.PedidoGUID == pedidoGuid).FirstOrDefault(); 

                if (pedido == null)
                {
                    // An unknown GUID stops the send with an exception.
                    throw new Exception("");
                }

                // Ignoring reference loops drops back-references from items to the order while
                // serializing.
                var pedidodd = JsonConvert.SerializeObject(pedido, Formatting.Indented, new JsonSerializerSettings
                {
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                    MaxDepth = 1
                });

                Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas x = new Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas();
                // The proxy setting comes from the current session held by Program.
                x.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                // The call passes the logged-in user's token, the machine name and the application
                // version along with the order JSON, and gets an order JSON back.
                pedidodd = x.GrabarObtenerPedidoV3(Globales.UsuarioLogueado.Token, pedidodd, Globales.NombreEquipo, Globales.AppVersion);

                var re = JsonConvert.DeserializeObject<Pedido>(pedidodd);

                // Only these five fields are taken from the response; the items and other local
                // fields are kept.
                pedido.Estado = re.Estado;
                pedido.Nota = re.Nota;
                pedido.PedidoID_Externo = re.PedidoID_Externo;
                pedido.Fecha = re.Fecha;
                pedido.NumeroERP = re.NumeroERP;

                db.Entry(pedido).State = EntityState.Modified;
                db.SaveChanges();
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Loads one order with its items and their articles, its client, company and state row. A
        /// null id or any failure is logged and gives null.
        /// </summary>
        public static Pedido PedidoCompleto(int? pedidoID)
        {
            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    Pedido pedido = db.Pedido.Include("PedidoItem.Articulo").Include("Cliente").Include("Empresa").Include("Estado1").Where(e => e.PedidoID == pedidoID.Value).FirstOrDefault();
                    return pedido;
                }
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.PedidoCompleto()", ex);
                return null;
            }
        }

        /// <summary>
        /// Tells whether a state code is in the comma-separated list held by the
        /// JALTATOR_PEDIDO_FINALIZADO_ESTADO parameter. A missing parameter or any error gives
        /// false.
        /// </summary>
        public static bool EstaFinalizado(string estadoCodigo)
        {
            try
            {
                #region Validación de parámetros
                SystemParameters JALTATOR_PEDIDO_FINALIZADO_ESTADO = SystemParametersHelper.DevolverSystemParameters("JALTATOR_PEDIDO_FINALIZADO_ESTADO");
                if (JALTATOR_PEDIDO_FINALIZADO_ESTADO == null)
                {
                    throw new Exception("El catálogo está desactualizado. Imposible realizar esta acción.");
                }
                #endregion

                // The split does no trimming and the comparison is exact and case-sensitive. For
                // example, "30,40" matches "40", but "30, 40" yields " 40", which does not match.
                String[] estados = JALTATOR_PEDIDO_FINALIZADO_ESTADO.Valor.Split(',');
                if (estados.Where(s => s.Equals(estadoCodigo)).Count() > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.EstaFinalizado()", ex);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Lists every order with its client, newest Fecha first, as DTOs built in the database
        /// query. Any failure gives null.
        /// </summary>
        public static List<PedidoDTO> DevolverTodos()
        {
            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {

                    // The inner join drops orders whose ClienteID has no matching client row.
                    var re = (from e in db.Pedido
                              join c in db.Cliente on e.ClienteID equals c.ClienteID
                        select new
                                 {
                                     // The totals use a nullable Sum, which gives null for an
                                     // order with no items, so the checks map that to 0.
                                     // ConsultasDisponibilidad counts items with a positive
                                     // availability-query id.
                                     e = e,
                                     c=c
                                 }).OrderByDescending(h => h.e.Fecha)
                                 .Select(h => new PedidoDTO()
                                              {
                                        PedidoID = h.e.PedidoID,
                                        Fecha = h.e.Fecha,
                                        FechaEnviado = h.e.FechaEnviado,
                                        Nota = h.e.Nota,
                                        Estado = h.e.Estado1.Descripcion,
                                        EstadoCodigo = h.e.Estado1.Codigo,
                                        CantItems = h.e.PedidoItem.Sum(i => i.Cantidad) == null ? 0 : h.e.PedidoItem.Sum(i => i.Cantidad).Value,
                                        ImporteTotal = h.e.PedidoItem.Sum(i => i.Cantidad * i.Precio) == null ? (decimal)0 : h.e.PedidoItem.Sum(i => i.Cantidad * i.Precio).Value,
                                        Empresa = h.e.Empresa.Nombre,
                                        EmpresaID = h.e.Empresa.EmpresaID,
                                        ClienteID = h.c.ClienteID,
                                        ClienteCodigo = h.c.Codigo,
                                        ClienteNombre = h.c.RazonSocial,
                                        PedidoID_Externo = h.e.PedidoID_Externo,
                                        PedidoGUID = h.e.PedidoGUID,
                                        ConsultasDisponibilidad = h.e.PedidoItem.Where(i => i.ConsultaDisponibilidadID != null && i.ConsultaDisponibilidadID > 0).Count()
                                    }
                                                );
                    // ToList runs the query while the context is still open; returning the
                    // IQueryable would fail after disposal.
                    var resultDataSet = re.ToList();
                    return resultDataSet;
                }
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.DevolverTodos()", ex);
                return null;
            }
        }

        /// <summary>
        /// Returns one order's lines ordered by PedidoItemID, each with its quantity times price.
        /// Failures give null.
        /// </summary>
        public static List<PedidoItemDTO> DevolverPedidoItems(int pedidoID)
        {
            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    var re = db.PedidoItem.Where(i => i.PedidoID == pedidoID)
                                 .OrderBy(i => i.PedidoItemID)
                                 .Select(i => new PedidoItemDTO()
                                              {
                                        ArticuloID = i.ArticuloID,
                                        ArticuloCodigo = i.Articulo.Codigo,
                                        Descripcion = i.Articulo.Descripcion,
                                        Cantidad = i.Cantidad,
                                        Precio = i.Precio,
                                        ImporteTotal = i.Cantidad * i.Precio,
                                        ConsultaDisponibilidadID = i.ConsultaDisponibilidadID
                                    }
                                                );
                    return re.ToList();
                }
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.DevolverPedidoItems()", ex);
                return null;
            }
        }

        /// <summary>
        /// The orders of DevolverTodos that have at least one item of the article.
        /// </summary>
        public static List<PedidoDTO> BuscarPedidosPorItem(int articuloID)
        {
            // Collects the distinct order ids containing the article in one context, then filters
            // the full DevolverTodos list in memory. If DevolverTodos returns null, the Where
            // throws, and the catch returns null.
            try
            {
                List<int?> pedidosID;
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    pedidosID = db.PedidoItem.Where(i => i.ArticuloID == articuloID).Select(i => i.PedidoID).Distinct().ToList();
                }
                return DevolverTodos().Where(p => pedidosID.Contains(p.PedidoID)).ToList();
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.BuscarPedidosPorItem()", ex);
                return null;
            }
        }

        /// <summary>
        /// Order types sorted by descending Descripcion; null on failure.
        /// </summary>
        public static List<TipoPedido> DevolverTipoPedido()
        {
            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    var tipoPedido = db.TipoPedido.OrderByDescending(e => e.Descripcion);
                    return tipoPedido.ToList();
                }
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.DevolverTipoPedido()", ex);
                return null;
            }
        }

        /// <summary>
        /// Order origins sorted by descending Descripcion; null on failure.
        /// </summary>
        public static List<PedidoOrigen> DevolverPedidoOrigen()
        {
            try
            {
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    var pedidoOrigen = db.PedidoOrigen.OrderByDescending(e => e.Descripcion);
                    return pedidoOrigen.ToList();
                }
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.DevolverPedidoOrigen()", ex);
                return null;
            }
        }
       
        /// <summary>
        /// Returns the cart row for the user, client and article, or null. The context is disposed
        /// before returning, so the entity is detached, and changes made to it are not saved by
        /// this class. Errors are logged and rethrown.
        /// </summary>
        public static CarroCompra GetCarroCompra(int UsuarioID, int ClienteID, int ArticuloID, int Cantidad)
        {
            try
            {
                CarroCompra itemcarro = null;
                using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                {
                    itemcarro = db.CarroCompra.Where(item => item.ArticuloID == ArticuloID && item.ClienteID == ClienteID && item.UsuarioID == UsuarioID).FirstOrDefault();
                }

                return itemcarro;
            }
            catch (Exception ex)
            {
                Log.LogError("PedidoHelper.AgregarAlCarro()", ex);
                throw ex;
            }
        }
        /// <summary>
        /// Checks whether any order still holds "99", the state ConfirmarCarrito stores before
        /// sending and EnviarPedido replaces with the service's state. Exceptions are not caught.
        /// </summary>
        public static bool HayPedidosConErroresEnvio()
        {
            bool retVal = false;
            using (var db = EFUtiles.ContextoLocal())
            {
                int cont = db.Pedido.Where(e => e.Estado == "99").Count();
                if (cont > 0)
                {
                    retVal = true;
                }
            }
            return retVal;
        }


        /// <summary>
        /// Returns the orders whose Estado is "10", with no related rows loaded. The context is
        /// closed on return and exceptions are not caught.
        /// </summary>
        public static List<Pedido> DevolverPedidosEnCuentaCorriente()
        {
            List<Pedido> retval = null;
            using (var db = EFUtiles.ContextoLocal())
            {
                retval = db.Pedido.Where(p => p.Estado == "10").ToList();
            }
            return retval;
        }
        #endregion
    }
}
