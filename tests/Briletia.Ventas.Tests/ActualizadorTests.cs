using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Fenrora.Actualizador;
using ServidorVentas;
using Xunit;

namespace Briletia.Ventas.Tests
{
    /// <summary>The updater (003): its start, the download and install, CopiarHelper.</summary>
    public class ActualizadorTests : IDisposable
    {
        private readonly string raiz = Entorno.CarpetaTemporal();
        private readonly string app;
        private readonly Servidor servidor;
        private Process aplicacion, actualizador;

        public ActualizadorTests()
        {
            app = Path.Combine(raiz, "app");
            Directory.CreateDirectory(app);
            servidor = Entorno.IniciarServidor(Path.Combine(raiz, "datos"));
        }

        public void Dispose()
        {
            foreach (Process p in new[] { aplicacion, actualizador })
                if (p != null && !p.HasExited) p.Kill();
            // The restarted program has no Process handle here, so every mono process whose
            // command line names this test's folder is killed; reading /proc works only on Linux,
            // and a process that exits or cannot be read between listing and reading is skipped by
            // the empty catch.
            foreach (Process p in Process.GetProcesses())
                try { if (p.ProcessName.StartsWith("mono") && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(raiz)) p.Kill(); } catch (Exception) { }
            servidor.Detener();
        }

        /// <summary>The updater's files in a folder of their own, with its service URL pointed at the server of the test, beside AppPrueba.exe 1.0.0.0 running (with the client's configuration).</summary>
        private void IniciarActualizador()
        {
            string origen = AppDomain.CurrentDomain.BaseDirectory;
            // Copies every .dll and every file whose name begins with Fenrora.Actualizador.exe,
            // which takes in its .exe.config edited below.
            foreach (string archivo in Directory.GetFiles(origen))
                if (archivo.EndsWith(".dll") || Path.GetFileName(archivo).StartsWith("Fenrora.Actualizador.exe"))
                    File.Copy(archivo, Path.Combine(app, Path.GetFileName(archivo)));
            string config = Path.Combine(app, "Fenrora.Actualizador.exe.config");
            XmlDocument xml = new XmlDocument();
            xml.Load(config);
            // Sends the updater's web service calls to the server of this test instead of the
            // address in its shipped configuration.
            xml.SelectSingleNode("//setting[@name='Fenrora_Actualizador_TMActualizador_Actualizador']/value").InnerText = servidor.UrlBase + "ws/Actualizador.asmx";
            xml.Save(config);

            Entorno.CompilarPrograma(Path.Combine(app, "AppPrueba.exe"), "1.0.0.0");
            // the client's own configuration, where the updater records the version it installs
            File.Copy(Path.Combine(origen, "Briletia.Ventas.Cliente.JALTATOR.exe.config"), Path.Combine(app, "AppPrueba.exe.config"));
            aplicacion = Mono(Path.Combine(app, "AppPrueba.exe"), "");
            // The updater is started only once marca.txt exists, so it is handed the id of a
            // program that is already running.
            Assert.True(Entorno.Esperar(() => File.Exists(Path.Combine(app, "marca.txt"))));
            actualizador = Mono("Fenrora.Actualizador.exe", aplicacion.Id.ToString());
        }

        private Process Mono(string programa, string argumentos)
        {
            // The program path is quoted so that a temporary folder with spaces stays one
            // argument, and the working directory app lets "Fenrora.Actualizador.exe" be given
            // without a folder.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + programa + "\" " + argumentos) { UseShellExecute = false, WorkingDirectory = app };
            // MONO_IOMAP=all makes Mono resolve Windows-style paths, with backslashes and any
            // letter case, on this file system.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        private string Ventana()
        {
            // With --sync, xdotool waits until a window of that title exists, then prints one id
            // per line; the first one is used.
            return Entorno.Ejecutar("xdotool", "search --sync --name \"Actualizador de AppPrueba.exe\"").Split('\n')[0];
        }

        private static string Version(string archivo)
        {
            return FileVersionInfo.GetVersionInfo(archivo).FileVersion;
        }

        [Fact]
        public void ConUnProcesoTomaSuNombreYLoCierra()
        {
            IniciarActualizador();

            // The updater must close the program it was given within 20 seconds.
            Assert.True(aplicacion.WaitForExit(20000));
            Assert.NotEqual("", Ventana());
        }

        [Fact]
        public void ProcesarDescargaInstalaYReiniciaLaAplicacion()
        {
            string release = Path.Combine(raiz, "datos", "Releases", "AppPrueba");
            Directory.CreateDirectory(release);
            Entorno.CompilarPrograma(Path.Combine(release, "AppPrueba.exe"), "2.0.0.0");
            IniciarActualizador();

            // Clicks the point 70,110 inside the updater's window.
            Entorno.Ejecutar("xdotool", "mousemove --window " + Ventana() + " 70 110 click 1");

            Assert.True(Entorno.Esperar(() => File.ReadAllText(Path.Combine(app, "marca.txt")).Contains("2.0.0.0 " + actualizador.Id)));
            Assert.Equal("2.0.0.0", Version(Path.Combine(app, "AppPrueba.exe")));
            Assert.Equal("1.0.0.0", Version(Path.Combine(app, "Version 1.0.0.0", "AppPrueba.exe")));
            Assert.Contains("key=\"UltimaVersion\" value=\"2.0.0.0\"", File.ReadAllText(Path.Combine(app, "AppPrueba.exe.config")));
        }

        [Fact]
        public void CopiarHelperReemplazaSoloLoMasNuevoYGuardaLoAnterior()
        {
            string origen = Path.Combine(raiz, "origen"), destino = Path.Combine(raiz, "destino"), backup = Path.Combine(raiz, "backup");
            Directory.CreateDirectory(origen);
            Directory.CreateDirectory(destino);
            Entorno.CompilarPrograma(Path.Combine(origen, "Nuevo.exe"), "2.0.0.0");
            Entorno.CompilarPrograma(Path.Combine(destino, "Nuevo.exe"), "1.0.0.0");
            Entorno.CompilarPrograma(Path.Combine(origen, "Viejo.exe"), "1.0.0.0");
            Entorno.CompilarPrograma(Path.Combine(destino, "Viejo.exe"), "3.0.0.0");
            File.WriteAllText(Path.Combine(origen, "Agregado.txt"), "nuevo");

            new CopiarHelper { Origen = origen, Destino = destino + "/", Backup = backup + "/" }.UpdateComponents();

            Assert.Equal("2.0.0.0", Version(Path.Combine(destino, "Nuevo.exe")));
            Assert.Equal("1.0.0.0", Version(Path.Combine(backup, "Nuevo.exe")));
            Assert.Equal("3.0.0.0", Version(Path.Combine(destino, "Viejo.exe")));
            Assert.False(File.Exists(Path.Combine(backup, "Viejo.exe")));
            Assert.True(File.Exists(Path.Combine(destino, "Agregado.txt")));
        }
    }
}
