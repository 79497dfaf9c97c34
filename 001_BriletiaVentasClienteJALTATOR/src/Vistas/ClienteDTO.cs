using System;

namespace Briletia.Ventas.Cliente.JALTATOR.Vistas {
    /// <summary>
    /// Customer row for lists and combos: the local customer with its company name. The
    /// RazonDireccion text is what the customer combos show and search in.
    /// </summary>
    public class ClienteDTO {
        public ClienteDTO() {

        }

        /// <summary>
        /// Used for the "-- Seleccionar --" row that heads the customer lists.
        /// </summary>
        public ClienteDTO(int clienteID, string razonSocial) {
            ClienteID = clienteID;
            RazonSocial = razonSocial;
        }

        #region ClienteID (int) Property

        /// <summary>
        /// Gets or sets the value of the ClienteID property.
        /// </summary>
        public int ClienteID {
            get;
            set;
        }
        #endregion

        #region ClienteNumero (string) Property

        /// <summary>
        /// Gets or sets the value of the ClienteNumero property.
        /// </summary>
        public string ClienteNumero {
            get;
            set;
        }
        #endregion

        #region RazonSocial (string) Property

        /// <summary>
        /// Gets or sets the value of the RazonSocial property.
        /// </summary>
        public string RazonSocial {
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

        #region EmpresaNombre (string) Property

        /// <summary>
        /// Gets or sets the value of the EmpresaNombre property.
        /// </summary>
        public string EmpresaNombre {
            get;
            set;
        }
        #endregion

        #region CUIT (string) Property

        /// <summary>
        /// Gets or sets the value of the CUIT property.
        /// </summary>
        public string CUIT {
            get;
            set;
        }
        #endregion

        #region Descuento (decimal?) Property

        /// <summary>
        /// Gets or sets the value of the Descuento property.
        /// </summary>
        public decimal? Descuento {
            get;
            set;
        }
        #endregion

        #region Incremento (decimal?) Property

        /// <summary>
        /// Gets or sets the value of the Incremento property.
        /// </summary>
        public decimal? Incremento {
            get;
            set;
        }
        #endregion

        #region FechaBaja (DateTime?) Property

        /// <summary>
        /// Gets or sets the value of the FechaBaja property.
        /// </summary>
        public DateTime? FechaBaja {
            get;
            set;
        }
        #endregion

        #region Activa (string) Property

        /// <summary>
        /// Gets or sets the value of the Activa property.
        /// </summary>
        public string Activa {
            get;
            set;
        }
        #endregion

        #region Provincia (string) Property

        /// <summary>
        /// Gets or sets the value of the Provincia property.
        /// </summary>
        public string Provincia {
            get;
            set;
        }
        #endregion

        #region Localidad (string) Property

        /// <summary>
        /// Gets or sets the value of the Localidad property.
        /// </summary>
        public string Localidad {
            get;
            set;
        }
        #endregion

        #region Direccion (string) Property

        /// <summary>
        /// Gets or sets the value of the Direccion property.
        /// </summary>
        public string Direccion {
            get;
            set;
        }
        #endregion

        #region RazonDireccion (string) Property

        /// <summary>
        /// Gets the value of the RazonDireccion property: the name, followed by the address when
        /// there is one, e.g. "Repuestos Sur - Av. Mitre 120".
        /// </summary>
        public string RazonDireccion {
            get {
                return string.IsNullOrEmpty(Direccion) ? RazonSocial : RazonSocial + " - " + Direccion;
            }
        }
        #endregion
    }
}
