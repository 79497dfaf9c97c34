/*
 * Holds a client's payment order with the amount to pay, discount, status and send details. It
 * also holds the detail lines, value entries and receipts that point back to it through their own
 * OrdenPagoID.
 */
using System;
using System.Collections.Generic;

namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    public partial class OrdenPago
    {
        public OrdenPago()
        {
            // Starts all three collections empty so callers can add to them at once without a null
            // check.
            this.OrdenPagoDetalle = new HashSet<OrdenPagoDetalle>();
            this.ValorOrdenPago = new HashSet<ValorOrdenPago>();
            this.Recibo = new HashSet<Recibo>();
        }

        public int OrdenPagoID { get; set; }
        public int ClienteID { get; set; }
        public decimal ImporteAPagar { get; set; }
        public decimal Descuento { get; set; }
        public string Nota { get; set; }
        public Nullable<int> OrdenPagoID_Externo { get; set; }
        public string Estado { get; set; }
        /// <summary>
        /// Null until a send time is recorded.
        /// </summary>
        public Nullable<System.DateTime> FechaEnvio { get; set; }
        public string UsuarioEnvio { get; set; }
    
        public virtual Cliente Cliente { get; set; }
        public virtual ICollection<OrdenPagoDetalle> OrdenPagoDetalle { get; set; }
        public virtual ICollection<ValorOrdenPago> ValorOrdenPago { get; set; }
        public virtual ICollection<Recibo> Recibo { get; set; }
    }
}
