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
//   ObjetivoVenta    ObjetivoVentaID, UsuarioID, FechaDesde, FechaHasta, Tipo (unit text, "$"), Valor, Nota: a salesperson's target.
//   ObjetivoVentaDetalle  ObjetivoVentaDetalleID, ObjetivoVentaID, RubroID, MarcaID, Valor: the target per rubro and brand.
//   Venta            VentaID, ClienteID, ArticuloID, Fecha, Cantidad, Importe: invoiced sales; a target's Acumulado is the Importe of
//                    the sales of the user's clients in the period (per detail: of articles of that rubro and brand).
//   Contacto         ContactoID, EmpresaID, Sector, Nombre, Telefono, Email, Horario: the contact page, by company.
//
// Seed: companies 1-3 of Base.xml; articles 101-105 (company 1; 105 retired), 201-203 (company 2), 301-302 (company 3); offers on
// 101 (10 %), 103 (2000 from 8 units), 102 (expired), launch 302; novelties 104 and 302; stock 0 for 104, 105 and 203.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ServidorVentas
{
    public partial class Servidor
    {
    }
}
