namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Receipt not yet settled, as the server returns it, with its customer and the mark of
    /// whether it goes into the settlement.
    /// </summary>
    public class ReciboDTO : EF.Recibo {
        public ReciboDTO() {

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

        #region ClienteCodigo (string) Property

        /// <summary>
        /// Gets or sets the value of the ClienteCodigo property.
        /// </summary>
        public string ClienteCodigo {
            get;
            set;
        }
        #endregion

        #region ClienteRazonSocial (string) Property

        /// <summary>
        /// Gets or sets the value of the ClienteRazonSocial property.
        /// </summary>
        public string ClienteRazonSocial {
            get;
            set;
        }
        #endregion

        #region NumeroCompleto (string) Property

        /// <summary>
        /// Gets the value of the NumeroCompleto property: branch and number, e.g. "0001-00001234".
        /// </summary>
        public string NumeroCompleto {
            get {
                return Sucursal.ToString("0000") + "-" + Numero.ToString("00000000");
            }
        }
        #endregion
    }
}
