// Stand-in for the remote Ventas2 service: its operations, registered for <base>/ws/Ventas2.asmx.
namespace ServidorVentas
{
    public partial class Servidor
    {
        private void RegistrarVentas2()
        {
            Registrar("Ventas2", "ProbarConexion", p => "OK");
        }
    }
}
