using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    /// <summary>
    /// Search text linked to an article, limited to a range of years.
    /// </summary>
    public class ArticuloClaveBusqueda
    {
        public int ArticuloClaveBusquedaID { get; set; }
        public int ArticuloID { get; set; }
        public string TextoABuscar { get; set; }
        /// <summary>
        /// AnioDesde and AnioHasta bound the years this search text applies to.
        /// </summary>
        public short AnioDesde { get; set; }
        public short AnioHasta { get; set; }
        public virtual Articulo Articulo { get; set; }
    }
}
