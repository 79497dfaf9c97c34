namespace Briletia.Ventas.Cliente.JALTATOR.Vistas {
    /// <summary>
    /// Shopping cart row with the article data and the price after the customer discount and any
    /// current offer. Disponibilidad is filled in the grid when the availability query answers.
    /// </summary>
    public class CarroCompraItemDTO {
        public CarroCompraItemDTO() {

        }

        #region CarroCompraID (int) Property

        /// <summary>
        /// Gets or sets the value of the CarroCompraID property.
        /// </summary>
        public int CarroCompraID {
            get;
            set;
        }
        #endregion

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

        #region EmpresaID (int) Property

        /// <summary>
        /// Gets or sets the value of the EmpresaID property.
        /// </summary>
        public int EmpresaID {
            get;
            set;
        }
        #endregion

        #region Empresa (string) Property

        /// <summary>
        /// Gets or sets the value of the Empresa property.
        /// </summary>
        public string Empresa {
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

        #region UxB (int) Property

        /// <summary>
        /// Gets or sets the value of the UxB property.
        /// </summary>
        public int UxB {
            get;
            set;
        }
        #endregion

        #region Cantidad (int) Property

        /// <summary>
        /// Gets or sets the value of the Cantidad property.
        /// </summary>
        public int Cantidad {
            get;
            set;
        }
        #endregion

        #region PrecioLista (decimal) Property

        /// <summary>
        /// Gets or sets the value of the PrecioLista property.
        /// </summary>
        public decimal PrecioLista {
            get;
            set;
        }
        #endregion

        #region Precio (decimal) Property

        /// <summary>
        /// Gets or sets the value of the Precio property.
        /// </summary>
        public decimal Precio {
            get;
            set;
        }
        #endregion

        #region Iva (decimal) Property

        /// <summary>
        /// Gets or sets the value of the Iva property.
        /// </summary>
        public decimal Iva {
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

        #region EsOferta (bool) Property

        /// <summary>
        /// Gets or sets the value of the EsOferta property.
        /// </summary>
        public bool EsOferta {
            get;
            set;
        }
        #endregion

        #region EsNovedad (bool) Property

        /// <summary>
        /// Gets or sets the value of the EsNovedad property.
        /// </summary>
        public bool EsNovedad {
            get;
            set;
        }
        #endregion

        #region CompraMinimaOferta (int) Property

        /// <summary>
        /// Gets or sets the value of the CompraMinimaOferta property.
        /// </summary>
        public int CompraMinimaOferta {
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
