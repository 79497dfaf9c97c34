using Briletia.Ventas.Cliente.JALTATOR.EF;

namespace Briletia.Ventas.Cliente.JALTATOR.Views {
    /// <summary>
    /// Article image data, with a local folder and an online folder that each form a path together
    /// with the file name.
    /// </summary>
    public class ArticuloImagenView {
        public ArticuloImagenView() {

        }

        #region ArticuloID (int) Property

        /// <summary>
        /// Gets or sets the value of the ArticuloID property.
        /// </summary>
        public int ArticuloID {
            get;
            set;
        }
        #endregion
        #region Codigo (string) Property

        /// <summary>
        /// Gets or sets the value of the Codigo property.
        /// </summary>
        public string Codigo {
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

        /// <summary>
        /// If either part is null it is treated as empty, so the result can be " - Desc".
        /// </summary>
        public string CodigoYDescripcion => Codigo + " - " + Descripcion;

        #region ImagenNombre (string) Property

        /// <summary>
        /// Gets or sets the value of the ImagenNombre property.
        /// </summary>
        public string ImagenNombre {
            get;
            set;
        }
        #endregion

        #region ImagenDirectorioLocal (string) Property

        /// <summary>
        /// Gets or sets the value of the ImagenDirectorioLocal property.
        /// </summary>
        public string ImagenDirectorioLocal {
            get;
            set;
        }
        #endregion

        #region ImagenDirectorioOnline (string) Property

        /// <summary>
        /// Gets or sets the value of the ImagenDirectorioOnline property.
        /// </summary>
        public string ImagenDirectorioOnline {
            get;
            set;
        }
        #endregion

        #region ImagenRutaLocal (string) Property

        /// <summary>
        /// Gets the value of the ImagenRutaLocal property.
        /// </summary>
        public string ImagenRutaLocal {
            // Returns an empty string unless both the name and the folder are set. A doubled
            // backslash from a folder that already ends in "\" is reduced to one. A leading "\\"
            // of a UNC path is kept.
            get {
                string result = "";
                if(!string.IsNullOrEmpty(ImagenNombre) && !string.IsNullOrEmpty(ImagenDirectorioLocal)) {
                    result = ImagenDirectorioLocal + "\\" + ImagenNombre;
                    string prefijo = ImagenDirectorioLocal.StartsWith(@"\\") ? @"\" : "";
                    result = prefijo + result.Replace(@"\\", @"\");
                }

                return result;
            }
        }
        #endregion

        #region ImagenRutaOnline (string) Property

        /// <summary>
        /// Gets the value of the ImagenRutaOnline property.
        /// </summary>
        public string ImagenRutaOnline {
            get {
                string result = "";
                if(!string.IsNullOrEmpty(ImagenNombre) && !string.IsNullOrEmpty(ImagenDirectorioOnline)) {
                    // Joined with a backslash just like the local path, even though this is the
                    // online location.
                    result = ImagenDirectorioOnline + "\\" + ImagenNombre;
                    result = result.Replace(@"\\", @"\");
                }

                return result;
            }
        }
        #endregion
    }
}
