namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Deposit reported by the user and not yet settled, as the server returns it (a ValorOrdenPago
    /// row), with the mark of whether it goes into the settlement.
    /// </summary>
    public class DepositoInformadoDTO : EF.ValorOrdenPago {
        public DepositoInformadoDTO() {

        }

        #region Rendir (bool) Property

        /// <summary>
        /// Gets or sets the value of the Rendir property.
        /// </summary>
        public bool Rendir {
            get;
            set;
        }
        #endregion
    }
}
