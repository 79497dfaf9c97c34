using System;

namespace Briletia.Ventas.Cliente.JALTATOR.Vistas {
    /// <summary>
    /// Order row of the orders grid: the local order with its state, company, customer and item
    /// totals.
    /// </summary>
    public class PedidoDTO {
        public PedidoDTO() {

        }

        #region PedidoID (int) Property

        /// <summary>
        /// Gets or sets the value of the PedidoID property.
        /// </summary>
        public int PedidoID {
            get;
            set;
        }
        #endregion

        #region PedidoGUID (Guid) Property

        /// <summary>
        /// Gets or sets the value of the PedidoGUID property.
        /// </summary>
        public Guid PedidoGUID {
            get;
            set;
        }
        #endregion

        #region PedidoID_Externo (int?) Property

        /// <summary>
        /// Gets or sets the value of the PedidoID_Externo property.
        /// </summary>
        public int? PedidoID_Externo {
            get;
            set;
        }
        #endregion

        #region Fecha (DateTime?) Property

        /// <summary>
        /// Gets or sets the value of the Fecha property.
        /// </summary>
        public DateTime? Fecha {
            get;
            set;
        }
        #endregion

        #region FechaEnviado (DateTime?) Property

        /// <summary>
        /// Gets or sets the value of the FechaEnviado property.
        /// </summary>
        public DateTime? FechaEnviado {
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

        #region Estado (string) Property

        /// <summary>
        /// Gets or sets the value of the Estado property.
        /// </summary>
        public string Estado {
            get;
            set;
        }
        #endregion

        #region EstadoCodigo (string) Property

        /// <summary>
        /// Gets or sets the value of the EstadoCodigo property.
        /// </summary>
        public string EstadoCodigo {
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

        #region ClienteID (int) Property

        /// <summary>
        /// Gets or sets the value of the ClienteID property.
        /// </summary>
        public int ClienteID {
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

        #region ClienteNombre (string) Property

        /// <summary>
        /// Gets or sets the value of the ClienteNombre property.
        /// </summary>
        public string ClienteNombre {
            get;
            set;
        }
        #endregion

        #region CantItems (int) Property

        /// <summary>
        /// Gets or sets the value of the CantItems property.
        /// </summary>
        public int CantItems {
            get;
            set;
        }
        #endregion

        #region ImporteTotal (decimal) Property

        /// <summary>
        /// Gets or sets the value of the ImporteTotal property.
        /// </summary>
        public decimal ImporteTotal {
            get;
            set;
        }
        #endregion

        #region ConsultasDisponibilidad (int) Property

        /// <summary>
        /// Gets or sets the value of the ConsultasDisponibilidad property.
        /// </summary>
        public int ConsultasDisponibilidad {
            get;
            set;
        }
        #endregion
    }
}
