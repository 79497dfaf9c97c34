/*
 * Resolves the application's icons, letting image files placed in an Imagenes folder beside the
 * executable take precedence over images embedded as resources. ObtenerRutaImagenes supplies that
 * folder and creates it on first use. ObtenerImagen and ObtenerImagenes read from it, skip files
 * that fail to load, and log folder errors. Each ObtenerImg method asks ObtenerImagen for one
 * fixed base name and falls back to the embedded resource of that name when nothing loads. For
 * Tamaño.Toolbar it redraws the result onto a new bitmap at half its width and height.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    public class Imagenes
    {
        /// <summary>
        /// Selects the size an ObtenerImg method returns: Toolbar gives a half-size copy, Menu the
        /// image at its loaded size.
        /// </summary>
        public enum Tamaño
        {
            Menu, Toolbar
        }

        public static String ObtenerRutaImagenes()
        {
            String r = AppDomain.CurrentDomain.BaseDirectory + @"\Imagenes\";
            // Creating the folder when it is missing lets the GetFiles calls in the callers
            // enumerate an empty folder instead of failing, so a fresh install simply falls back
            // to embedded resources.
            if (!Directory.Exists(r))
            {
                Directory.CreateDirectory(r);
            }
            return(r);
        }

        /// <summary>
        /// Returns the first file named nombre, with any extension, that Image.FromFile can decode,
        /// or null when none loads or the folder cannot be read.
        /// </summary>
        public static Image ObtenerImagen(String nombre)
        {
            Image r = null;
            try
            {
                var dir = new DirectoryInfo(ObtenerRutaImagenes());
                // For nombre icoCarrito the pattern matches files such as icoCarrito.png and
                // icoCarrito.ico; which match is tried first depends on enumeration order.
                FileInfo[] paths = dir.GetFiles(nombre + ".*");
                foreach (var path in paths)
                {
                    // A file that is not a decodable image is skipped and the next match tried;
                    // the break stops at the first success.
                    try
                    {
                        r = Image.FromFile(path.FullName);
                        break;
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                // Errors reading the folder are logged and null is returned, which the ObtenerImg
                // methods treat as a signal to use the embedded resource.
                Log.LogError("Imagenes.ObtenerImagen()", ex);
            }

            return (r);
        }

        /// <summary>
        /// Loads every decodable image whose name is prefijo followed by at most one wildcard
        /// character before the extension, e.g. fondo1.jpg and fondoA.png for prefijo fondo.
        /// </summary>
        public static List<Image> ObtenerImagenes(string prefijo)
        {
            var li = new List<Image>();
            try
            {
                var dir = new DirectoryInfo(ObtenerRutaImagenes());
                FileInfo[] paths = dir.GetFiles(prefijo + "?.*");
                foreach (var path in paths)
                {
                    // Files that fail to load are dropped, so the list can hold fewer images than
                    // there were matching files.
                    try
                    {
                        li.Add(Image.FromFile(path.FullName));
                    }
                    catch { }
                }

                return (li);
            }
            catch (Exception ex)
            {
                // On a folder error the error is logged and the list built so far is returned, so
                // the result is never null.
                Log.LogError("Imagenes.ObtenerImagenes()", ex);
            }

            return (li);
        }

        /// <summary>
        /// The embedded icoActualiza resource is used only when no file named icoActualiza in the
        /// images folder loads.
        /// </summary>
        public static Image ObtenerImgActualizar(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoActualiza");
            if (r == null)
            {
                r = Properties.Resources.icoActualiza;
            }

            if (paraDonde == Tamaño.Toolbar)
            {
                // Halves both sides, with the int cast truncating toward zero: a 32x32 icon
                // becomes 16x16, and a 25x25 icon becomes 12x12.
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                // The scaled copy is a new Bitmap distinct from r, while the Menu branch returns r
                // itself.
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }

        /// <summary>
        /// Same disk-then-resource lookup and Toolbar halving as ObtenerImgActualizar, for the base
        /// name icoDescarga.
        /// </summary>
        public static Image ObtenerImgDescarga(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoDescarga");
            if (r == null)
            {
                r = Properties.Resources.icoDescarga;
            }

            if (paraDonde == Tamaño.Toolbar)
            {
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }

        /// <summary>
        /// Same lookup and halving for icoCarrito.
        /// </summary>
        public static Image ObtenerImgCarrito(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoCarrito");
            if (r == null)
            {
                r = Properties.Resources.icoCarrito;
            }

            // The extra r != null test sends a null r to the else branch, so when neither the
            // folder nor the resource yields an image, null is returned for Toolbar too.
            if (paraDonde == Tamaño.Toolbar && r != null)
            {
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }

        /// <summary>
        /// Same lookup and halving for icoCatalogo.
        /// </summary>
        public static Image ObtenerImgCatalogo(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoCatalogo");
            if (r == null)
            {
                r = Properties.Resources.icoCatalogo;
            }

            if (paraDonde == Tamaño.Toolbar)
            {
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }

        /// <summary>
        /// Same lookup and halving for icoContacto.
        /// </summary>
        public static Image ObtenerImgContacto(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoContacto");
            if (r == null)
            {
                r = Properties.Resources.icoContacto;
            }

            if (paraDonde == Tamaño.Toolbar)
            {
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }

        /// <summary>
        /// Same lookup and halving for icoCuentaCorriente.
        /// </summary>
        public static Image ObtenerImgCuentaCorriente(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoCuentaCorriente");
            if (r == null)
            {
                r = Properties.Resources.icoCuentaCorriente;
            }

            if (paraDonde == Tamaño.Toolbar)
            {
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }

        /// <summary>
        /// Same lookup and halving for icoMiCuenta.
        /// </summary>
        public static Image ObtenerImgMiCuenta(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoMiCuenta");
            if (r == null)
            {
                r = Properties.Resources.icoMiCuenta;
            }

            if (paraDonde == Tamaño.Toolbar)
            {
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }

        /// <summary>
        /// Same lookup and halving for icoOrdenesDePago.
        /// </summary>
        public static Image ObtenerImgOrdenesDePago(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoOrdenesDePago");
            if (r == null)
            {
                r = Properties.Resources.icoOrdenesDePago;
            }

            if (paraDonde == Tamaño.Toolbar)
            {
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }

        /// <summary>
        /// Same lookup and halving for icoPedidos.
        /// </summary>
        public static Image ObtenerImgPedidos(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoPedidos");
            if (r == null)
            {
                r = Properties.Resources.icoPedidos;
            }

            if (paraDonde == Tamaño.Toolbar)
            {
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }

        /// <summary>
        /// Same lookup and halving for icoIncorporaciones.
        /// </summary>
        public static Image ObtenerImgIncorporaciones(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoIncorporaciones");
            if (r == null)
            {
                r = Properties.Resources.icoIncorporaciones;
            }

            if (paraDonde == Tamaño.Toolbar)
            {
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }

        /// <summary>
        /// Same lookup and halving for icoOfertas.
        /// </summary>
        public static Image ObtenerImgOfertas(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoOfertas");
            if (r == null)
            {
                r = Properties.Resources.icoOfertas;
            }

            if (paraDonde == Tamaño.Toolbar)
            {
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }

        /// <summary>
        /// Same lookup and halving for icoRendiciones.
        /// </summary>
        public static Image ObtenerImgRendiciones(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoRendiciones");
            if (r == null)
            {
                r = Properties.Resources.icoRendiciones;
            }

            if (paraDonde == Tamaño.Toolbar)
            {
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }

        /// <summary>
        /// Same lookup and halving for icoBonus, the last of the icon accessors.
        /// </summary>
        public static Image ObtenerImgBonus(Tamaño paraDonde)
        {
            Image r = ObtenerImagen("icoBonus");
            if (r == null)
            {
                r = Properties.Resources.icoBonus;
            }

            if (paraDonde == Tamaño.Toolbar)
            {
                int w = (int)(r.Width * 0.5);
                int h = (int)(r.Height * 0.5);
                var b = new Bitmap(w, h);
                var g = Graphics.FromImage(b);
                g.DrawImage(r, 0, 0, w, h);
                return (b);
            }
            else
            {
                return (r);
            }
        }
    }
}
