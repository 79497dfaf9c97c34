/*
 * Holds a Moneda row with a code, a description and an optional Cotizacion, plus the Articulo and
 * Pedido rows that reference it by MonedaID; a null Cotizacion must be handled before it is used
 * in arithmetic.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    using System.Collections.Generic;
    
    public class Moneda
    {
        public Moneda()
        {
            this.Articulo = new HashSet<Articulo>();
            this.Pedido = new HashSet<Pedido>();
        }
    
        public int MonedaID { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public Nullable<decimal> Cotizacion { get; set; }
    
        public virtual ICollection<Articulo> Articulo { get; set; }
        public virtual ICollection<Pedido> Pedido { get; set; }
    }
}
