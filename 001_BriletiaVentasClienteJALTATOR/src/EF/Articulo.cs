/*
 * Holds one Articulo row for the BriletiaVentasDB context. Its scalar columns include two prices,
 * a non-nullable IVA and an optional FechaBaja. It references its Empresa, Marca and Moneda
 * through nullable keys, so an item may exist without any of them. Its collections hold the rows
 * in other entity sets that point back to it by ArticuloID.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    using System.Collections.Generic;
    
    public class Articulo
    {
        /// <summary>
        /// Starts each of the nine collections empty, so code can add related rows to a new item
        /// without a null check.
        /// </summary>
        public Articulo()
        {
            this.ArticuloNovedad = new HashSet<ArticuloNovedad>();
            this.ArticuloOferta = new HashSet<ArticuloOferta>();
            this.ArticuloRubro = new HashSet<ArticuloRubro>();
            this.PedidoItem = new HashSet<PedidoItem>();
            this.VehiculoArticulo = new HashSet<VehiculoArticulo>();
            this.Etiqueta = new HashSet<Etiqueta>();
            this.CarroCompra = new HashSet<CarroCompra>();
            this.ArticuloClaveBusqueda = new HashSet<ArticuloClaveBusqueda>();
            this.ArticuloNumeroOriginal = new HashSet<ArticuloNumeroOriginal>();
        }
    
        public int ArticuloID { get; set; }
        public Nullable<int> EmpresaID { get; set; }
        public string Numero { get; set; }
        public Nullable<int> MarcaID { get; set; }
        public string Descripcion { get; set; }
        public string Codigo { get; set; }
        public Nullable<decimal> PrecioMinorista { get; set; }
        public Nullable<decimal> PrecioMayorista { get; set; }
        public Nullable<int> UnidadxBulto { get; set; }
        public string Nota { get; set; }
        public Nullable<int> MonedaID { get; set; }
        public string MensajeBaja { get; set; }
        /// <summary>
        /// A null FechaBaja means no date is stored; any filtering on it is left to the code that
        /// queries the set.
        /// </summary>
        public Nullable<System.DateTime> FechaBaja { get; set; }
        public string Imagen { get; set; }
        public string CodigoFabricante { get; set; }
        /// <summary>
        /// IVA is the only non-nullable decimal here, so a new instance holds 0 until it is set.
        /// </summary>
        public decimal IVA { get; set; }
    
        /// <summary>
        /// These are virtual so Entity Framework can use proxies that load the related row on first
        /// access while the context is still open.
        /// </summary>
        public virtual Empresa Empresa { get; set; }
        public virtual Marca Marca { get; set; }
        public virtual Moneda Moneda { get; set; }
    	public virtual ICollection<ArticuloNovedad> ArticuloNovedad { get; set; }
    	public virtual ICollection<ArticuloOferta> ArticuloOferta { get; set; }
    	public virtual ICollection<ArticuloRubro> ArticuloRubro { get; set; }
    	public virtual ICollection<PedidoItem> PedidoItem { get; set; }
    	public virtual ICollection<VehiculoArticulo> VehiculoArticulo { get; set; }
    	public virtual ICollection<Etiqueta> Etiqueta { get; set; }
    	public virtual ICollection<CarroCompra> CarroCompra { get; set; }
    	public virtual ICollection<ArticuloClaveBusqueda> ArticuloClaveBusqueda { get; set; }
    	public virtual ICollection<ArticuloNumeroOriginal> ArticuloNumeroOriginal { get; set; }
    }
}
