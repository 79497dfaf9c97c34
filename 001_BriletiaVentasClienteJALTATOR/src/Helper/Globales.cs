/*
 * Holds application-wide state for the client as static members: fixed UI colors, the logged-in
 * user, a few catalog counts and parameter values read lazily from the local database, and
 * converters from EF entities to the Interfaces DTOs. Lazy values live in nullable static fields;
 * a getter queries only while its field is null, and the Reset methods set a field back to null to
 * force a fresh read. The catalog-update timestamp is a text row in SystemParameters under one
 * code. RegistrarCatalogoActualizado writes it, UltimaActualizacionCatalogo parses it, and
 * ResetFechaUltimaActualizacion blanks it, each keeping the in-memory copy in step with the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Interfaces;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    public static class Globales
    {
        /// <summary>
        /// Has no initializer, so it holds default(Color), which is Color.Empty, until some caller
        /// assigns it.
        /// </summary>
        public static Color ColorBarra;
        /// <summary>
        /// Copied once from ColorSecundario when the class is first initialized, so it starts as
        /// (0, 59, 114) and only changes if a caller assigns it.
        /// </summary>
        public static Color ColorPaneles = ColorSecundario;

        public static string AppVersion
        {
            get
            {
                // FileVersion comes from the version resource of the running assembly's file, so
                // it reflects the build's file version rather than the assembly version.
                string fullExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                return System.Diagnostics.FileVersionInfo.GetVersionInfo(fullExePath).FileVersion;
            }
        }

        public static string NombreEquipo
        {
            get
            {
                return System.Environment.MachineName;
            }
        }

        public static Color OfertaBackColor 
        {
            get
            {
                return Color.FromArgb(175, 190, 0);                
            }
        }
        public static Color NovedadBackColor
        {
            get
            {
                return Color.FromArgb(0, 186, 190);
            }
        }

        public static Color DisponibilidadColorFuente(string respuesta)
        {
            // Matching ignores the caller's casing because the input is upper-cased first, using
            // the current culture; a null respuesta throws here, and any text not listed falls
            // through to black.
            switch (respuesta.ToUpper())
            {
                case "A CONFIRMAR":
                    return Color.FromArgb(57, 61, 231);
                case "ENTREGA INMEDIATA":
                    return Color.FromArgb(29, 136, 29);
                case "CONSULTAR EN 7 DÍAS":
                    return Color.FromArgb(241, 25, 25);
                default:
                    break;
            }
            return Color.Black;
        }

        public static Color ColorSecundario
        {
            get
            {
                return Color.FromArgb(0, 59, 114); 
            }
        }

        public static Color ColorPrincipal
        {
            get
            {
                return Color.FromArgb(186, 62, 76); 
            }
        }

        public static void RegistrarCatalogoActualizado()
        {
            try
            {
                using (var briletia = EFUtiles.ContextoLocal())
                {
                    // If the parameter row does not exist, nothing is written and the in-memory
                    // timestamp is left unchanged.
                    var p = briletia.SystemParameters.Where(e => e.Codigo == "SLAX_ULTIMA_ACTUALIZACION").FirstOrDefault();
                    if (p != null)
                    {
                        DateTime fechaActual = DateTime.Now;
                        // HH gives a 24-hour hour and tt appends the culture's AM/PM designator,
                        // so in an English culture 14:30 is stored as "14:30 PM". The getter
                        // parses with this exact format, so the two must change together.
                        p.Valor = fechaActual.ToString("yyyy-MM-dd HH:mm tt");
                        briletia.Entry(p).CurrentValues.SetValues(p);
                        briletia.SaveChanges();
                        // Set only after SaveChanges succeeds. A failed save is logged below and
                        // not rethrown, leaving the cached value as it was.
                        ultimaActualizacionCatalogo = fechaActual;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.LogError("Globales.RegistrarCatalogoActualizado()", ex);
            }
        }

        /// <summary>
        /// Null means not loaded yet, reset, or unreadable; the getter below reloads it from the
        /// database while it stays null.
        /// </summary>
        private static DateTime? ultimaActualizacionCatalogo;
        public static DateTime? UltimaActualizacionCatalogo
        {
            get
            {
                try
                {
                    if (!ultimaActualizacionCatalogo.HasValue)
                    {
                        //SI NO HAY VALOR EN MEMORIA LO OBTENGO DE LA BD LOCAL
                        using (var briletia = EFUtiles.ContextoLocal())
                        {
                            var p = briletia.SystemParameters.Where(e => e.Codigo == "SLAX_ULTIMA_ACTUALIZACION").FirstOrDefault();
                            // A missing row or an empty Valor, which ResetFechaUltimaActualizacion
                            // writes, leaves the field null, so every later read queries again
                            // until a value is stored.
                            if (p != null && !String.IsNullOrEmpty(p.Valor))
                            {
                                // ParseExact with a null provider uses the current culture, so the
                                // AM/PM designator must match the culture in use when the text was
                                // written; a mismatch throws and is handled below.
                                ultimaActualizacionCatalogo = DateTime.ParseExact(p.Valor, "yyyy-MM-dd HH:mm tt", null);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.LogError("Globales.UltimaActualizacionCatalogo", ex);
                    // Any failure, whether from the query or from parsing, makes the property
                    // return null instead of throwing.
                    ultimaActualizacionCatalogo = (DateTime?)null;
                }

                return ultimaActualizacionCatalogo;
            }
        }

        /// <summary>
        /// Unlike RegistrarCatalogoActualizado this has no try/catch, so database errors reach the
        /// caller.
        /// </summary>
        public static void ResetFechaUltimaActualizacion()
        {
            using(var briletia = EFUtiles.ContextoLocal())
            {
                var p = briletia.SystemParameters.Where(e => e.Codigo == "SLAX_ULTIMA_ACTUALIZACION").FirstOrDefault();
                if (p != null && p.ParameterID > 0)
                {
                    // An empty string rather than null; the getter treats both as "no value".
                    p.Valor = "";
                    // Marking the entity Modified makes SaveChanges write all of its columns, not
                    // just Valor.
                    briletia.Entry(p).State = System.Data.Entity.EntityState.Modified;
                    briletia.SaveChanges();
                    ultimaActualizacionCatalogo = null;
                }
            }
           
        }

        /// <summary>
        /// Stays null until the first AgregarClientePedidos call creates it; callers reading it
        /// directly must allow for null.
        /// </summary>
        public static List<Briletia.Ventas.Cliente.JALTATOR.EF.Cliente> ClientesPedidos;
        public static bool AgregarClientePedidos(Briletia.Ventas.Cliente.JALTATOR.EF.Cliente cli)
        {
            try
            {
                if (ClientesPedidos == null)
                {
                    ClientesPedidos = new List<Briletia.Ventas.Cliente.JALTATOR.EF.Cliente>();
                }
                // No duplicate or null check is made, so the same client can appear more than
                // once.
                ClientesPedidos.Add(cli);
                return true;
            }
            catch (Exception ex)
            {
                Log.LogError("Globales.AgregarClientePedidos()", ex);
                return false;
            }
        }

        /// <summary>
        /// Requires o.Cliente, o.Empresa, o.Estado1 and every item's Articulo to be loaded and
        /// non-null, o.Fecha to have a value, and UsuarioLogueado to be set with an Id. Otherwise
        /// this throws, and nothing here catches it. A null PedidoID_Externo becomes 0.
        /// </summary>
        public static Briletia.Ventas.Interfaces.Pedido PedidoEF(EF.Pedido o)
        {
            var res = new Briletia.Ventas.Interfaces.Pedido
            {                
                Cliente = o.Cliente.Codigo,
                EmpresaID = o.Empresa.EmpresaID,
                Estado = o.Estado1.Codigo,
                Fecha = o.Fecha.Value,
                FechaEnvio = o.FechaEnviado,
                Nota = o.Nota,
                TipoPedidoID = o.TipoPedidoID,
                UsuarioID=UsuarioLogueado.Id.Value,
                NumeroERP = o.NumeroERP,
                PedidoID_Externo=o.PedidoID_Externo.GetValueOrDefault(0),
            };
            // When MonedaID is null, the DTO keeps its own default currency value.
            if (o.MonedaID != null)
            {
                res.MonedaID = o.MonedaID.Value;
            }
            foreach (var item in o.PedidoItem)
            {
                var i = new Briletia.Ventas.Interfaces.PedidoItem();
                i.Articulo = item.Articulo.Numero;
                // Null quantities are skipped rather than converted, so the item keeps the DTO's
                // default for that field.
                if (item.CantidadEntregada != null)
                {
                    i.CantidadEntregada = item.CantidadEntregada.Value;
                }
                if (item.Cantidad != null)
                {
                    i.CantidadPedida = item.Cantidad.Value;
                }
                i.Nota = item.Nota;
                i.PrecioUnitario = item.Precio;
                i.ConsultaDisponibilidadID = item.ConsultaDisponibilidadID;
                res.Items.Add(i);
            }
            return res;
        }

        /// <summary>
        /// Nombre and RazonSocial both take the entity's RazonSocial. A null TipoClienteID or
        /// EmpresaID throws InvalidOperationException at its .Value, while a null Descuento or
        /// Incremento just leaves the DTO default.
        /// </summary>
        public static Briletia.Ventas.Interfaces.Cliente ClienteEF(EF.Cliente cliente)
        {
            Briletia.Ventas.Interfaces.Cliente cli = new Briletia.Ventas.Interfaces.Cliente();
            cli.ClienteID = cliente.ClienteID;
            cli.Codigo = cliente.Codigo;
            cli.Nombre = cliente.RazonSocial;
            cli.RazonSocial = cliente.RazonSocial;
            if (cliente.Descuento != null)
            {
                cli.Descuento = cliente.Descuento.Value;
            }
            if (cliente.Incremento != null)
            {
                cli.Incremento = cliente.Incremento.Value;
            }
            cli.ListaPrecio = cliente.ListaPrecio;
            cli.TipoClienteID = cliente.TipoClienteID.Value;
            cli.EmpresaID = cliente.EmpresaID.Value;
            cli.CUIT = cliente.CUIT;

            return cli;
        }

        public static List<Vistas.ClienteDTO> GetClientes()
        {
            try
            {
                using (var briletia = EFUtiles.ContextoLocal())
                {
                    // Only rows with no FechaBaja pass the filter, so in the result FechaBaja is
                    // always null and Activa always "Si". ToList runs inside the using block, so
                    // the query executes before the context is disposed.
                    return briletia.Cliente.Where(e=>e.FechaBaja==null).Select(
                        e => new Vistas.ClienteDTO()
                        {
                            Descuento = e.Descuento,
                            EmpresaID = e.EmpresaID.Value,
                            EmpresaNombre = e.Empresa.Nombre,
                            FechaBaja = e.FechaBaja,
                            Incremento = e.Incremento,
                            ClienteNumero = e.Codigo,
                            ClienteID = e.ClienteID,
                            RazonSocial = e.RazonSocial,
                            Activa = e.FechaBaja.HasValue ? "No" : "Si",
                            CUIT = e.CUIT,
                        }).ToList();

                }
            }
            catch (Exception ex)
            {
                Log.LogError("Globales.GetClientes()", ex);
                // Failure returns an empty list, which callers cannot tell apart from having no
                // active clients.
                return new List<Vistas.ClienteDTO>();
            }

        }

        private static Usuario usuarioLogueado;
        /// <summary>
        /// On first read the user is deserialized from info.xml, resolved against the process's
        /// current working directory. If the file is absent the field stays null and the check
        /// repeats on every read. Assigning through the setter replaces the cached user without
        /// touching the file.
        /// </summary>
        public static Usuario UsuarioLogueado
        {
            get
            {
                if (usuarioLogueado == null && File.Exists("info.xml"))
                {
                    try
                    {
                        XmlSerializer ser = new XmlSerializer(typeof(Usuario));
                        StreamReader reader = new StreamReader("info.xml");
                        usuarioLogueado = (Usuario)ser.Deserialize(reader);
                        reader.Close();
                    }
                    catch (Exception ex)
                    {
                        // A deserialization error is logged and the getter returns null.
                        Log.LogError("Globales.UsuarioLogueado", ex);
                    }
                }
                return usuarioLogueado;
            }
            set
            {
                usuarioLogueado = value;
            }
        }

        private static int? productosActivos;
        public static int ProductosActivos
        {
            get 
            {
                try
                {
                    // Counted once and cached until ResetProductoActivos. If the query fails, the
                    // field stays null, the getter returns 0, and the next read tries again.
                    if (!productosActivos.HasValue)
                    {
                        using (var briletia = EFUtiles.ContextoLocal())
                        {
                            productosActivos = (from c in briletia.Articulo
                                                where c.FechaBaja == null
                                                select c).Count();                            
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.LogError("Globales.ProductosActivos", ex);
                }
                return productosActivos.GetValueOrDefault();
            }            
        }

        private static int? productosEnOferta;
        public static int ProductosEnOferta
        {
            get
            {
                try
                {
                    if (!productosEnOferta.HasValue)
                    {
                        using (var briletia = EFUtiles.ContextoLocal())
                        {
                            // The offer must be running today, with both ends inclusive, compared
                            // against DateTime.Today, which is local midnight. A FechaDesde with a
                            // time later today therefore does not count until tomorrow, and a
                            // FechaHasta anywhere in today still counts.
                            productosEnOferta = (from c in briletia.ArticuloOferta
                                                 where c.FechaDesde <= DateTime.Today && c.FechaHasta >= DateTime.Today
                                                   && c.Tipo == "Oferta"
                                                 select c).Count();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.LogError("Globales.ProductosEnOferta", ex);
                }
                return productosEnOferta.GetValueOrDefault();
            }
        }

        private static int? productosLanzamientos;
        /// <summary>
        /// Same rules as ProductosEnOferta but for Tipo "Lanzamiento". No method in this class
        /// clears this cache, so once loaded it keeps its value for the life of the process.
        /// </summary>
        public static int ProductosLanzamientos
        {
            get
            {
                try
                {
                    if (!productosLanzamientos.HasValue)
                    {
                        using (var briletia = EFUtiles.ContextoLocal())
                        {
                            productosLanzamientos = (from c in briletia.ArticuloOferta
                                                 where c.FechaDesde <= DateTime.Today && c.FechaHasta >= DateTime.Today
                                                   && c.Tipo == "Lanzamiento"
                                                 select c).Count();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.LogError("Globales.ProductosLanzamientos", ex);
                }
                return productosLanzamientos.GetValueOrDefault();
            }
        }

        private static int? productosNuevos;
        public static int ProductosNuevos
        {
            get
            {               
                try
                {
                    if (!productosNuevos.HasValue)
                    {
                        using (var briletia = EFUtiles.ContextoLocal())
                        {
                            // Counts every ArticuloNovedad row valid today with no type filter,
                            // using the same inclusive date rule as the offer counts.
                            productosNuevos = (from c in briletia.ArticuloNovedad
                                               where c.FechaDesde <= DateTime.Today && c.FechaHasta >= DateTime.Today
                                               select c).Count();                            
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.LogError("Globales.ProductosNuevos", ex);
                }
                return productosNuevos.GetValueOrDefault();
            }            
        }

        /// <summary>
        /// Clearing the field makes the next ProductosActivos read query the database again; the
        /// two methods below do the same for their counts.
        /// </summary>
        public static void ResetProductoActivos()
        {
            productosActivos = null;
        }
        public static void ResetProductoNuevos()
        {
            productosNuevos = null;
        }
        public static void ResetProductoEnOferta()
        {
            productosEnOferta = null;
        }

        /// <summary>
        /// Plain stored value with no database access; it starts empty rather than null.
        /// </summary>
        private static string bannerURL = "";
        public static string BannerURL
        {
            get { return bannerURL; }
            set { bannerURL = value; }
        }

        private static string tipoPedidoDefault;
        public static string TipoPedidoDefault
        {
            get 
            {
                // Only a non-empty parameter value is cached. A missing row or an empty Valor
                // leaves the field null, so every read calls DevolverSystemParameters again and
                // the property returns null.
                if (tipoPedidoDefault == null)
                {                    
                    var param = SystemParametersHelper.DevolverSystemParameters("JALTATOR_TIPO_PEDIDO_DEFAULT");
                    if (param!=null)
                    {
                        if (!string.IsNullOrEmpty(param.Valor))
                        {
                            tipoPedidoDefault = param.Valor;
                        }
                        else
                        {
                            tipoPedidoDefault = null;
                        }
                    }
                }
                return tipoPedidoDefault; 
            }
        }

        private static string origenPedidoDefault;
        public static string OrigenPedidoDefault
        {
            get
            {
                if (origenPedidoDefault == null)
                {
                    // A missing parameter row caches "App" as the default, but a row with an empty
                    // Valor leaves the field null. That case returns null and repeats the lookup
                    // on each read.
                    var param = SystemParametersHelper.DevolverSystemParameters("JALTATOR_ORIGEN_PEDIDO_DEFAULT");
                    if (param!=null)
                    {
                        if (!string.IsNullOrEmpty(param.Valor))
                        {
                            origenPedidoDefault = param.Valor;
                        }
                        else
                        {
                            origenPedidoDefault = null;
                        }
                    }
                    else
                    {
                        origenPedidoDefault="App";
                    }
                }
                return origenPedidoDefault;
            }
        }
    }
}
