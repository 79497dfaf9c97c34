/*
 * Holds one record tying optional user, client, article and ConsultaDisponibilidadID values to a
 * quantity and note.
 */
using System;

namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    public partial class CarroCompra
    {
        public int CarroCompraID { get; set; }
        public Nullable<int> UsuarioID { get; set; }
        public Nullable<int> ClienteID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
        /// <summary>
        /// Nullable, so a row may exist with no quantity set.
        /// </summary>
        public Nullable<int> Cantidad { get; set; }
        public string Nota { get; set; }
        public Nullable<int> ConsultaDisponibilidadID { get; set; }
    
        /// <summary>
        /// Each navigation property is virtual, so a subclass can override it.
        /// </summary>
        public virtual Articulo Articulo { get; set; }
        public virtual Cliente Cliente { get; set; }
    }
}
