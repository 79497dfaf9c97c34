/*
 * Records one value applied to a payment order: its amount and number, with an optional date,
 * type, note, bank, ChequePropio text and CUIT.
 */
using System;

namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    public partial class ValorOrdenPago
    {
        public int ValorOrdenPagoID { get; set; }
        public int OrdenPagoID { get; set; }
        public decimal Importe { get; set; }
        public string Numero { get; set; }
        /// <summary>
        /// Nullable, unlike Importe, so a value may have no date.
        /// </summary>
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Tipo { get; set; }
        public string Nota { get; set; }
        public string Banco { get; set; }
        public string ChequePropio { get; set; }
        public string CUIT { get; set; }
    
        public virtual OrdenPago OrdenPago { get; set; }
    }
}
