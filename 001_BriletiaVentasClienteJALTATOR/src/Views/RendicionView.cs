using System.Collections.Generic;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Settlement of one company being prepared: the receipts, values and reported deposits not yet
    /// settled, what is selected, and the totals to hand in.
    /// </summary>
    public class RendicionView {
        public RendicionView() {

        }

        #region EmpresaID (int) Property

        /// <summary>
        /// Gets or sets the value of the EmpresaID property.
        /// </summary>
        public int EmpresaID {
            get;
            set;
        }
        #endregion

        #region RecibosSinRendir (List<ReciboDTO>) Property

        /// <summary>
        /// Gets or sets the value of the RecibosSinRendir property.
        /// </summary>
        public List<ReciboDTO> RecibosSinRendir {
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

        #region ValoresFiltrados (List<ValorOrdenPagoDTO>) Property

        /// <summary>
        /// Gets or sets the value of the ValoresFiltrados property.
        /// </summary>
        public List<ValorOrdenPagoDTO> ValoresFiltrados {
            get;
            set;
        }
        #endregion

        #region DepositosInformados (List<DepositoInformadoDTO>) Property

        /// <summary>
        /// Gets or sets the value of the DepositosInformados property.
        /// </summary>
        public List<DepositoInformadoDTO> DepositosInformados {
            get;
            set;
        }
        #endregion

        #region TotalRecibos (decimal) Property

        /// <summary>
        /// Gets or sets the value of the TotalRecibos property.
        /// </summary>
        public decimal TotalRecibos {
            get;
            set;
        }
        #endregion

        #region TotalEfectivoRecibos (decimal) Property

        /// <summary>
        /// Gets or sets the value of the TotalEfectivoRecibos property.
        /// </summary>
        public decimal TotalEfectivoRecibos {
            get;
            set;
        }
        #endregion

        #region TotalValoresRecibos (decimal) Property

        /// <summary>
        /// Gets or sets the value of the TotalValoresRecibos property.
        /// </summary>
        public decimal TotalValoresRecibos {
            get;
            set;
        }
        #endregion

        #region TotalDepositosInformados (decimal) Property

        /// <summary>
        /// Gets or sets the value of the TotalDepositosInformados property.
        /// </summary>
        public decimal TotalDepositosInformados {
            get;
            set;
        }
        #endregion

        #region TotalDepositosInformadosSeleccionados (decimal) Property

        /// <summary>
        /// Gets or sets the value of the TotalDepositosInformadosSeleccionados property.
        /// </summary>
        public decimal TotalDepositosInformadosSeleccionados {
            get;
            set;
        }
        #endregion

        #region RetencionACuenta (decimal) Property

        /// <summary>
        /// Gets or sets the value of the RetencionACuenta property.
        /// </summary>
        public decimal RetencionACuenta {
            get;
            set;
        }
        #endregion

        #region EfectivoARendir (decimal) Property

        /// <summary>
        /// Gets or sets the value of the EfectivoARendir property.
        /// </summary>
        public decimal EfectivoARendir {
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

        #region NumeroEnvio (string) Property

        /// <summary>
        /// Gets or sets the value of the NumeroEnvio property.
        /// </summary>
        public string NumeroEnvio {
            get;
            set;
        }
        #endregion

        #region RendicionID (int) Property

        /// <summary>
        /// Gets or sets the value of the RendicionID property.
        /// </summary>
        public int RendicionID {
            get;
            set;
        }
        #endregion
    }
}
