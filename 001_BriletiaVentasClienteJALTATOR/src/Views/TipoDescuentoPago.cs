namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Discount allowed on payment for a kind of voucher. The local database keeps no table of
    /// discount kinds, so the discount of a kind is the one the voucher itself carries
    /// (CtaCteCliente.Descuento): it is both the default discount and the base on which the
    /// customer's additional payment discount is applied.
    /// </summary>
    public class TipoDescuentoPago {
        public TipoDescuentoPago() {

        }

        #region DescuentoDefault (decimal?) Property

        /// <summary>
        /// Gets or sets the value of the DescuentoDefault property.
        /// </summary>
        public decimal? DescuentoDefault {
            get;
            set;
        }
        #endregion

        #region DescuentoBaseAdicional (decimal) Property

        /// <summary>
        /// Gets or sets the value of the DescuentoBaseAdicional property.
        /// </summary>
        public decimal DescuentoBaseAdicional {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Discount kind of a voucher of the company. Example: a voucher with a 25% discount gives
        /// 25 as default and as base; with a 2% additional customer discount the caller then
        /// allows up to 100 - 100 × 0.75 × 0.98 = 26.5%.
        /// </summary>
        public TipoDescuentoPago GetTipoDescuentoPago(int empresaID, decimal descuentoComprobante, bool conDescuentoAdicional) {
            return new TipoDescuentoPago() {
                DescuentoDefault = descuentoComprobante,
                DescuentoBaseAdicional = descuentoComprobante
            };
        }
    }
}
