/*
 * Gives each test a fresh database and a server on local data, then points every client
 * web-service setting at that server. It checks that the client's connection test passes with an
 * empty message, and stops the server in Dispose.
 */
using System.IO;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using ServidorVentas;
using Xunit;
using Ajustes = Briletia.Ventas.Cliente.JALTATOR.Properties.Settings;

namespace Briletia.Ventas.Tests
{
    /// <summary>The client's services against the server stand-in : the connection check (the update check at the start is run in InicioTests).</summary>
    public class ServiciosTests : System.IDisposable
    {
        private readonly string datos = Path.Combine(Entorno.CarpetaTemporal(), "datos");
        private readonly Servidor servidor;

        public ServiciosTests()
        {
            BaseDatos.Nueva();
            servidor = Entorno.IniciarServidor(datos);
            // For example, Ventas sets key Briletia_Ventas_Cliente_JALTATOR_Ventas_Ventas to
            // UrlBase + "ws/Ventas.asmx".
            foreach (string servicio in new[] { "Ventas", "Ventas2", "Actualizador", "Productos", "Mensajeria" })
                Ajustes.Default["Briletia_Ventas_Cliente_JALTATOR_" + servicio + "_" + servicio] = servidor.UrlBase + "ws/" + servicio + ".asmx";
        }

        public void Dispose()
        {
            servidor.Detener();
        }

        [FactBaseDatos]
        public void VerificarConexionConElServidor()
        {
            string mensaje;
            Assert.True(Diagnostico.CheckConnections(out mensaje));
            // The check must also leave its out message empty.
            Assert.Equal("", mensaje);
        }
    }
}
