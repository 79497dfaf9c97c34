/*
 * Represents one dated entry linked to an Articulo by a nullable ArticuloID, with optional start
 * and end dates, a note and a price; every column but the key may be null.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    
    public class ArticuloNovedad
    {
        public int ArticuloNovedadID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
        public Nullable<System.DateTime> FechaDesde { get; set; }
        public Nullable<System.DateTime> FechaHasta { get; set; }
        public string Nota { get; set; }
        public Nullable<decimal> Precio { get; set; }
    
        public virtual Articulo Articulo { get; set; }
    }
}
