/*
 * Links one Articulo to one Rubro through two nullable keys, forming the many-to-many join between
 * the two entity sets.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    
    public class ArticuloRubro
    {
        public int ArticuloRubroID { get; set; }
        public Nullable<int> RubroID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
    
        public virtual Articulo Articulo { get; set; }
        public virtual Rubro Rubro { get; set; }
    }
}
