using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    /// <summary>
    /// Original part number recorded for an article; an article can have several rows.
    /// </summary>
    public class ArticuloNumeroOriginal
    {
        public int ArticuloNumeroOriginalID { get; set; }
        /// <summary>
        /// Foreign key matching the Articulo navigation property.
        /// </summary>
        public int ArticuloID { get; set; }
        public string NumeroPieza { get; set; }
        public virtual Articulo Articulo { get; set; }
    }
}
