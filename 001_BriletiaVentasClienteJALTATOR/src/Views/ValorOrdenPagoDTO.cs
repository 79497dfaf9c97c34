using System;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// One payment value (cheque, deposit, transfer, cash, withholding, offset) of a payment
    /// order. The stored fields are those of ValorOrdenPago; Tipo holds the kind code ("EF" is cash).
    /// </summary>
    public class ValorOrdenPagoDTO : EF.ValorOrdenPago {
        public ValorOrdenPagoDTO() {

        }

        #region TemporalID (Guid) Property

        /// <summary>
        /// Gets or sets the value of the TemporalID property.
        /// </summary>
        public Guid TemporalID {
            get;
            set;
        }
        #endregion

        #region Descripcion (string) Property

        /// <summary>
        /// Gets the value of the Descripcion property: the readable name of Tipo. An unknown code
        /// is shown as it is.
        /// </summary>
        public string Descripcion {
            get {
                switch (Tipo) {
                    case "CH": return "Cheque";
                    case "DE": return "Depósito";
                    case "TR": return "Transferencia";
                    case "EF": return "Efectivo";
                    case "RE": return "Retención";
                    case "CO": return "Compensación";
                    default: return Tipo;
                }
            }
        }
        #endregion
    }
}
