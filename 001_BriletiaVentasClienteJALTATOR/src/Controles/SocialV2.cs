using System;
using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    /// <summary>
    /// User control that shows contact information fetched from the server in an embedded browser,
    /// loaded once in the constructor.
    /// </summary>
    public class SocialV2 : Base
    {
        private System.ComponentModel.IContainer components = null;
        private WebBrowser webBrowser1;

        public SocialV2()
        {
            this.InitializeComponent();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                var srv = new Ventas.Ventas { Proxy = Controladores.BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView) };
                string resp = srv.ObtenerInformacionContacto();
                var jserializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                // The service returns a JSON-encoded string, so it is deserialized to a plain
                // string before being used as the page's HTML.
                var infoServidor = jserializer.Deserialize<string>(resp);
                this.webBrowser1.DocumentText = infoServidor;
                this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            }
            catch (Exception ex)
            {
                // Any failure is only logged; the browser then stays empty and the constructor
                // still completes.
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".SocialV2()", ex);
            }
            finally
            {
                // Runs on both success and failure so the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }

        private void SocialV2_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(632, 499);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Name = "SocialV2";
            this.Size = new System.Drawing.Size(632, 499);
            this.Load += new System.EventHandler(this.SocialV2_Load);
            this.ResumeLayout(false);
        }
    }
}
