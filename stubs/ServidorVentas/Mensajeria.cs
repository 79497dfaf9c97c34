// Stand-in for the remote Mensajeria service: its operations, registered for <base>/ws/Mensajeria.asmx.
namespace ServidorVentas
{
    public partial class Servidor
    {
        private void RegistrarMensajeria()
        {
            Registrar("Mensajeria", "ProbarConexion", p => "OK");
        }
    }
}
