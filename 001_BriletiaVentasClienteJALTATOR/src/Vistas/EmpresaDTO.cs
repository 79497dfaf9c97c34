namespace Briletia.Ventas.Cliente.JALTATOR.Vistas {
    /// <summary>
    /// Company row for the company combos (ValueMember EmpresaID, DisplayMember Nombre).
    /// </summary>
    public class EmpresaDTO {
        public EmpresaDTO() {

        }

        /// <summary>
        /// Used for the "-- Seleccionar --" row that heads the company lists.
        /// </summary>
        public EmpresaDTO(int empresaID, string nombre) {
            EmpresaID = empresaID;
            Nombre = nombre;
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

        #region Nombre (string) Property

        /// <summary>
        /// Gets or sets the value of the Nombre property.
        /// </summary>
        public string Nombre {
            get;
            set;
        }
        #endregion
    }
}
