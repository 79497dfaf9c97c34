/*
 * Stores one offer row tied to an Articulo, carrying an optional date range, price, type code,
 * minimum quantity, offer stock and discount percentage; each may be null, so readers must handle
 * missing values before comparing or computing.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    
    public class ArticuloOferta
    {
        public int ArticuloOfertaID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
        public Nullable<System.DateTime> FechaDesde { get; set; }
        public Nullable<System.DateTime> FechaHasta { get; set; }
        public string Nota { get; set; }
        public Nullable<decimal> Precio { get; set; }
        public string Tipo { get; set; }
        public Nullable<int> CantidadMinima { get; set; }
        public Nullable<int> StockOferta { get; set; }
        public Nullable<decimal> PorcentajeDescuento { get; set; }
    
        public virtual Articulo Articulo { get; set; }
    }
}
