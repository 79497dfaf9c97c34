/*
 * Pairs a string TipoPedidoID key with a description and collects the Pedido rows whose
 * TipoPedidoID refers to it.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System.Collections.Generic;
    
    public class TipoPedido
    {
        public TipoPedido()
        {
            this.Pedido = new HashSet<Pedido>();
        }
    
        public string TipoPedidoID { get; set; }
        public string Descripcion { get; set; }
    
        public virtual ICollection<Pedido> Pedido { get; set; }
    }
}
