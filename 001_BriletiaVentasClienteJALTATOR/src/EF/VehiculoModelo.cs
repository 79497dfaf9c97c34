/*
 * Describes a VehiculoModelo under an optional VehiculoMarca, with a description, Motor text,
 * notes and a text active flag. It lists the VehiculoArticulo rows that link it to Articulo rows,
 * and the constructor starts that collection empty.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    using System.Collections.Generic;
    
    public class VehiculoModelo
    {
        public VehiculoModelo()
        {
            this.VehiculoArticulo = new HashSet<VehiculoArticulo>();
        }
    
        public int VehiculoModeloID { get; set; }
        public Nullable<int> VehiculoMarcaID { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// AnioDesde and AnioHasta are nullable shorts, so either bound may be null and range
        /// checks must allow for that.
        /// </summary>
        public Nullable<short> AnioDesde { get; set; }
        public Nullable<short> AnioHasta { get; set; }
        public string Observaciones { get; set; }
        public string Activo { get; set; }
        public string Motor { get; set; }
    
        public virtual ICollection<VehiculoArticulo> VehiculoArticulo { get; set; }
        public virtual VehiculoMarca VehiculoMarca { get; set; }
    }
}
