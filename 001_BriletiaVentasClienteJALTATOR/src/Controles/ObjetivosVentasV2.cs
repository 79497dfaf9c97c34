using System;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Ventas;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    /// <summary>
    /// User control listing the salesperson's sales targets for the current period, one row per
    /// detail entry with target, amount reached, remaining and status.
    /// </summary>
    public class ObjetivosVentasV2 : Base
    {
        JObject jObject;
        private string Titulo;

        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvObjetivos;
        private Panel pnlForm;
        private Panel pnlMain;
        private Label lblObjetivoGeneral;
        private Label lblPeriodo;
        private Label label2;
        private Label label1;
        private Label lblSubtitulo;
        private Label lblAcumulado;
        private Label label4;
        private DataGridViewTextBoxColumn colRubro;
        private DataGridViewTextBoxColumn colMarca;
        private DataGridViewTextBoxColumn colObjetivo;
        private DataGridViewTextBoxColumn colAcumulado;
        private DataGridViewTextBoxColumn colRestante;
        private DataGridViewTextBoxColumn colEstado;

        public ObjetivosVentasV2()
        {
            InitializeComponent();
            Titulo = "Objetivos de Ventas";
        }

        /// <summary>
        /// Columns are bound by DataPropertyName, so auto-generation is turned off to keep the
        /// anonymous-type properties from adding extra columns.
        /// </summary>
        private void ObjetivosVentasV2_Load(object sender, EventArgs e)
        {
            this.dgvObjetivos.AutoGenerateColumns = false;

            ShowData2();
        }

        /// <summary>
        /// Grouped view: sums targets by category and then by brand, each block followed by a
        /// SUBTOTAL row and a null row.
        /// </summary>
        private void ShowData()
        {
            try
            {
                if (!PuedeUtilizarServicios())
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                // No targets on the session means nothing to show; the cursor is restored here
                // because this return skips the catch blocks that would otherwise reset it.
                if (Program.BriletiaJALTATORSesionView.ObjetivosVenta == null)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                var srv = new Ventas.Ventas { Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView) };

                var result = srv.ObtenerObjetivosVenta3(Program.BriletiaJALTATORSesionView.Usuario.Token, DateTime.Now, Globales.NombreEquipo);

                this.jObject = JObject.Parse(result);

                var General = new
                {
                    Concepto = "GENERAL",
                    Objetivo = jObject.Value<double>("Valor"),
                    Acumulado = jObject.Value<double>("Acumulado"),
                    Tipo = jObject.Value<string>("Tipo"),
                    DesdeF = jObject.Value<DateTime>("FechaDesde"),
                    HastaF = jObject.Value<DateTime>("FechaHasta")
                };

                this.lblObjetivoGeneral.Text = General.Objetivo + " " + General.Tipo;
                this.lblPeriodo.Text         = string.Format("{0:dd/MM/yyyy}", General.DesdeF) + " al " + string.Format("{0:dd/MM/yyyy}", General.HastaF);

                // Entries with an empty category are left out of the category grouping; the brand
                // grouping below does the same for empty brands.
                var list_1 = from item in jObject["Detalle"]
                             where item.Value<string>("Rubro") != ""
                             group item by (item.Value<string>("Rubro")) into g
                             select new
                             {
                                 Rubro = g.Key,
                                 Objetivo = g.Sum(p => p.Value<double>("Valor")),
                                 Acumulado = g.Sum(p => p.Value<double>("Acumulado")),
                             };

                var listRubros = list_1.ToList();

                var list_2 = from item in jObject["Detalle"]
                             where item.Value<string>("Marca") != ""
                             group item by (item.Value<string>("Marca")) into g
                             select new
                             {
                                 // Brand groups reuse the Rubro property name so they have the
                                 // same anonymous type as the category groups and can share one
                                 // list.
                                 Rubro = g.Key,
                                 Objetivo = g.Sum(p => p.Value<double>("Valor")),
                                 Acumulado = g.Sum(p => p.Value<double>("Acumulado")),
                             };

                var listMarcas = list_2.ToList();

                // Categories come first; brands are appended only when categories exist, otherwise
                // the brand list is shown on its own.
                if (listRubros.Count() != 0)
                {
                    double acumulado = 0d;
                    double objetivos = 0d;

                    for (int i = 0; i <= listRubros.Count() - 1; i++)
                    {
                        objetivos = objetivos + listRubros[i].Objetivo;
                        acumulado = acumulado + listRubros[i].Acumulado;
                    }

                    var mySubtotal = new
                    {
                        Rubro = "SUBTOTAL",
                        Objetivo = objetivos,
                        Acumulado = acumulado,
                    };

                    var bindingList = listRubros;
                    bindingList.Add(mySubtotal);
                    // The null entries act as blank separator rows after each subtotal.
                    bindingList.Add(null);

                    if (listMarcas.Count() != 0)
                    {
                        double acumuladoM = 0d;
                        double objetivosM = 0d;

                        for (int i = 0; i <= listMarcas.Count() - 1; i++)
                        {
                            objetivosM = objetivosM + listMarcas[i].Objetivo;
                            acumuladoM = acumuladoM + listMarcas[i].Acumulado;
                        }

                        var mySubtotalM = new
                        {
                            Rubro = "SUBTOTAL",
                            Objetivo = objetivosM,
                            Acumulado = acumuladoM,
                        };

                        bindingList.AddRange(listMarcas);
                        bindingList.Add(mySubtotalM);
                        bindingList.Add(null);
                    }

                    this.dgvObjetivos.DataSource = bindingList;
                }
                else if (listMarcas.Count() != 0)
                {
                    double acumulado = 0d;
                    double objetivos = 0d;

                    for (int i = 0; i <= listMarcas.Count() - 1; i++)
                    {
                        objetivos = objetivos + listMarcas[i].Objetivo;
                        acumulado = acumulado + listMarcas[i].Acumulado;
                    }

                    var mySubtotal = new
                    {
                        Rubro = "SUBTOTAL",
                        Objetivo = objetivos,
                        Acumulado = acumulado,
                    };

                    var bindingList = listMarcas;
                    bindingList.Add(mySubtotal);
                    bindingList.Add(null);

                    this.dgvObjetivos.DataSource = bindingList;
                }
                else
                {
                    // Built from the query and then cleared so the grid gets an empty list of the
                    // same element type.
                    var emptyList = list_1.ToList();
                    emptyList.Clear();
                    this.dgvObjetivos.DataSource = emptyList;
                }

                this.dgvObjetivos.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvObjetivos.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                this.Cursor = Cursors.Default;
            }
            catch (SoapException ex)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name, ex);
                MessageBox.Show(Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // On a login request the token is cleared, the session refreshed, and the load
                // retried; this recurses for as long as the server keeps answering with that
                // message.
                if (ex.Message.Contains("SHOW_LOGIN"))
                {
                    Program.BriletiaJALTATORSesionView.Usuario.Token = "";
                    Program.BriletiaJALTATORSesionController.ActualizarSesion(Program.BriletiaJALTATORSesionView);
                    ShowData();
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".ObjetivosVentasV2_Load()", ex);
            }
        }

        /// <summary>
        /// Flat view used on load: one grid row per detail entry, with the server's status driving
        /// the row colour.
        /// </summary>
        private void ShowData2()
        {
            try
            {
                if (!PuedeUtilizarServicios())
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                if (Program.BriletiaJALTATORSesionView.ObjetivosVenta == null)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                var srv = new Ventas.Ventas { Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView) };

                var result = srv.ObtenerObjetivosVenta3(Program.BriletiaJALTATORSesionView.Usuario.Token, DateTime.Now, Globales.NombreEquipo);

                // An empty reply leaves the labels and grid as they were, with no error shown.
                if (!string.IsNullOrEmpty(result))
                {
                    this.jObject = JObject.Parse(result);

                    var General = new
                    {
                        Concepto = "GENERAL",
                        Objetivo = jObject.Value<double>("Valor"),
                        Acumulado = jObject.Value<double>("Acumulado"),
                        Tipo = jObject.Value<string>("Tipo"),
                        DesdeF = jObject.Value<DateTime>("FechaDesde"),
                        HastaF = jObject.Value<DateTime>("FechaHasta")
                    };

                    this.lblObjetivoGeneral.Text = General.Objetivo + " " + General.Tipo;
                    this.lblAcumulado.Text = General.Acumulado + " " + General.Tipo;
                    this.lblPeriodo.Text = string.Format("{0:dd/MM/yyyy}", General.DesdeF) + " al " + string.Format("{0:dd/MM/yyyy}", General.HastaF);

                    var list = from item in jObject["Detalle"]
                               select new
                               {
                                   Rubro = item.Value<string>("Rubro"),
                                   Marca = item.Value<string>("Marca"),
                                   Objetivo = item.Value<double>("Valor"),
                                   Acumulado = item.Value<double>("Acumulado"),
                                   Restante = item.Value<double>("Valor") > item.Value<double>("Acumulado") ?
                                                item.Value<double>("Valor") - item.Value<double>("Acumulado") : 0,
                                   Estado = item.Value<string>("Estado"),
                               };

                    this.dgvObjetivos.DataSource = list.ToList();
                }

                this.Cursor = Cursors.Default;
            }
            catch (SoapException ex)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name, ex);
                MessageBox.Show(Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (ex.Message.Contains("SHOW_LOGIN"))
                {
                    Program.BriletiaJALTATORSesionView.Usuario.Token = "";
                    Program.BriletiaJALTATORSesionController.ActualizarSesion(Program.BriletiaJALTATORSesionView);
                    // Same retry as in ShowData: clear the token, refresh the session, load again.
                    ShowData2();
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".ObjetivosVentasV2_Load()", ex);
            }
        }

        /// <summary>
        /// Colours every cell of a row by that row's status. Rows whose status is missing make
        /// Value null and throw; the empty catch lets those rows keep the default colour.
        /// </summary>
        private void dgvObjetivos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                switch (this.dgvObjetivos.Rows[e.RowIndex].Cells[this.colEstado.Index].Value.ToString())
                {
                    // Only these two status texts are coloured; any other value keeps the default
                    // background.
                    case "Atrasado":
                        e.CellStyle.BackColor = System.Drawing.Color.FromArgb(255, 200, 70);
                        break;
                    case "Cumplido":
                        e.CellStyle.BackColor = System.Drawing.Color.FromArgb(191, 255, 191);
                        break;
                }
            }
            catch {}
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvObjetivos = new System.Windows.Forms.DataGridView();
            this.pnlForm = new System.Windows.Forms.Panel();
            this.lblAcumulado = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblObjetivoGeneral = new System.Windows.Forms.Label();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSubtitulo = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.colRubro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObjetivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcumulado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRestante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObjetivos)).BeginInit();
            this.pnlForm.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();

            this.dgvObjetivos.AllowUserToAddRows = false;
            this.dgvObjetivos.AllowUserToDeleteRows = false;
            this.dgvObjetivos.AllowUserToOrderColumns = true;
            this.dgvObjetivos.AllowUserToResizeRows = false;
            this.dgvObjetivos.BackgroundColor = System.Drawing.Color.White;
            this.dgvObjetivos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colRubro,
                this.colMarca,
                this.colObjetivo,
                this.colAcumulado,
                this.colRestante,
                this.colEstado});
            this.dgvObjetivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvObjetivos.Location = new System.Drawing.Point(3, 126);
            this.dgvObjetivos.MultiSelect = false;
            this.dgvObjetivos.Name = "dgvObjetivos";
            this.dgvObjetivos.ReadOnly = true;
            this.dgvObjetivos.RowHeadersVisible = false;
            this.dgvObjetivos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvObjetivos.Size = new System.Drawing.Size(628, 351);
            this.dgvObjetivos.TabIndex = 0;
            this.dgvObjetivos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvObjetivos_CellFormatting);

            this.pnlForm.Controls.Add(this.lblAcumulado);
            this.pnlForm.Controls.Add(this.label4);
            this.pnlForm.Controls.Add(this.lblObjetivoGeneral);
            this.pnlForm.Controls.Add(this.lblPeriodo);
            this.pnlForm.Controls.Add(this.label2);
            this.pnlForm.Controls.Add(this.label1);
            this.pnlForm.Controls.Add(this.lblSubtitulo);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlForm.Location = new System.Drawing.Point(3, 3);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(628, 123);
            this.pnlForm.TabIndex = 1;

            this.lblAcumulado.AutoSize = true;
            this.lblAcumulado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcumulado.Location = new System.Drawing.Point(173, 92);
            this.lblAcumulado.Name = "lblAcumulado";
            this.lblAcumulado.Size = new System.Drawing.Size(51, 13);
            this.lblAcumulado.TabIndex = 32;
            this.lblAcumulado.Text = ". . . . . .";

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(104, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "Acumulado:";

            this.lblObjetivoGeneral.AutoSize = true;
            this.lblObjetivoGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObjetivoGeneral.Location = new System.Drawing.Point(173, 63);
            this.lblObjetivoGeneral.Name = "lblObjetivoGeneral";
            this.lblObjetivoGeneral.Size = new System.Drawing.Size(51, 13);
            this.lblObjetivoGeneral.TabIndex = 30;
            this.lblObjetivoGeneral.Text = ". . . . . .";

            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodo.Location = new System.Drawing.Point(173, 39);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(51, 13);
            this.lblPeriodo.TabIndex = 29;
            this.lblPeriodo.Text = ". . . . . .";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Objetivo general:";

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(119, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Período:";

            this.lblSubtitulo.BackColor = System.Drawing.Color.FromArgb(0, 59, 114);
            this.lblSubtitulo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSubtitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSubtitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSubtitulo.ForeColor = System.Drawing.Color.White;
            this.lblSubtitulo.Location = new System.Drawing.Point(0, 0);
            this.lblSubtitulo.Name = "lblSubtitulo";
            this.lblSubtitulo.Size = new System.Drawing.Size(628, 25);
            this.lblSubtitulo.TabIndex = 26;
            this.lblSubtitulo.Text = "Objetivos de Ventas";
            this.lblSubtitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pnlMain.Controls.Add(this.dgvObjetivos);
            this.pnlMain.Controls.Add(this.pnlForm);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMain.Size = new System.Drawing.Size(634, 480);
            this.pnlMain.TabIndex = 2;

            this.colRubro.DataPropertyName = "Rubro";
            this.colRubro.HeaderText = "Rubro";
            this.colRubro.Name = "colRubro";
            this.colRubro.ReadOnly = true;
            this.colRubro.Width = 150;

            this.colMarca.DataPropertyName = "Marca";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ReadOnly = true;
            this.colMarca.Width = 150;

            this.colObjetivo.DataPropertyName = "Objetivo";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.colObjetivo.DefaultCellStyle = dataGridViewCellStyle1;
            this.colObjetivo.HeaderText = "Objetivo";
            this.colObjetivo.Name = "colObjetivo";
            this.colObjetivo.ReadOnly = true;
            this.colObjetivo.Width = 70;

            this.colAcumulado.DataPropertyName = "Acumulado";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.colAcumulado.DefaultCellStyle = dataGridViewCellStyle2;
            this.colAcumulado.HeaderText = "Acumulado";
            this.colAcumulado.Name = "colAcumulado";
            this.colAcumulado.ReadOnly = true;
            this.colAcumulado.Width = 70;

            this.colRestante.DataPropertyName = "Restante";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.colRestante.DefaultCellStyle = dataGridViewCellStyle3;
            this.colRestante.HeaderText = "Restante";
            this.colRestante.Name = "colRestante";
            this.colRestante.ReadOnly = true;
            this.colRestante.Width = 70;

            this.colEstado.DataPropertyName = "Estado";
            this.colEstado.HeaderText = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.ReadOnly = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "ObjetivosVentasV2";
            this.Size = new System.Drawing.Size(634, 480);
            this.Load += new System.EventHandler(this.ObjetivosVentasV2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvObjetivos)).EndInit();
            this.pnlForm.ResumeLayout(false);
            this.pnlForm.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
