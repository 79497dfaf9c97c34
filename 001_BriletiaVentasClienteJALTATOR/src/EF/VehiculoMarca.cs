/*
 * Holds a VehiculoMarca with a description and a text active flag, plus the VehiculoModelo rows
 * that reference it by VehiculoMarcaID; the constructor starts that collection empty.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System.Collections.Generic;
    
    public class VehiculoMarca
    {
        public VehiculoMarca()
        {
            this.VehiculoModelo = new HashSet<VehiculoModelo>();
        }
    
        public int VehiculoMarcaID { get; set; }
        public string Descripcion { get; set; }
        public string Activo { get; set; }
    
        public virtual ICollection<VehiculoModelo> VehiculoModelo { get; set; }
    }
}
