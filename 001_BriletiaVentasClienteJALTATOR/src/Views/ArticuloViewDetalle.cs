using System;
using System.Collections.Generic;
using System.Linq;
using Briletia.Ventas.Cliente.JALTATOR.EF;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Article detail for display, including its specifications, categories (Rubros) and the
    /// vehicles it fits.
    /// </summary>
    public class ArticuloViewDetalle {
        public ArticuloViewDetalle() { }

        #region Codigo (string) Property

        /// <summary>
        /// Gets or sets the value of the Codigo property
        /// </summary>
        public string Codigo {
            get;
            set;
        }
        #endregion

        #region Descripcion (string) Property

        /// <summary>
        /// Gets or sets the value of the Descripcion property
        /// </summary>
        public string Descripcion {
            get;
            set;
        }
        #endregion

        #region ArticuloID (int) Property

        /// <summary>
        /// Gets or sets the value of the ArticuloID property 
        /// </summary>
        public int ArticuloID {
            get;
            set;
        }
        #endregion

        #region Marca (string) Property

        /// <summary>
        /// Gets or sets the value of the Marca property
        /// </summary>
        public string Marca {
            get;
            set;
        }
        #endregion

        #region EmpresaID (int) Property

        /// <summary>
        /// Gets or sets the value of the EmpresaID property
        /// </summary>
        public int EmpresaID {
            get;
            set;
        }
        #endregion

        #region Especificaciones (List<KeyValuePair<string, string>>) Property

        /// <summary>
        /// Gets or sets the value of the Especificaciones property
        /// </summary>
        public List<KeyValuePair<string, string>> Especificaciones {
            get;
            set;
        }
        #endregion

        #region Rubros (List<string>) Property

        /// <summary>
        /// Gets or sets the value of the Rubros property
        /// </summary>
        public List<string> Rubros {
            get;
            set;
        }

        /// <summary>
        /// Joins the categories with ", ". A null list gives an empty string, so callers can bind
        /// it without a null check.
        /// </summary>
        public string RubrosComoTexto => Rubros != null ? String.Join(", ", Rubros.Select(r => r).ToArray()) : "";

        #endregion

        #region Vehiculos (List<VehiculoModeloDTO>) Property

        /// <summary>
        /// Gets or sets the value of the Vehiculos property
        /// </summary>
        public List<VehiculoModeloDTO> Vehiculos {
            get;
            set;
        }
        #endregion


  
    }

    /// <summary>
    /// One vehicle application row. The years are stored as text so that open ranges can be shown.
    /// </summary>
    public class VehiculoModeloDTO {

        public VehiculoModeloDTO() { }

        public VehiculoModeloDTO(string marca, string modelo, short? anioDesde, short? anioHasta, string observaciones, string motor) {
            Marca = marca;
            Modelo = modelo;
            // A missing start year is shown as "<--" and a missing end year as "-->". For example,
            // (null, 2010) is shown as "<--" to "2010".
            AnioDesde = anioDesde == null ? "<--" : anioDesde.ToString();
            AnioHasta = anioHasta == null ? "-->" : anioHasta.ToString();
            Observaciones = observaciones;
            Motor = motor;
        }

        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string Motor { get; set; }
        public string AnioDesde { get; set; }
        public string AnioHasta { get; set; }
        public string Observaciones { get; set; }

    }


}
