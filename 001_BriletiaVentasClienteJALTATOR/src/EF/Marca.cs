/*
 * Holds a Marca row with a code, a description, a text active flag and an optional Orden, plus the
 * Articulo rows that point to it through MarcaID.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    using System.Collections.Generic;
    
    public class Marca
    {
        public Marca()
        {
            this.Articulo = new HashSet<Articulo>();
        }
    
        public int MarcaID { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Activo { get; set; }
        public Nullable<int> Orden { get; set; }
    
        public virtual ICollection<Articulo> Articulo { get; set; }
    }
}
