using System;
using System.Collections.Generic;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Payment orders waiting for approval: the filters (company, customer, sent dates), the orders
    /// downloaded from the server and those that pass the filters.
    /// </summary>
    public class OrdenPagoPendientesView {
        public OrdenPagoPendientesView() {

        }

        #region EmpresaID (int?) Property

        /// <summary>
        /// Gets or sets the value of the EmpresaID property.
        /// </summary>
        public int? EmpresaID {
            get;
            set;
        }
        #endregion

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

        #region OrdenesPagoPendientes (List<OrdenPagoDTO>) Property

        /// <summary>
        /// Gets or sets the value of the OrdenesPagoPendientes property.
        /// </summary>
        public List<OrdenPagoDTO> OrdenesPagoPendientes {
            get;
            set;
        }
        #endregion

        #region OrdenesPagoPendientesFiltradas (List<OrdenPagoDTO>) Property

        /// <summary>
        /// Gets or sets the value of the OrdenesPagoPendientesFiltradas property.
        /// </summary>
        public List<OrdenPagoDTO> OrdenesPagoPendientesFiltradas {
            get;
            set;
        }
        #endregion
    }
}
