using System;
using System.Collections.Generic;
using Briletia.Ventas.Interfaces;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Session view data for the logged-in user: sales targets, overdue unsettled collections, and
    /// the news URL.
    /// </summary>
    public class BriletiaJALTATORView {
		#region Usuario (Usuario) Property

		/// <summary>
		/// Gets or sets the value of the Usuario property.
		/// </summary>
		public Usuario Usuario {
			get;
			set;
		}
		#endregion

        #region ObjetivosVenta (List<ObjetivoVenta>) Property

        /// <summary>
        /// Gets or sets the value of the ObjetivosVenta property.
        /// </summary>
        public List<ObjetivoVenta> ObjetivosVenta {
            get;
            set;
        }
        #endregion

        #region CobranzasVencidasSinRendir (int?) Property

        /// <summary>
        /// Gets or sets the value of the CobranzasVencidasSinRendir property.
        /// </summary>
        public int? CobranzasVencidasSinRendir {
            get => cobranzasVencidasSinRendir;
            // Setting the count clears the next-attempt time, so that a new value is never paired
            // with an old retry schedule.
            set {
                cobranzasVencidasSinRendir = value;
                CobranzasVencidasSinRendirProximoIntento = null;
            }
        }
        private int? cobranzasVencidasSinRendir;
        #endregion
        #region CobranzasVencidasSinRendirProximoIntento (DateTime) Property

        /// <summary>
        /// Gets or sets the value of the CobranzasVencidasSinRendirProximoIntento property.
        /// </summary>
        public DateTime? CobranzasVencidasSinRendirProximoIntento {
            get;
            set;
        }
        #endregion

        #region NewsUrl (string) Property

        /// <summary>
        /// Gets or sets the value of the NewsUrl property.
        /// </summary>
        public string NewsUrl {
            get;
            set;
        }
        #endregion

    }
}
