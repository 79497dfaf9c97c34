/*
 * Joins one Articulo to one Diccionario entry through two nullable keys, giving a many-to-many
 * link between the two.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    
    public class Etiqueta
    {
        public int EtiquetaID { get; set; }
        public Nullable<int> DiccionarioID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
    
        public virtual Articulo Articulo { get; set; }
        public virtual Diccionario Diccionario { get; set; }
    }
}
