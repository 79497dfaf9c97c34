using System.Linq;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Payment order row of the order grids: the stored order plus its receipt number and the
    /// texts shown for its state, receipt and settlement.
    /// </summary>
    public class OrdenPagoDTO : EF.OrdenPago {
        public OrdenPagoDTO() {

        }

        #region ReciboNumero (int?) Property

        /// <summary>
        /// Gets or sets the value of the ReciboNumero property.
        /// </summary>
        public int? ReciboNumero {
            get;
            set;
        }
        #endregion

        #region ReciboSucursal (int?) Property

        /// <summary>
        /// Gets or sets the value of the ReciboSucursal property.
        /// </summary>
        public int? ReciboSucursal {
            get;
            set;
        }
        #endregion

        #region ReciboNumeroCompleto (string) Property

        /// <summary>
        /// Gets the value of the ReciboNumeroCompleto property: branch and number of the
        /// provisional receipt, e.g. "0001-00001234", or null while the order has no receipt (the
        /// order screen tests this cell for null).
        /// </summary>
        public string ReciboNumeroCompleto {
            get {
                if (!ReciboNumero.HasValue) {
                    return null;
                }
                return ReciboSucursal.GetValueOrDefault().ToString("0000") + "-" + ReciboNumero.Value.ToString("00000000");
            }
        }
        #endregion

        #region EstadoDescripcion (string) Property

        /// <summary>
        /// Gets the value of the EstadoDescripcion property: the readable name of Estado ("LO"
        /// kept locally, "EN" sent, "AP" approved, "RE" rejected, "AN" cancelled). Any other code
        /// is shown as it is.
        /// </summary>
        public string EstadoDescripcion {
            get {
                switch (Estado) {
                    case "LO": return "Pendiente de envío";
                    case "EN": return "Enviada";
                    case "AP": return "Aprobada";
                    case "RE": return "Rechazada";
                    case "AN": return "Anulada";
                    default: return Estado;
                }
            }
        }
        #endregion

        #region RendicionEstado (string) Property

        /// <summary>
        /// Gets the value of the RendicionEstado property: whether the receipt of the order has
        /// been settled; empty while there is no receipt.
        /// </summary>
        public string RendicionEstado {
            get {
                EF.Recibo recibo = Recibo != null ? Recibo.FirstOrDefault() : null;
                if (recibo == null) {
                    return "";
                }
                return recibo.RendicionID.HasValue ? "Rendida" : "Sin rendir";
            }
        }
        #endregion

        #region ClienteCodigo (string) Property

        /// <summary>
        /// Gets the value of the ClienteCodigo property (empty without Cliente).
        /// </summary>
        public string ClienteCodigo {
            get {
                return Cliente != null ? Cliente.Codigo : "";
            }
        }
        #endregion

        #region ClienteRazonSocial (string) Property

        /// <summary>
        /// Gets the value of the ClienteRazonSocial property (empty without Cliente).
        /// </summary>
        public string ClienteRazonSocial {
            get {
                return Cliente != null ? Cliente.RazonSocial : "";
            }
        }
        #endregion
    }
}
