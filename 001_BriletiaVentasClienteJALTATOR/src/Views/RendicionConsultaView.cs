using System;
using System.Data;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Query of the settlements sent between two dates, and the dispatch number to set on one of
    /// them.
    /// </summary>
    public class RendicionConsultaView {
        public RendicionConsultaView() {

        }

        #region FechaDesde (DateTime) Property

        /// <summary>
        /// Gets or sets the value of the FechaDesde property.
        /// </summary>
        public DateTime FechaDesde {
            get;
            set;
        }
        #endregion

        #region FechaHasta (DateTime) Property

        /// <summary>
        /// Gets or sets the value of the FechaHasta property.
        /// </summary>
        public DateTime FechaHasta {
            get;
            set;
        }
        #endregion

        #region Rendiciones (DataTable) Property

        /// <summary>
        /// Gets or sets the value of the Rendiciones property.
        /// </summary>
        public DataTable Rendiciones {
            get;
            set;
        }
        #endregion

        #region RendicionSeleccionada (int) Property

        /// <summary>
        /// Gets or sets the value of the RendicionSeleccionada property.
        /// </summary>
        public int RendicionSeleccionada {
            get;
            set;
        }
        #endregion

        #region NuevoNumeroDespacho (string) Property

        /// <summary>
        /// Gets or sets the value of the NuevoNumeroDespacho property.
        /// </summary>
        public string NuevoNumeroDespacho {
            get;
            set;
        }
        #endregion
    }
}
