/*
 * Records a receipt issued against one payment order, with its number, amount, issue date, issuing
 * user and Sucursal. RendicionID and ReciboID_SYNC are optional links.
 */
using System;

namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    public partial class Recibo
    {
        public int ReciboID { get; set; }
        public int Numero { get; set; }
        public decimal Importe { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public int UsuarioID_Emision { get; set; }
        public int OrdenPagoID { get; set; }
        public Nullable<int> RendicionID { get; set; }
        public Nullable<int> ReciboID_SYNC { get; set; }
        public int Sucursal { get; set; }
    
        public virtual OrdenPago OrdenPago { get; set; }
    }
}
