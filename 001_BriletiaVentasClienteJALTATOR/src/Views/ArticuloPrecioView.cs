namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// List, purchase and offer prices for one article. The nullable fields are empty when no offer
    /// limit or discount applies.
    /// </summary>
    public class ArticuloPrecioView {
        public ArticuloPrecioView() {

        }

        #region PrecioLista (decimal) Property

        /// <summary>
        /// Gets or sets the value of the PrecioLista property.
        /// </summary>
        public decimal PrecioLista {
            get;
            set;
        }
        #endregion

        #region PrecioCompra (decimal) Property

        /// <summary>
        /// Gets or sets the value of the PrecioCompra property.
        /// </summary>
        public decimal PrecioCompra {
            get;
            set;
        }
        #endregion

        #region PrecioOferta (decimal) Property

        /// <summary>
        /// Gets or sets the value of the PrecioOferta property.
        /// </summary>
        public decimal PrecioOferta {
            get;
            set;
        }
        #endregion

        #region PrecioOfertaCompra (decimal) Property

        /// <summary>
        /// Gets or sets the value of the PrecioOfertaCompra property.
        /// </summary>
        public decimal PrecioOfertaCompra {
            get;
            set;
        }
        #endregion
        
        #region PorcentajeDescuentoOferta (decimal?) Property

        /// <summary>
        /// Gets or sets the value of the PorcentajeDescuentoOferta property.
        /// </summary>
        public decimal? PorcentajeDescuentoOferta {
            get;
            set;
        }
        #endregion

        #region DescuentoGeneral (decimal) Property

        /// <summary>
        /// Gets or sets the value of the DescuentoGeneral property.
        /// </summary>
        public decimal DescuentoGeneral {
            get;
            set;
        }
        #endregion

        #region CompraMinimiaOferta (int?) Property

        /// <summary>
        /// Gets or sets the value of the CompraMinimiaOferta property.
        /// </summary>
        public int? CompraMinimiaOferta {
            get;
            set;
        }
        #endregion

        #region StockOferta (int?) Property

        /// <summary>
        /// Gets or sets the value of the StockOferta property.
        /// </summary>
        public int? StockOferta {
            get;
            set;
        }
        #endregion
    }
}
