/*
 * Holds a Clave and Patron pair and the Etiqueta rows that reference it; the constructor starts
 * that collection empty for new instances.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System.Collections.Generic;
    
    public class Diccionario
    {
        public Diccionario()
        {
            this.Etiqueta = new HashSet<Etiqueta>();
        }
    
        public int DiccionarioID { get; set; }
        public string Clave { get; set; }
        public string Patron { get; set; }
    
        public virtual ICollection<Etiqueta> Etiqueta { get; set; }
    }
}
