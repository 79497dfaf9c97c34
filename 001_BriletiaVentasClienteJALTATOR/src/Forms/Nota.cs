using System;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Pide un texto libre (motivo de anulación, de rechazo). Con obligatorio no admite el texto vacío.
    /// </summary>
    public partial class Nota : Form
    {
        private bool Obligatorio;

        public Nota(string titulo, string etiqueta, bool obligatorio)
        {
            InitializeComponent();
            lblTitulo.BackColor = Globales.ColorPaneles;
            this.Text = titulo;
            this.lblTitulo.Text = titulo;
            this.lblEtiqueta.Text = etiqueta;
            this.Obligatorio = obligatorio;
        }

        /// <summary>
        /// Texto ingresado, sin los espacios de los extremos.
        /// </summary>
        public string NotaIngresada
        {
            get { return txtNota.Text.Trim(); }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (Obligatorio && string.IsNullOrEmpty(NotaIngresada))
            {
                MessageBox.Show("Debe completar el campo " + lblEtiqueta.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNota.Focus();
                return;
            }

            DialogResult = DialogResult.OK;
        }
    }
}
