/*
 * Links one Articulo to one VehiculoModelo through nullable keys, with free-text Observaciones
 * that belong to that particular pairing.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    
    public class VehiculoArticulo
    {
        public int VehiculoArticuloID { get; set; }
        public Nullable<int> VehiculoModeloID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
        public string Observaciones { get; set; }
    
        public virtual Articulo Articulo { get; set; }
        public virtual VehiculoModelo VehiculoModelo { get; set; }
    }
}
