/*
 * Describes an Empresa that owns Articulo, Cliente, Pedido and CtaCteCliente rows. It stores a
 * name, a text active flag, an image path, default discount and increment rates, and separate
 * payment discounts for customer and seller. The constructor starts all four child collections
 * empty.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    using System.Collections.Generic;
    
    public class Empresa
    {
        public Empresa()
        {
            this.Articulo = new HashSet<Articulo>();
            this.Cliente = new HashSet<Cliente>();
            this.Pedido = new HashSet<Pedido>();
            this.CtaCteCliente = new HashSet<CtaCteCliente>();
        }
    
        public int EmpresaID { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// Activa is a string, not a bool, so checks against it depend on the exact stored text.
        /// </summary>
        public string Activa { get; set; }
        public string RutaImagenes { get; set; }
        public Nullable<decimal> Descuento { get; set; }
        public Nullable<decimal> Incremento { get; set; }
        public Nullable<decimal> DescuentoPagoCliente { get; set; }
        public Nullable<decimal> DescuentoPagoVendedor { get; set; }
        public string ComprobantesSinDescuento { get; set; }
    
        public virtual ICollection<Articulo> Articulo { get; set; }
        public virtual ICollection<Cliente> Cliente { get; set; }
        public virtual ICollection<Pedido> Pedido { get; set; }
    	public virtual ICollection<CtaCteCliente> CtaCteCliente { get; set; }
    }
}
