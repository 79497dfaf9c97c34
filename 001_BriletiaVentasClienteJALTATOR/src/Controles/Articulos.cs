/*
 * A catalogue search control whose mode is fixed by the interface value passed to the constructor.
 * That value decides which columns show and which search helper Buscar calls. On load, three
 * lookup tables are filled into the filter combos and a first search runs. Changing the grid
 * selection refreshes the image and detail windows. Pedir, or a double-click on a row, loads the
 * chosen article into the embedded cart panel, which is hidden again once its accept event fires.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.DB.DataHelper;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    /// <summary>
    /// Buscador de artículos del catálogo local (todos, ofertas o lanzamientos) con filtros por
    /// rubro, fabricante y marca de vehículo; desde él se pide el artículo al carrito y se ven su
    /// imagen y su detalle.
    /// </summary>
    public partial class Articulos : Base
    {
        /// <summary>
        /// Set once in the constructor; Buscar reads it to choose between the offers search and the
        /// articles search.
        /// </summary>
        private MetroWF.Main.INTERFAZ Interfaz;

        public Articulos(MetroWF.Main.INTERFAZ interfaz)
        {
            InitializeComponent();
            this.Interfaz = interfaz;
            // The offer discount and minimum-quantity columns are shown only in OFERTAS mode and
            // stay hidden for all other modes.
            this.colDescuentoOferta.Visible = interfaz == MetroWF.Main.INTERFAZ.OFERTAS;
            this.colCantidadMinima.Visible = interfaz == MetroWF.Main.INTERFAZ.OFERTAS;
        }

        private void Articulos_Load(object sender, EventArgs e)
        {
            try
            {
                this.pnlBusqueda.BackColor = Globales.ColorPaneles;
                this.dgvArticulos.AutoGenerateColumns = false;
                // The three data sets must be loaded before CargarCombo reads DataHelper.Rubros,
                // Marcas and VehiculoMarcas.
                DataHelper.CargarDataSetRubro();
                DataHelper.CargarDataSetMarca();
                DataHelper.CargarDataSetVehiculoMarca();
                // The combos are bound before Buscar runs, because Buscar casts their
                // SelectedValue to string.
                CargarCombo(this.cboRubro, DataHelper.Rubros, "RubroID");
                CargarCombo(this.cboFabricante, DataHelper.Marcas, "MarcaID");
                CargarCombo(this.cboVehiculo, DataHelper.VehiculoMarcas, "VehiculoMarcaID");
                Buscar();
            }
            catch (Exception ex)
            {
                Log.LogError(this.Name + ".Articulos_Load()", ex);
                MessageBox.Show("Se produjo un error al intentar cargar los datos en la interfaz.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The first entry (empty id) means no filter, which is how the search helpers take it.
        /// </summary>
        private static void CargarCombo(ComboBox combo, DataTable tabla, string columnaID)
        {
            List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
            items.Add(new KeyValuePair<string, string>("", "-- Todos --"));
            if (tabla != null)
                foreach (DataRow fila in tabla.Rows)
                    items.Add(new KeyValuePair<string, string>(fila[columnaID].ToString(), fila["Descripcion"].ToString()));
            // Binding goes through the KeyValuePair properties: Value is the shown text and Key is
            // the id that SelectedValue returns.
            combo.DisplayMember = "Value";
            combo.ValueMember = "Key";
            combo.DataSource = items;
        }

        private void Buscar()
        {
            this.Cursor = Cursors.WaitCursor;
            string rubro = (string)this.cboRubro.SelectedValue;
            string vehiculo = (string)this.cboVehiculo.SelectedValue;
            string fabricante = (string)this.cboFabricante.SelectedValue;
            // In OFERTAS mode the offers search runs with flags true and false. Otherwise the
            // articles search runs with its last flag true only in LANZAMIENTOS mode.
            if (this.Interfaz == MetroWF.Main.INTERFAZ.OFERTAS)
                this.dgvArticulos.DataSource = ArticuloHelper.BuscarOfertasV2(this.txtBuscar.Text.Trim(), rubro, vehiculo, fabricante, true, false);
            else
                this.dgvArticulos.DataSource = ArticuloHelper.BuscarArticulosV2(this.txtBuscar.Text.Trim(), rubro, vehiculo, fabricante, false, this.Interfaz == MetroWF.Main.INTERFAZ.LANZAMIENTOS);
            // For example, a result of 12 rows shows "12 artículo(s)".
            this.lblResultado.Text = this.dgvArticulos.Rows.Count + " artículo(s)";
            this.Cursor = Cursors.Default;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Buscar();
        }

        private int? ArticuloSeleccionado()
        {
            if (this.dgvArticulos.CurrentRow == null)
                return null;
            // Expects the bound row to be a DataRowView that has an "ArticuloID" column, as the
            // helper results provide.
            return Convert.ToInt32(((DataRowView)this.dgvArticulos.CurrentRow.DataBoundItem)["ArticuloID"]);
        }

        /// <summary>
        /// An open image or detail window follows the selected article; it also opens by itself
        /// when the user left it open last time.
        /// </summary>
        private void dgvArticulos_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                int? articuloID = ArticuloSeleccionado();
                if (articuloID == null)
                    return;
                // A window is refreshed when it is already open, or when the system setting keeps
                // it always visible.
                if (PreviewVisible() || SystemParametersHelper.GetImagenPreviewSiempreVisible())
                    MostrarImagen(articuloID.Value, null);
                if (ArticuloDetalleVisible() || SystemParametersHelper.GetArticuloDetalleSiempreVisible())
                    MostrarArticuloDetalle(articuloID.Value, null);
            }
            catch (Exception ex)
            {
                // Errors here are only logged, with no message box, because this handler runs on
                // every selection change.
                Log.LogError(this.Name + ".dgvArticulos_SelectionChanged()", ex);
            }
        }

        private void btnImagen_Click(object sender, EventArgs e)
        {
            int? articuloID = ArticuloSeleccionado();
            if (articuloID != null)
                MostrarImagen(articuloID.Value, null);
        }

        private void btnDetalle_Click(object sender, EventArgs e)
        {
            int? articuloID = ArticuloSeleccionado();
            if (articuloID != null)
                MostrarArticuloDetalle(articuloID.Value, null);
        }

        private void btnPedir_Click(object sender, EventArgs e)
        {
            int? articuloID = ArticuloSeleccionado();
            if (articuloID == null)
                return;
            // The full article is reloaded by id; if none is found, nothing happens.
            EF.Articulo articulo = ArticuloHelper.DevolverPorID(articuloID.Value);
            if (articulo == null)
                return;
            // The row counts as an offer only when its EsOferta value's text is exactly "1".
            this.ucCarritoAgregar1.EsOferta = ((DataRowView)this.dgvArticulos.CurrentRow.DataBoundItem)["EsOferta"].ToString() == "1";
            this.ucCarritoAgregar1.Visible = true;
            this.ucCarritoAgregar1.CargarArticulo(articulo);
        }

        private void dgvArticulos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, so that case is ignored.
            if (e.RowIndex >= 0)
                btnPedir_Click(sender, e);
        }

        private void ucCarritoAgregar1_btnAceptaClick(object sender, EventArgs e)
        {
            // Hides the cart panel that btnPedir_Click made visible.
            this.ucCarritoAgregar1.Visible = false;
        }
    }
}
