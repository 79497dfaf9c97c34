using System.Collections.Generic;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Payment order being built for one customer: the vouchers with a balance, the values
    /// received, the imputation criterion and the resulting totals.
    /// </summary>
    public class OrdenPagoArmadoView {
        public OrdenPagoArmadoView() {

        }

        /// <summary>
        /// AUTOMATICA_SELECCIONADA (the default): the values are spread over the chosen vouchers
        /// in the order they were chosen. MANUAL: the amount of each voucher is typed in.
        /// </summary>
        public enum CRITERIO_IMPUTACION {
            AUTOMATICA_SELECCIONADA,
            MANUAL
        }

        #region Cliente (EF.Cliente) Property

        /// <summary>
        /// Gets or sets the value of the Cliente property.
        /// </summary>
        public EF.Cliente Cliente {
            get;
            set;
        }
        #endregion

        #region DescuentoPorcentajeMaximo (decimal) Property

        /// <summary>
        /// Gets or sets the value of the DescuentoPorcentajeMaximo property.
        /// </summary>
        public decimal DescuentoPorcentajeMaximo {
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

        #region CuentaCorrienteActualizada (bool) Property

        /// <summary>
        /// Gets or sets the value of the CuentaCorrienteActualizada property.
        /// </summary>
        public bool CuentaCorrienteActualizada {
            get;
            set;
        }
        #endregion

        #region CriterioImputacion (CRITERIO_IMPUTACION) Property

        /// <summary>
        /// Gets or sets the value of the CriterioImputacion property.
        /// </summary>
        public CRITERIO_IMPUTACION CriterioImputacion {
            get;
            set;
        }
        #endregion

        #region SaldoEnCuenta (decimal) Property

        /// <summary>
        /// Gets or sets the value of the SaldoEnCuenta property.
        /// </summary>
        public decimal SaldoEnCuenta {
            get;
            set;
        }
        #endregion

        #region TieneOrdenPagoPendiente (bool) Property

        /// <summary>
        /// Gets or sets the value of the TieneOrdenPagoPendiente property.
        /// </summary>
        public bool TieneOrdenPagoPendiente {
            get;
            set;
        }
        #endregion

        #region ToleranciaRendondeo (decimal) Property

        /// <summary>
        /// Gets or sets the value of the ToleranciaRendondeo property.
        /// </summary>
        public decimal ToleranciaRendondeo {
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

        #region TotalDescuento (decimal) Property

        /// <summary>
        /// Gets or sets the value of the TotalDescuento property.
        /// </summary>
        public decimal TotalDescuento {
            get;
            set;
        }
        #endregion

        #region TotalComprobantesImputados (decimal) Property

        /// <summary>
        /// Gets or sets the value of the TotalComprobantesImputados property.
        /// </summary>
        public decimal TotalComprobantesImputados {
            get;
            set;
        }
        #endregion

        #region TotalAPagar (decimal) Property

        /// <summary>
        /// Gets or sets the value of the TotalAPagar property.
        /// </summary>
        public decimal TotalAPagar {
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

        #region Nota (string) Property

        /// <summary>
        /// Gets or sets the value of the Nota property.
        /// </summary>
        public string Nota {
            get;
            set;
        }
        #endregion

        #region OrdenPago (EF.OrdenPago) Property

        /// <summary>
        /// Gets or sets the value of the OrdenPago property.
        /// </summary>
        public EF.OrdenPago OrdenPago {
            get;
            set;
        }
        #endregion
    }
}
