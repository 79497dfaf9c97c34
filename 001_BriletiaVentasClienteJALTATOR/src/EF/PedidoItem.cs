/*
 * Stores one line of a Pedido: the Articulo, ordered and delivered quantities, a note, a price and
 * an optional ConsultaDisponibilidadID; all non-key columns are nullable, so quantity and price
 * math must handle null.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    
    public class PedidoItem
    {
        public int PedidoItemID { get; set; }
        public Nullable<int> PedidoID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
        public Nullable<int> Cantidad { get; set; }
        public Nullable<int> CantidadEntregada { get; set; }
        public string Nota { get; set; }
        public Nullable<decimal> Precio { get; set; }
        public Nullable<int> ConsultaDisponibilidadID { get; set; }
    
        public virtual Articulo Articulo { get; set; }
        public virtual Pedido Pedido { get; set; }
    }
}
