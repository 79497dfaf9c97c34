/*
 * Pairs a Codigo with a Descripcion and a string Activo value.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    public partial class PedidoOrigen
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Activo { get; set; }
    }
}
