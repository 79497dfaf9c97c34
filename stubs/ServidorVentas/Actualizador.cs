// Stand-in for the remote update service (Actualizador): versions and packages computed from the release folder
// of the data (Datos/Releases/<aplicacion>/), which holds the files of the newest release of each application.
using System.Diagnostics;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace ServidorVentas
{
    public partial class Servidor
    {
        private void RegistrarActualizador()
        {
            Registrar("Actualizador", "ProbarConexion", p => "OK");
            Registrar("Actualizador", "GetVersionActual", p => VersionActual(p.Texto("aplicacion")));
            Registrar("Actualizador", "GetZipUltimaVersion", p => ZipUltimaVersion(p.Texto("aplicacion")));
        }

        private string CarpetaRelease(string aplicacion)
        {
            return Path.Combine(Datos, "Releases", Path.GetFileName(aplicacion ?? ""));
        }

        /// <summary>File version of the application's executable in its release folder; null when there is no release.</summary>
        public string VersionActual(string aplicacion)
        {
            string exe = Path.Combine(CarpetaRelease(aplicacion), aplicacion + ".exe");
            if (!File.Exists(exe))
                return null;
            return FileVersionInfo.GetVersionInfo(exe).FileVersion;
        }

        /// <summary>A zip of the whole release folder; null when there is no release.</summary>
        public byte[] ZipUltimaVersion(string aplicacion)
        {
            string carpeta = CarpetaRelease(aplicacion);
            if (!Directory.Exists(carpeta))
                return null;
            using (MemoryStream salida = new MemoryStream())
            {
                new FastZip().CreateZip(salida, carpeta, true, null, null);
                return salida.ToArray();
            }
        }
    }
}
