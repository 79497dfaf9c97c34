using System;
using System.Collections.Generic;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Payment order query: an optional client and date range as filters, plus the orders that were
    /// found.
    /// </summary>
    public class OrdenPagoConsultaView {
        public OrdenPagoConsultaView() {

        }

        #region ClienteID (int?) Property

        /// <summary>
        /// Gets or sets the value of the ClienteID property.
        /// </summary>
        public int? ClienteID {
            get;
            set;
        }
        #endregion

        #region FechaDesde (DateTime?) Property

        /// <summary>
        /// Gets or sets the value of the FechaDesde property.
        /// </summary>
        public DateTime? FechaDesde {
            get;
            set;
        }
        #endregion

        #region FechaHasta (DateTime?) Property

        /// <summary>
        /// Gets or sets the value of the FechaHasta property.
        /// </summary>
        public DateTime? FechaHasta {
            get;
            set;
        }
        #endregion

        #region OrdenesPago (List<OrdenPagoDTO>) Property

        /// <summary>
        /// Gets or sets the value of the OrdenesPago property.
        /// </summary>
        public List<OrdenPagoDTO> OrdenesPago {
            get;
            set;
        }
        #endregion
    }
}
