using System;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// One voucher of the customer's account as a line of a payment order: the stored fields of
    /// OrdenPagoDetalle plus the imputation state used while the order is being built.
    /// </summary>
    public class OrdenPagoDetalleDTO {
        public OrdenPagoDetalleDTO() {

        }

        /// <summary>
        /// Imputation order of the vouchers not chosen by hand: the highest value, so that they
        /// sort after every chosen one.
        /// </summary>
        public const int ORDEN_IMPUTACION_DEFAULT = int.MaxValue;

        #region OrdenPagoDetalleID (int) Property

        /// <summary>
        /// Gets or sets the value of the OrdenPagoDetalleID property.
        /// </summary>
        public int OrdenPagoDetalleID {
            get;
            set;
        }
        #endregion

        #region OrdenPagoID (int) Property

        /// <summary>
        /// Gets or sets the value of the OrdenPagoID property.
        /// </summary>
        public int OrdenPagoID {
            get;
            set;
        }
        #endregion

        #region CodigoComprobante (string) Property

        /// <summary>
        /// Gets or sets the value of the CodigoComprobante property.
        /// </summary>
        public string CodigoComprobante {
            get;
            set;
        }
        #endregion

        #region TipoComprobante (string) Property

        /// <summary>
        /// Gets or sets the value of the TipoComprobante property.
        /// </summary>
        public string TipoComprobante {
            get;
            set;
        }
        #endregion

        #region Numero (string) Property

        /// <summary>
        /// Gets or sets the value of the Numero property.
        /// </summary>
        public string Numero {
            get;
            set;
        }
        #endregion

        #region Fecha (DateTime) Property

        /// <summary>
        /// Gets or sets the value of the Fecha property.
        /// </summary>
        public DateTime Fecha {
            get;
            set;
        }
        #endregion

        #region TotalComprobante (decimal?) Property

        /// <summary>
        /// Gets or sets the value of the TotalComprobante property.
        /// </summary>
        public decimal? TotalComprobante {
            get;
            set;
        }
        #endregion

        #region Saldo (decimal) Property

        /// <summary>
        /// Gets or sets the value of the Saldo property.
        /// </summary>
        public decimal Saldo {
            get;
            set;
        }
        #endregion

        #region Importe (decimal) Property

        /// <summary>
        /// Gets or sets the value of the Importe property.
        /// </summary>
        public decimal Importe {
            get;
            set;
        }
        #endregion

        #region Descuento (decimal?) Property

        /// <summary>
        /// Gets or sets the value of the Descuento property.
        /// </summary>
        public decimal? Descuento {
            get;
            set;
        }
        #endregion

        #region DescuentoComprobante (decimal) Property

        /// <summary>
        /// Gets or sets the value of the DescuentoComprobante property.
        /// </summary>
        public decimal DescuentoComprobante {
            get;
            set;
        }
        #endregion

        #region DescuentoMaximo (decimal) Property

        /// <summary>
        /// Gets or sets the value of the DescuentoMaximo property.
        /// </summary>
        public decimal DescuentoMaximo {
            get;
            set;
        }
        #endregion

        #region SaldoConDescuento (decimal) Property

        /// <summary>
        /// Gets or sets the value of the SaldoConDescuento property.
        /// </summary>
        public decimal SaldoConDescuento {
            get;
            set;
        }
        #endregion

        #region TipoComprobanteSinDescuento (bool) Property

        /// <summary>
        /// Gets or sets the value of the TipoComprobanteSinDescuento property.
        /// </summary>
        public bool TipoComprobanteSinDescuento {
            get;
            set;
        }
        #endregion

        #region Imputado (bool) Property

        /// <summary>
        /// Gets or sets the value of the Imputado property.
        /// </summary>
        public bool Imputado {
            get;
            set;
        }
        #endregion

        #region OrdenImputacion (int) Property

        /// <summary>
        /// Gets or sets the value of the OrdenImputacion property.
        /// </summary>
        public int OrdenImputacion {
            get;
            set;
        }
        #endregion
    }
}
