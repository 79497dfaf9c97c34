using System.Collections.Generic;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Detail of one existing payment order, local or read from the server, with what the user
    /// may do with it and its totals.
    /// </summary>
    public class OrdenPagoDetalleView {
        public OrdenPagoDetalleView() {

        }

        #region OrdenPago (EF.OrdenPago) Property

        /// <summary>
        /// Gets or sets the value of the OrdenPago property.
        /// </summary>
        public EF.OrdenPago OrdenPago {
            get;
            set;
        }
        #endregion

        #region OrdenPagoOnline (bool) Property

        /// <summary>
        /// Gets or sets the value of the OrdenPagoOnline property.
        /// </summary>
        public bool OrdenPagoOnline {
            get;
            set;
        }
        #endregion

        #region PuedeEnviar (bool) Property

        /// <summary>
        /// Gets or sets the value of the PuedeEnviar property.
        /// </summary>
        public bool PuedeEnviar {
            get;
            set;
        }
        #endregion

        #region PuedeAnular (bool) Property

        /// <summary>
        /// Gets or sets the value of the PuedeAnular property.
        /// </summary>
        public bool PuedeAnular {
            get;
            set;
        }
        #endregion

        #region Comprobantes (List<OrdenPagoDetalleDTO>) Property

        /// <summary>
        /// Gets or sets the value of the Comprobantes property.
        /// </summary>
        public List<OrdenPagoDetalleDTO> Comprobantes {
            get;
            set;
        }
        #endregion

        #region Valores (List<ValorOrdenPagoDTO>) Property

        /// <summary>
        /// Gets or sets the value of the Valores property.
        /// </summary>
        public List<ValorOrdenPagoDTO> Valores {
            get;
            set;
        }
        #endregion

        #region TotalValores (decimal) Property

        /// <summary>
        /// Gets or sets the value of the TotalValores property.
        /// </summary>
        public decimal TotalValores {
            get;
            set;
        }
        #endregion

        #region TotalImputado (decimal) Property

        /// <summary>
        /// Gets or sets the value of the TotalImputado property.
        /// </summary>
        public decimal TotalImputado {
            get;
            set;
        }
        #endregion

        #region TotalDescuento (decimal) Property

        /// <summary>
        /// Gets or sets the value of the TotalDescuento property.
        /// </summary>
        public decimal TotalDescuento {
            get;
            set;
        }
        #endregion

        #region SaldoACuenta (decimal) Property

        /// <summary>
        /// Gets or sets the value of the SaldoACuenta property.
        /// </summary>
        public decimal SaldoACuenta {
            get;
            set;
        }
        #endregion
    }
}
