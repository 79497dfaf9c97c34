/*
 * A WinForms base user control that gives derived screens shared helpers: it opens, refreshes and
 * closes an image preview window and an article detail window, and checks that the user has a
 * session before remote services are used. It keeps at most one window of each kind at a time and
 * reuses it when a new article is requested. When the control is disposed it closes both windows.
 * It also forwards cart refresh requests to MetroWF.Main.
 */
using System;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    public class Base : UserControl
    {
        /// <summary>
        /// Null until the first MostrarImagen call; kept so later calls can refresh the open window
        /// instead of creating another one.
        /// </summary>
        ImagenPreview frmImagenPreview;
        ArticuloDetalle frmArticuloDetalle;

        #region Constructores y destructores

        public Base()
            : base()
        {
            InitializeComponent();

            // Hooking Disposed makes the child windows close when this control goes away, even
            // though they are separate top-level forms.
            this.Disposed += new EventHandler(Base_Disposed);
        }

        public void ActualizarInfoCarrito()
        {
            MetroWF.Main.ActualizarInfoCarrito();
        } 

        private void Base_Disposed(object sender, EventArgs e)
        {
            try
            {
                // Both close calls share one try block, so if closing the preview throws, the
                // detail window is not closed; the error is only logged.
                CerrarImagen(true);
                CerrarArticuloDetalle(true);
            }
            catch(Exception ex1)
            {
                Log.LogError(this.Name + ".Base_Disposed()", ex1);
            }
        }
        #endregion

        #region Imagen preview        
        public bool PreviewVisible()
        {
            // A window the user has closed counts as disposed, so it reads as not visible and the
            // next Mostrar call builds a fresh one.
            if (frmImagenPreview == null || frmImagenPreview.IsDisposed)
                return false;

            return true;
        }

        /// <summary>
        /// Muestra la imagen del articulo, pero si ya está en pantalla se actualiza con la imagen nueva
        /// </summary>
        protected void MostrarImagen(int articuloID, ImagenPreview.CerrandoXEventHandler OnCerrarX)
        {
            try
            {
                if (!PreviewVisible())
                {
                    // The OnCerrarX callback is passed only when the window is created; a refresh
                    // keeps the callback given at creation.
                    frmImagenPreview = new ImagenPreview(articuloID, OnCerrarX);
                    frmImagenPreview.Show(this);
                    // Owner is set after Show(this) and becomes the form containing this control,
                    // so the window stays above that form.
                    frmImagenPreview.Owner = this.ParentForm;
                }
                else
                {
                    frmImagenPreview.RefreshImage(articuloID);
                }
            }
            catch (Exception ex1)
            {
                Log.LogError(Name + ".MostrarImagen()", ex1);
            }
        }

        protected void CerrarImagen(bool mostrarAutomaticamente)
        {
            // Does nothing when no preview is open; the flag is passed through to the window
            // unchanged.
            if (PreviewVisible())
                frmImagenPreview.CloseManual(mostrarAutomaticamente);
        }

        #endregion        

        #region Articulo Detalle
        public bool ArticuloDetalleVisible()
        {
            if (frmArticuloDetalle == null || frmArticuloDetalle.IsDisposed)
                return false;

            return true;
        }


        protected void MostrarArticuloDetalle(int articuloID, ArticuloDetalle.CerrandoXEventHandler OnCerrarX)
        {
            try
            {
                if (!ArticuloDetalleVisible())
                {
                    frmArticuloDetalle = new ArticuloDetalle(articuloID, OnCerrarX);
                    frmArticuloDetalle.Show(this);
                    frmArticuloDetalle.Owner = this.ParentForm;
                }
                else
                {
                    // Reuses the open window and swaps its article rather than opening a second
                    // detail window.
                    frmArticuloDetalle.CambiarArticulo(articuloID);
                }
            }
            catch (Exception ex1)
            {
                Log.LogError(Name + ".MostrarArticuloDetalle()", ex1);
            }
        }

        protected void CerrarArticuloDetalle(bool mostrarAutomaticamente)
        {
            if (ArticuloDetalleVisible())
                frmArticuloDetalle.CloseManual(mostrarAutomaticamente);
        }

        #endregion

        /// <summary>
        /// Verifica que el usuario esté autenticado, de lo contrario pide que inicie su sesión
        /// </summary>
        /// <returns>Si pudo iniciar sesión retorna true</returns>
        protected bool PuedeUtilizarServicios()
        {
            bool res = false;
            // A null or empty token means no login yet.
            if (String.IsNullOrEmpty(Program.BriletiaJALTATORSesionView.Usuario.Token))//no se ha autenticado                
            {
                if (MessageBox.Show("Debe iniciar una sesión. ¿Tiene su clave?", "Identificación de usuario", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    LoginServidor frmLogin = new LoginServidor();
                    // Only an OK result from the login dialog allows access; cancelling leaves res
                    // false.
                    if (frmLogin.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        res = true;
                }//usuario y sin clave
                else
                {
                    // Answering No opens the key retrieval dialog, whose result is ignored, so
                    // this path always returns false.
                    LoginObtenerClave frmLoginObtenerClave = new LoginObtenerClave();
                    frmLoginObtenerClave.ShowDialog();
                }
            }
            else //esta autenticado
                res = true;

            return res;
        }


        #region Auto generado

        #region Componentes
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Designer

        private StyleManager styleManager1;
        private StyleManager styleManager2;        

        /// <summary>
        /// Both style managers get the same Metro style, with a white canvas and the base colour
        /// RGB(186, 62, 76).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.styleManager1 = new StyleManager(this.components);
            this.styleManager2 = new StyleManager(this.components);
            this.SuspendLayout();
            this.styleManager1.ManagerColorTint = System.Drawing.Color.Transparent;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(186, 62, 76));
            this.styleManager2.ManagerColorTint = System.Drawing.Color.Transparent;
            this.styleManager2.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager2.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(186, 62, 76));
            // 
            // Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Base";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);

        }        
        #endregion

        #endregion
    }
}
