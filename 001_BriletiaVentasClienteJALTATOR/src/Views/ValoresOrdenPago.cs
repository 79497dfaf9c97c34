using System.Collections.Generic;
using System.Linq;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Cheque. Each kind of value sets its own Tipo code when created.
    /// </summary>
    public class ValorCheque : ValorOrdenPagoDTO {
        public ValorCheque() {
            Tipo = "CH";
        }
    }

    /// <summary>
    /// Bank deposit.
    /// </summary>
    public class ValorDeposito : ValorOrdenPagoDTO {
        public ValorDeposito() {
            Tipo = "DE";
        }
    }

    /// <summary>
    /// Bank transfer.
    /// </summary>
    public class ValorTransferencia : ValorOrdenPagoDTO {
        public ValorTransferencia() {
            Tipo = "TR";
        }
    }

    /// <summary>
    /// Cash. "EF" is the code the settlement counts as cash to hand in.
    /// </summary>
    public class ValorEfectivo : ValorOrdenPagoDTO {
        public ValorEfectivo() {
            Tipo = "EF";
        }
    }

    /// <summary>
    /// Tax withholding. Its kind is written at the start of the note, e.g. "[IVA] ...".
    /// </summary>
    public class ValorRetencion : ValorOrdenPagoDTO {
        public ValorRetencion() {
            Tipo = "RE";
        }

        /// <summary>
        /// Kinds of withholding offered in the combo, each as an object with an "item" property
        /// (the combo's DisplayMember).
        /// </summary>
        public static List<object> TipoRetencion() {
            return new[] { "IVA", "Ganancias", "Ingresos Brutos", "SUSS" }.Select(t => (object)new { item = t }).ToList();
        }
    }

    /// <summary>
    /// Offset against another debt.
    /// </summary>
    public class ValorCompensacion : ValorOrdenPagoDTO {
        public ValorCompensacion() {
            Tipo = "CO";
        }
    }
}
