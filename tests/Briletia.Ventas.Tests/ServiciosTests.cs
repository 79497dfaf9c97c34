using System.IO;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using ServidorVentas;
using Xunit;
using Ajustes = Briletia.Ventas.Cliente.JALTATOR.Properties.Settings;

namespace Briletia.Ventas.Tests
{
    /// <summary>The client's services against the server stand-in (issue 5): J67 connection check, J02 update check.</summary>
    public class ServiciosTests : System.IDisposable
    {
        private readonly string datos = Path.Combine(Entorno.CarpetaTemporal(), "datos");
        private readonly Servidor servidor;

        public ServiciosTests()
        {
            BaseDatos.Nueva();
            servidor = Entorno.IniciarServidor(datos);
            foreach (string servicio in new[] { "Ventas", "Ventas2", "Actualizador", "Productos", "Mensajeria" })
                Ajustes.Default["Briletia_Ventas_Cliente_JALTATOR_" + servicio + "_" + servicio] = servidor.UrlBase + "ws/" + servicio + ".asmx";
        }

        public void Dispose()
        {
            servidor.Detener();
        }

        [FactBaseDatos]
        public void J67_VerificarConexionConElServidor()
        {
            string mensaje;
            Assert.True(Diagnostico.CheckConnections(out mensaje));
            Assert.Equal("", mensaje);
        }

        [Fact]
        public void J02_HayActualizacionSoloConUnaVersionMasNueva()
        {
            string release = Path.Combine(datos, "Releases", "AppPrueba");
            Directory.CreateDirectory(release);
            Entorno.CompilarPrograma(Path.Combine(release, "AppPrueba.exe"), "1.2.0.0");
            var actualizador = new Briletia.Ventas.Cliente.JALTATOR.Actualizador.Actualizador();

            Assert.True(actualizador.HayActualizacion("1.1.0.0", "AppPrueba"));
            Assert.False(actualizador.HayActualizacion("1.2.0.0", "AppPrueba"));
        }
    }
}
