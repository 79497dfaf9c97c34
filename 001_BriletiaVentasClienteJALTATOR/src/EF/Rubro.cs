/*
 * Holds a Rubro row with a code, a description, a text active flag and an Orden, plus the
 * ArticuloRubro rows that link it to Articulo rows.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    using System.Collections.Generic;
    
    public class Rubro
    {
        public Rubro()
        {
            this.ArticuloRubro = new HashSet<ArticuloRubro>();
        }
    
        public int RubroID { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Rubro_Padre refers to another Rubro, reached through Rubro1, so rows can form a tree;
        /// null means the row has no parent.
        /// </summary>
        public Nullable<int> Rubro_Padre { get; set; }
        public string Activo { get; set; }
        public Nullable<int> Orden { get; set; }
    
        public virtual ICollection<ArticuloRubro> ArticuloRubro { get; set; }
        public virtual Rubro Rubro1 { get; set; }
    }
}
