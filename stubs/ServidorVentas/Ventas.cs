// Stand-in for the remote Ventas service: its operations, registered for <base>/ws/Ventas.asmx.
namespace ServidorVentas
{
    public partial class Servidor
    {
        private void RegistrarVentas()
        {
            Registrar("Ventas", "ProbarConexion", p => "OK");
        }
    }
}
