namespace Briletia.Ventas.Cliente.JALTATOR.Vistas {
    /// <summary>
    /// Item row of one order, with the article code and description. Disponibilidad is filled in
    /// the grid when the availability query answers.
    /// </summary>
    public class PedidoItemDTO {
        public PedidoItemDTO() {

        }

        #region ArticuloID (int?) Property

        /// <summary>
        /// Gets or sets the value of the ArticuloID property.
        /// </summary>
        public int? ArticuloID {
            get;
            set;
        }
        #endregion

        #region ArticuloCodigo (string) Property

        /// <summary>
        /// Gets or sets the value of the ArticuloCodigo property.
        /// </summary>
        public string ArticuloCodigo {
            get;
            set;
        }
        #endregion

        #region Descripcion (string) Property

        /// <summary>
        /// Gets or sets the value of the Descripcion property.
        /// </summary>
        public string Descripcion {
            get;
            set;
        }
        #endregion

        #region Cantidad (int?) Property

        /// <summary>
        /// Gets or sets the value of the Cantidad property.
        /// </summary>
        public int? Cantidad {
            get;
            set;
        }
        #endregion

        #region Precio (decimal?) Property

        /// <summary>
        /// Gets or sets the value of the Precio property.
        /// </summary>
        public decimal? Precio {
            get;
            set;
        }
        #endregion

        #region ImporteTotal (decimal?) Property

        /// <summary>
        /// Gets or sets the value of the ImporteTotal property.
        /// </summary>
        public decimal? ImporteTotal {
            get;
            set;
        }
        #endregion

        #region ConsultaDisponibilidadID (int?) Property

        /// <summary>
        /// Gets or sets the value of the ConsultaDisponibilidadID property.
        /// </summary>
        public int? ConsultaDisponibilidadID {
            get;
            set;
        }
        #endregion

        #region Disponibilidad (string) Property

        /// <summary>
        /// Gets or sets the value of the Disponibilidad property.
        /// </summary>
        public string Disponibilidad {
            get;
            set;
        }
        #endregion
    }
}
