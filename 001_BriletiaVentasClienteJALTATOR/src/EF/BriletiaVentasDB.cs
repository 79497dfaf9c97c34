/*
 * Exposes each mapped table as a DbSet on an Entity Framework 6 context, so queries and saves for
 * every entity in this namespace go through an instance of BriletiaVentasDB. A caller creates the
 * context, queries or adds through the sets, calls SaveChanges and disposes it. Tracked entities
 * and their lazily loaded navigation properties belong to that instance and stop loading once it
 * is disposed.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class BriletiaVentasDB : DbContext
    {
        /// <summary>
        /// The name= form makes Entity Framework read the connection string with that name from the
        /// application configuration, and fail if there is none, rather than treat the text as a
        /// database name.
        /// </summary>
        public BriletiaVentasDB()
            : base("name=BriletiaVentasDB")
        {
        }
    
        /// <summary>
        /// Throwing here stops Entity Framework from building the model from these classes by
        /// convention, so the mapping must come from the metadata referenced by the configured
        /// connection string.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// The context fills each set when it is constructed; each property name matches its entity
        /// class name.
        /// </summary>
        public DbSet<Articulo> Articulo { get; set; }
        public DbSet<ArticuloNovedad> ArticuloNovedad { get; set; }
        public DbSet<ArticuloOferta> ArticuloOferta { get; set; }
        public DbSet<ArticuloRubro> ArticuloRubro { get; set; }
        public DbSet<Cliente> Cliente { get; set; }
        public DbSet<Empresa> Empresa { get; set; }
        public DbSet<Estado> Estado { get; set; }
        public DbSet<Marca> Marca { get; set; }
        public DbSet<Moneda> Moneda { get; set; }
        public DbSet<Pedido> Pedido { get; set; }
        public DbSet<PedidoItem> PedidoItem { get; set; }
        public DbSet<Rubro> Rubro { get; set; }
        public DbSet<SystemParameters> SystemParameters { get; set; }
        public DbSet<TipoPedido> TipoPedido { get; set; }
        public DbSet<VehiculoArticulo> VehiculoArticulo { get; set; }
        public DbSet<VehiculoMarca> VehiculoMarca { get; set; }
        public DbSet<VehiculoModelo> VehiculoModelo { get; set; }
        public DbSet<Diccionario> Diccionario { get; set; }
        public DbSet<Etiqueta> Etiqueta { get; set; }
        public DbSet<CarroCompra> CarroCompra { get; set; }
        public DbSet<CtaCteCliente> CtaCteCliente { get; set; }
        public DbSet<OrdenPago> OrdenPago { get; set; }
        public DbSet<OrdenPagoDetalle> OrdenPagoDetalle { get; set; }
        public DbSet<ValorOrdenPago> ValorOrdenPago { get; set; }
        public DbSet<Recibo> Recibo { get; set; }
        public DbSet<ArticuloClaveBusqueda> ArticuloClaveBusqueda { get; set; }
        public DbSet<ArticuloNumeroOriginal> ArticuloNumeroOriginal { get; set; }
        public DbSet<PedidoOrigen> PedidoOrigen { get; set; }
    }
}
