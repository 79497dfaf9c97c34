/*
 * Keeps one shared Inicio form as a splash screen. Abrir and MostrarInfo create and show it lazily
 * when the field is null, and MostrarInfo then sets its Info text. Cerrar closes and disposes the
 * form only if it is still alive.
 */
using Briletia.Ventas.Cliente.JALTATOR.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    public class Splash
    {
        public static Inicio SplashForm = null;

        public static void Cerrar()
        {
            if (SplashForm != null && !SplashForm.IsDisposed)
            {
                SplashForm.Close();
                SplashForm.Dispose();
            }            
        }

        public static void Abrir()
        {
            if (SplashForm == null)
            {
                SplashForm = new Inicio();                
                SplashForm.Show();
            }
        }

        public static void MostrarInfo(string info)
        {
            if (SplashForm == null)
            {
                SplashForm = new Inicio();
                SplashForm.Show();
            }
            SplashForm.Info = info;
        }
    }
}
