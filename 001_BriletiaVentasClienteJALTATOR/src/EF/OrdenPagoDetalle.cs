/*
 * Records one document line under a payment order: the amount applied, the document's number,
 * type, code and date, and its optional total and discount.
 */
using System;

namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    public partial class OrdenPagoDetalle
    {
        public int OrdenPagoDetalleID { get; set; }
        public int OrdenPagoID { get; set; }
        public decimal Importe { get; set; }
        public string Numero { get; set; }
        public string TipoComprobante { get; set; }
        public string CodigoComprobante { get; set; }
        public System.DateTime Fecha { get; set; }
        /// <summary>
        /// Nullable, so a line may carry an Importe with no document total.
        /// </summary>
        public Nullable<decimal> TotalComprobante { get; set; }
        public Nullable<decimal> Descuento { get; set; }
    
        public virtual OrdenPago OrdenPago { get; set; }
    }
}
