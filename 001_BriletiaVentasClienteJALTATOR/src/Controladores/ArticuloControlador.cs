/*
 * Builds view models for one article from the local Entity Framework context: a detail view with
 * brand, categories, compatible vehicles and specifications parsed from the article note, a price
 * view combining a customer or company discount with the offers active today, and image location
 * data. Each method opens its own context and disposes it before returning, and the methods share
 * no state.
 */
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.IO;

namespace Briletia.Ventas.Cliente.JALTATOR.Controladores
{
	public class ArticuloControlador : Controller
	{
		public ArticuloViewDetalle ObtenerDetalle(int articuloID)
		{
			using (BriletiaVentasDB datos = EFUtiles.ContextoLocal())
			{
				// With proxy creation off, navigation properties are not lazily loaded, so every
				// navigation read below must appear in the Include chain.
				datos.Configuration.ProxyCreationEnabled = false;

				var articulo = datos.Articulo.Include("Marca").Include("ArticuloRubro").Include("VehiculoArticulo").Include("ArticuloRubro.Rubro").Include("VehiculoArticulo.VehiculoModelo").Include("VehiculoArticulo.VehiculoModelo.VehiculoMarca").Where(x => x.ArticuloID == articuloID).FirstOrDefault();

				var datosArticulo = new ArticuloViewDetalle
							  {
								  ArticuloID = articulo.ArticuloID,
								  Codigo = articulo.Codigo,
								  Descripcion = articulo.Descripcion,
								  EmpresaID = articulo.EmpresaID.GetValueOrDefault(),
							  };

				if (articulo.Marca != null)
					datosArticulo.Marca = articulo.Marca.Descripcion;

				if (articulo.ArticuloRubro != null)
					datosArticulo.Rubros = articulo.ArticuloRubro.Select(x => x.Rubro.Descripcion).ToList();

				if (articulo.VehiculoArticulo != null)
					datosArticulo.Vehiculos = articulo.VehiculoArticulo.Select(x => new VehiculoModeloDTO(x.VehiculoModelo.VehiculoMarca.Descripcion, x.VehiculoModelo.Descripcion, x.VehiculoModelo.AnioDesde, x.VehiculoModelo.AnioHasta, x.Observaciones, x.VehiculoModelo.Motor)).ToList();

				if (!string.IsNullOrEmpty(articulo.Nota))
				{
					// The note is split on carriage returns; each line becomes a key/value pair,
					// with the key before the first colon and the value between the first and
					// second colon, so "Peso: 2kg" gives ("Peso", " 2kg") and a line without a
					// colon gives (line, "").
					var lineas = articulo.Nota.Split('\r').ToList();

					datosArticulo.Especificaciones = lineas.Select(x =>
					{
						var t = x.Split(':')[0];
						return new KeyValuePair<string, string>(t, x.Contains(':') ? x.Split(':')[1] : "");
					}).ToList();
				}
				return datosArticulo;
			}
		}
		public ArticuloPrecioView ObtenerPrecios(int articuloID, int? clienteID, int cantidad)
		{
			using (BriletiaVentasDB datos = EFUtiles.ContextoLocal())
			{
				var articulo = datos.Articulo.Include("ArticuloOferta").Where(art => art.ArticuloID == articuloID).FirstOrDefault();

				decimal descuento = 0;
				// The discount is the customer's own, else the customer's company discount, else
				// 0; with no customer ID above zero it is the article company's discount.
				if (clienteID.HasValue && clienteID.Value > 0)
				{
					var cliente = datos.Cliente.Find(clienteID);
					if (cliente != null)
					{
						if (cliente.Descuento != null)
							descuento = cliente.Descuento.Value;
						else
							if (cliente.Empresa != null)
								if (cliente.Empresa.Descuento != null)
									descuento = cliente.Empresa.Descuento.Value;
					}
				}
				else
					descuento = articulo.Empresa.Descuento.GetValueOrDefault();

				//precios de oferta
				var pOferta = articulo.ArticuloOferta.Where(p => ((p.FechaDesde <= DateTime.Today) && (p.FechaHasta >= DateTime.Today))).OrderByDescending(h => h.Precio).ToList();

				// Active offers are ordered by price descending, so the first is the
				// highest-priced one. The purchase price is the list price less the discount, e.g.
				// 200 with 10% gives 180, and the offer price starts at the list price.
				var precios = new ArticuloPrecioView()
				{
					PrecioLista = articulo.PrecioMinorista.GetValueOrDefault(),
					PrecioCompra = articulo.PrecioMinorista.GetValueOrDefault() * (1 - (descuento / 100)),

					//valores precargados según lista de precio
					PrecioOferta = articulo.PrecioMinorista.GetValueOrDefault()

				};

				if (pOferta != null && pOferta.Count >= 1)
				{
					var p = pOferta.FirstOrDefault();
					precios.PorcentajeDescuentoOferta = p.PorcentajeDescuento;
					precios.CompraMinimiaOferta = p.CantidadMinima;
					precios.StockOferta = p.StockOferta;

					// A positive fixed offer price is used as both the offer price and the offer
					// purchase price, without the customer discount.
					if (p.Precio != null && p.Precio > 0 && p.Precio != null)
					{
						//precargados segun precio de oferta
						precios.PrecioOferta = p.Precio.GetValueOrDefault();
						precios.PrecioOfertaCompra = precios.PrecioOferta;


						// Among the active offers, the one with the largest minimum quantity not
						// above the requested quantity replaces the fixed price.
						var t = pOferta.Where(z => z.CantidadMinima <= cantidad).OrderByDescending(h => h.CantidadMinima).FirstOrDefault();
						if (t != null)
						{
							//precargados segun precio de oferta
							precios.PrecioOferta = t.Precio.GetValueOrDefault();
							precios.PrecioOfertaCompra = precios.PrecioOferta;
						}
					}
					else
					{
						// Percentage offers: the qualifying tier overrides the percentage and
						// minimum set above; e.g. list 200 at 10% gives 180, and a 5% customer
						// discount makes the purchase price 171.
						var m = pOferta.Where(z => z.CantidadMinima <= cantidad).OrderByDescending(h => h.CantidadMinima).FirstOrDefault();
						if (m != null)
						{
							precios.PorcentajeDescuentoOferta = m.PorcentajeDescuento;
							precios.CompraMinimiaOferta = m.CantidadMinima;

							//precargados con el procentaje de descuento ofrecido en la oferta
							precios.PrecioOferta = precios.PrecioLista * (1 - ((m.PorcentajeDescuento.GetValueOrDefault()) / 100));
							precios.PrecioOfertaCompra = precios.PrecioOferta * (100 - descuento) / 100;
						}
						else
						{
							//valores precargados según lista de precio
							precios.PrecioOferta = precios.PrecioLista;
							// No tier reached, so only the customer discount applies to the list
							// price.
							precios.PrecioOfertaCompra = precios.PrecioOferta * (100 - descuento) / 100;
						}
					}
				}
				return precios;
			}
		}
		public ArticuloImagenView ObtenerDatosImagen(int articuloID)
		{
			using (BriletiaVentasDB datos = EFUtiles.ContextoLocal())
			{
				var articulo = datos.Articulo.Find(articuloID);

				var imagenView = new ArticuloImagenView
				{
					ArticuloID = articulo.ArticuloID,
					Codigo = articulo.Codigo,
					Descripcion = articulo.Descripcion,
					ImagenNombre = articulo.Imagen,
					ImagenDirectorioLocal = "",
					ImagenDirectorioOnline = ""
				};
				if (!string.IsNullOrEmpty(imagenView.ImagenNombre))
				{
					// Local images are looked up in an ImagenesArticulos folder under the
					// application base directory.
					var path = AppDomain.CurrentDomain.BaseDirectory + "\\ImagenesArticulos\\";
					if (System.IO.Directory.Exists(path))
						imagenView.ImagenDirectorioLocal = path;

					// An empty local directory means no local copy was found, while the company's
					// online image path is still set.
					if (!System.IO.File.Exists(imagenView.ImagenRutaLocal))
						imagenView.ImagenDirectorioLocal = "";
					imagenView.ImagenDirectorioOnline = articulo.Empresa.RutaImagenes;
				}
				return imagenView;
			}
		}
	}
}
