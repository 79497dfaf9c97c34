// Stand-in for the remote Productos service: its operations, registered for <base>/ws/Productos.asmx.
namespace ServidorVentas
{
    public partial class Servidor
    {
        private void RegistrarProductos()
        {
            Registrar("Productos", "ProbarConexion", p => "OK");
        }
    }
}
