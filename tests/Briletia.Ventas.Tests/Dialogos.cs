using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Briletia.Ventas.Tests
{
    /// <summary>
    /// Runs a user action and answers the dialogs it opens, as the user would: each message box (its text kept in Mensajes)
    /// with the next of the answers given (OK when none is left), any other dialog with alFormulario (once per dialog;
    /// None leaves it open, e.g. after posting a click on one of its buttons; without alFormulario: Cancel). Texts of the
    /// other dialogs are kept in Formularios.
    /// </summary>
    internal sealed class Dialogos
    {
        public readonly List<string> Mensajes = new List<string>();
        public readonly List<string> Formularios = new List<string>();
        private readonly Queue<DialogResult> respuestas;
        private readonly Func<Form, DialogResult> alFormulario;
        private readonly HashSet<Form> vistos = new HashSet<Form>();
        /// <summary>While an action runs: its dialogs are left to this class (MiCuentaTests' own answerer stands aside).</summary>
        public static bool Ejecutando { get; private set; }

        public Dialogos(Func<Form, DialogResult> alFormulario, params DialogResult[] respuestas)
        {
            this.alFormulario = alFormulario;
            this.respuestas = new Queue<DialogResult>(respuestas);
        }

        public static Dialogos Responder(Action accion, params DialogResult[] respuestas)
        {
            return new Dialogos(null, respuestas).Ejecutar(accion);
        }

        /// <summary>The answer to Mono's save dialog of a screen: the file name typed and Save pressed, as the user does.</summary>
        public static Func<Form, DialogResult> GuardarComo(FileDialog dialogo, string archivo)
        {
            return f =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).Text = archivo;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).PerformClick();
                return DialogResult.None;
            };
        }

        public Dialogos Ejecutar(Action accion)
        {
            Timer reloj = new Timer { Interval = 50 };
            reloj.Tick += Revisar;
            reloj.Start();
            Ejecutando = true;
            try
            {
                accion();
                Application.DoEvents();
            }
            finally
            {
                Ejecutando = false;
                reloj.Stop();
                reloj.Dispose();
            }
            return this;
        }

        private void Revisar(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal || !vistos.Add(f))
                    continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Mensajes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.DialogResult = respuestas.Count > 0 ? respuestas.Dequeue() : DialogResult.OK;
                }
                else
                {
                    Formularios.Add(f.Text);
                    DialogResult respuesta = alFormulario == null ? DialogResult.Cancel : alFormulario(f);
                    if (respuesta != DialogResult.None)
                        f.DialogResult = respuesta;
                }
            }
        }
    }
}
