/*
 * Pairs a string Codigo key with a description and lists the Pedido rows linked to it.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System.Collections.Generic;
    
    public class Estado
    {
        public Estado()
        {
            this.Pedido = new HashSet<Pedido>();
        }
    
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    
        public virtual ICollection<Pedido> Pedido { get; set; }
    }
}
