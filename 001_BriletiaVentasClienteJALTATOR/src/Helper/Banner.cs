/*
 * Resolves the banner image the client shows. Its URL is read from the local SystemParameters row
 * JALTATOR_BANNER_IMAGE, and the local copy lives in the application's Imagenes folder under the
 * URL's last path segment. ObtenerRuta returns that local path and first downloads the file
 * through the session's proxy when it is not on disk yet. Every failure along that path ends in an
 * empty string. ObtenerLinkBanner reads the click link from JALTATOR_BANNER_LINK.
 */
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using System;
using System.IO;
using System.Linq;
using System.Net;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    public static class Banner
    {
        private static string ObtenerRutaLocal()
        {
            var path = "";
            try
            {
                using (BriletiaVentasDB contexto = EFUtiles.ContextoLocal())
                {
                    path = ObtenerRutaDescarga();
                    if (!string.IsNullOrEmpty(path))
                    {
                        // The local file name is the last '/' segment of the configured URL, so a
                        // value ending in /promo/banner.png maps to
                        // <BaseDirectory>\Imagenes\banner.png.
                        path = AppDomain.CurrentDomain.BaseDirectory + @"\Imagenes\" + path.Split('/').Last();
                        FileInfo info = new FileInfo(path);
                    }
                }
            }
            catch  {}
            return path;
        }
        private static string ObtenerRutaDescarga()
        {
            var valor = "";
            try
            {
                using (BriletiaVentasDB contexto = EFUtiles.ContextoLocal())
                {
                    // A missing row, an empty Valor or any database error all yield an empty
                    // string.
                    SystemParameters parameter = contexto.SystemParameters.Where(p => p.Codigo == "JALTATOR_BANNER_IMAGE").FirstOrDefault();
                    if (parameter != null && !string.IsNullOrEmpty(parameter.Valor))
                    {
                        valor = parameter.Valor;
                    }
                }
            }
            catch   {}
            return valor;
        }

        public static string ObtenerRuta()
        {
            var path = "";
            try
            {

                path = ObtenerRutaLocal();

                // When ObtenerRutaLocal returns an empty string, constructing FileInfo throws and
                // the catch below returns an empty path.
                FileInfo info = new FileInfo(path);

                if (!info.Exists)
                {
                    //si la imagen no existe la descargo
                    if (!DescargarImagen())
                    {
                        // Only a failed download clears the path; after a successful one the local
                        // path computed above is returned.
                        path = "";
                    }
                    
                }
            }
            catch 
            {
                path = "";
            }
            return path;
        }
        public static bool DescargarImagen()
        {
            try
            {
                string path = ObtenerRutaDescarga();
                string pathLocal = ObtenerRutaLocal();
                // Returns true only when both paths are known and DownloadFile finishes without
                // throwing; the download goes through the current session's proxy.
                if (!string.IsNullOrEmpty(path) && !string.IsNullOrEmpty(pathLocal))
                {
                    WebClient wc = new WebClient();
                    wc.Proxy = Briletia.Ventas.Cliente.JALTATOR.Controladores.BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                    wc.DownloadFile(path, pathLocal);

                    return true;
                }
                else
                    return false;
            }
            catch 
            {
                return false;
            }
        }
        public static string ObtenerLinkBanner()
        {
            var url = "";
            // Unlike the other methods, database errors here are not caught and reach the caller.
            using (BriletiaVentasDB contexto = EFUtiles.ContextoLocal())
            {
                SystemParameters parameter = contexto.SystemParameters.Where(l => l.Codigo == "JALTATOR_BANNER_LINK").FirstOrDefault();
                if (parameter != null && !string.IsNullOrEmpty(parameter.Valor))
                {
                    url = parameter.Valor;
                }
            }
            return url;
        }
    }
}
