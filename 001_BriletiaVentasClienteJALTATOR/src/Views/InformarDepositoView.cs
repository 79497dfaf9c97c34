using System;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Deposit the user reports to the server for one company.
    /// </summary>
    public class InformarDepositoView {
        public InformarDepositoView() {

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

        #region Importe (decimal) Property

        /// <summary>
        /// Gets or sets the value of the Importe property.
        /// </summary>
        public decimal Importe {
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

        #region Banco (string) Property

        /// <summary>
        /// Gets or sets the value of the Banco property.
        /// </summary>
        public string Banco {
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

        #region Nota (string) Property

        /// <summary>
        /// Gets or sets the value of the Nota property.
        /// </summary>
        public string Nota {
            get;
            set;
        }
        #endregion
    }
}
