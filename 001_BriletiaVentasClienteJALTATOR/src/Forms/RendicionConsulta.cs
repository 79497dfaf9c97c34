/*
 * Lists the rendiciones made between two dates and lets the user download one as a PDF or change
 * its despacho number. A search copies the date filters into MyView, sends it to the controller
 * and binds the returned Rendiciones table to the grid, formatting each column by its data type. A
 * download reads the number from the selected row, fetches compressed bytes from the Ventas web
 * service, decompresses them, saves them where the user chooses and opens the file. Changing the
 * despacho shows an edit panel and disables the rest of the form until the user updates or
 * cancels.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using System.Diagnostics;
using System.Web.Services.Protocols;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using System.Windows.Forms.VisualStyles;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
	/// <summary>
	/// Formulario que muestra el listado de rendiciones, y permite modificar el nº de despacho de una rendición existente.
	/// </summary>
	public partial class RendicionConsulta : Form
	{
		#region Atributos
		/// <summary>
		/// Carries filters and the selection to the controller, and is replaced by the view the
		/// controller returns after each call, so values must be set on it right before the call
		/// that needs them.
		/// </summary>
		private RendicionConsultaView MyView;
		private readonly RendicionController Controller;
		#endregion

		#region Constructor
		public RendicionConsulta()
		{
			InitializeComponent();
			lblTitulo.BackColor = Globales.ColorPaneles;
			// Hidden until a row is chosen through btnModificarDespacho.
			pnlActualizarDespacho.Visible = false;
			Controller = new RendicionController(Globales.UsuarioLogueado);
			MyView = new RendicionConsultaView();
		} 
		#endregion

		#region Methods

		private void RendicionConsulta_Load(object sender, EventArgs e)
		{
			// The default range covers the 30 days ending now.
			dtpFechaDesde.Value = System.DateTime.Now.AddDays(-30);
			dtpFechaHasta.Value = System.DateTime.Now;
			// Stays disabled until a search returns at least one row.
			btnModificarDespacho.Enabled = false;
		}

		#region Botones

		/// <summary>
		/// Obtiene todas las rendiciones hechas entre las fechas especificadas.
		/// </summary>
		private void btnBuscar_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// Ejecuta la búsqueda pasándole los filtros seleccionados
				MyView.FechaDesde = dtpFechaDesde.Value;
				MyView.FechaHasta = dtpFechaHasta.Value;
				// The returned view replaces MyView, so Rendiciones and any other state now come
				// from the controller's answer.
				MyView = (RendicionConsultaView)Utils.ActionResultToView<RendicionConsultaView>(Controller.ConsultarRendicionesAsDataTable(MyView));

				dgvRendiciones.DataSource = MyView.Rendiciones.DefaultView;
				var nombreTipoDato = "";
				foreach (DataGridViewColumn item in dgvRendiciones.Columns)
				{
					// Formato de columnas
					nombreTipoDato = MyView.Rendiciones.DefaultView.Table.Columns[item.DataPropertyName].DataType.Name;
					if (nombreTipoDato == typeof(decimal).Name || nombreTipoDato == typeof(double).Name)
					{
						// Columnas numéricas, alinea a derecha y formatea con separador de miles
						item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						// Two decimals with the culture's group separator, so 1234.5 shows as
						// 1,234.50 under an English culture.
						item.DefaultCellStyle.Format = "N2";
					}
					else if (nombreTipoDato == typeof(DateTime).Name)
					{
						// Columna de fechas, alinea al centro
						item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
						// "d" is the culture's short date pattern, so the time part is not shown.
						item.DefaultCellStyle.Format = "d";
					}
					else
					{
						// columnas de texto o bool, alinea al centro
						item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					}
				}

				// A search that returns no rows disables the change-despacho button again.
				btnModificarDespacho.Enabled = dgvRendiciones.RowCount > 0;
				// There is no finally block, so each catch below resets the cursor itself.
				Cursor = Cursors.Default;
			}
			catch (Utiles.BriletiaException err)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(err.Message, "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (SoapException ws)
			{
				Cursor = Cursors.Default;
				Log.LogError(Name, ws);
				MessageBox.Show(Configuracion.GetExcepcionInfo(ws), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception err)
			{
				Cursor = Cursors.Default;
				Log.LogError(Name + ".btnBuscar_Click", err);
				MessageBox.Show("Se produjo un error al intentar buscar las rendiciones.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Descarga la rendición seleccionada.
		/// </summary>
		private void btnDescargar_Click(object sender, EventArgs e)
		{
			try
			{
				var numRendicion = 0;
				// Guards against an empty grid or no current row before any cell is read.
				if (dgvRendiciones.Rows.Count == 0 || dgvRendiciones.CurrentRow == null || dgvRendiciones.CurrentRow.Index < 0)
				{
					MessageBox.Show("Debe seleccionar una rendición.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				// Obtiene el número de rendición a descargar
				foreach (DataGridViewColumn item in dgvRendiciones.Columns)
				{
					// Finds the number column by its bound property name, ignoring case, so its
					// position in the grid does not matter even after the user reorders columns.
					if (item.DataPropertyName.ToUpper() == "NUMERO")
					{
						numRendicion = Convert.ToInt32(dgvRendiciones.CurrentRow.Cells[item.Index].Value);
						break;
					}
				}
				// numRendicion stays 0 when no column is bound to Numero, and also when the cell
				// itself holds 0.
				if (numRendicion == 0)
				{
					MessageBox.Show("Situación inesperada, contactese con soporte técnico.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
					var msg = "No se encontró la columna enlazada a 'Numero', necesaria para poder descargar la rendición";
					Log.LogError(Name + "btnDescargar_Click", new System.Exception(msg));
					return;
				}

				Cursor = Cursors.WaitCursor;

				// Obtiene array de bits desde el servicio
				using (var clienteSAT = new Ventas.Ventas())
				{
					// The proxy is taken from the current session before the service is called.
					clienteSAT.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
					var resultBits = clienteSAT.ObtenerRendicionEnPDF(Globales.UsuarioLogueado.Id.Value, Globales.UsuarioLogueado.Email, numRendicion, Globales.NombreEquipo);
					// The service returns compressed bytes, which must be decompressed before they
					// form the PDF that is written to disk.
					resultBits = Compression.DeCompress(resultBits);

					// The cursor is reset before the modal dialog so the user does not see a wait
					// cursor while choosing a path.
					Cursor = Cursors.Default;
					saveFileDialog.Title = "Guardar rendición";
					// The number is padded to ten digits, so rendición 42 is suggested as
					// REN_0000000042.pdf.
					saveFileDialog.FileName = "REN_" + numRendicion.ToString().PadLeft(10, '0') + ".pdf";
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						// Escribe los bits y abre el archivo
						File.WriteAllBytes(saveFileDialog.FileName, resultBits);
						// UseShellExecute opens the saved file with whatever program the system
						// associates with .pdf.
						var oProceso = new Process
						{
							EnableRaisingEvents = false,
							StartInfo =
							{
								UseShellExecute = true,
								FileName = saveFileDialog.FileName
							}
						};
						oProceso.Start();
					}
				}
			}
			catch (Utiles.BriletiaException err)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(err.Message, "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (SoapException ws)
			{
				Cursor = Cursors.Default;
				Log.LogError(Name, ws);
				MessageBox.Show(Configuracion.GetExcepcionInfo(ws), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception err)
			{
				Cursor = Cursors.Default;
				Log.LogError(Name + ".btnDescargar_Click()", err);
				MessageBox.Show("Se produjo un error al intentar calcular la rendición.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Permite informar el nuevo nº de planilla de despacho para la rendición seleccionada.
		/// </summary>
		private void btnModificarDespacho_Click(object sender, EventArgs e)
		{
			try
			{
				// This reads the cell through the grid column named "Numero", not through the
				// bound property name used by the download.
				if (dgvRendiciones.CurrentRow != null && dgvRendiciones.CurrentRow.Index >= 0)
				{
					pnlActualizarDespacho.Visible = true;
					// Disabling the button panel, the search panel and the grid makes the edit
					// panel the only active part of the form.
					pnlBotonera.Enabled = false;
					pnlBuscador.Enabled = false;
					dgvRendiciones.Enabled = false;
					txtRendicion.Text = dgvRendiciones.CurrentRow.Cells["Numero"].Value.ToString();
				}
			}
			catch (Exception err)
			{
				Cursor = Cursors.Default;
				Log.LogError(Name + ".btnModificarDespacho_Click()", err);
				MessageBox.Show("Se produjo un error al intentar identificar la rendición.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Closes the whole form.
		/// </summary>
		private void btnCancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Undoes the disabling done in btnModificarDespacho_Click without calling the controller.
		/// </summary>
		private void btnCancelarDespacho_Click(object sender, EventArgs e)
		{
			pnlActualizarDespacho.Visible = false;
			pnlBotonera.Enabled = true;
			pnlBuscador.Enabled = true;
			dgvRendiciones.Enabled = true;
		}

		private void btnActualizarDespacho_Click(object sender, EventArgs e)
		{
			try
			{
				// If the user cancels the confirmation, nothing is sent and the edit panel stays
				// open.
				if (MessageBox.Show("¿Confirma que desea actualizar el número de despacho?", "Briletia Ventas", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					Cursor = Cursors.WaitCursor;
					// The rendición number comes from the read-only box filled when the panel
					// opened, while the new despacho number is sent as the text typed.
					MyView.RendicionSeleccionada = Convert.ToInt32(txtRendicion.Text);
					MyView.NuevoNumeroDespacho = txtNumeroDespacho.Text;
					MyView = (RendicionConsultaView)Utils.ActionResultToView<RendicionConsultaView>(Controller.ActualizarDespacho(MyView));

					// These steps run only after a successful update; on an exception the panel
					// stays open so the user can retry or cancel.
					pnlActualizarDespacho.Visible = false;
					pnlBotonera.Enabled = true;
					pnlBuscador.Enabled = true;
					dgvRendiciones.Enabled = true;
					Cursor = Cursors.Default;
				}
			}
			catch (SoapException ws)
			{
				Cursor = Cursors.Default;
				Log.LogError(Name, ws);
				MessageBox.Show(Configuracion.GetExcepcionInfo(ws), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception err)
			{
				Cursor = Cursors.Default;
				Log.LogError(Name + ".btnActualizarDespacho_Click()", err);
				MessageBox.Show("Se produjo un error al intentar modificar el número de despacho.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#endregion
	}
}
