using System.Globalization;
using System.Text;

namespace Briletia.Ventas.Cliente.JALTATOR.Utiles {
    /// <summary>
    /// String helpers used by the article search.
    /// </summary>
    public static class Extensiones {
        /// <summary>
        /// Removes accents and other combining marks, so that "PISTÓN" and "PISTON" compare equal.
        /// "Ñ" loses its tilde too and becomes "N".
        /// </summary>
        public static string RemoveDiacritics(this string texto) {
            string descompuesto = texto.Normalize(NormalizationForm.FormD);
            StringBuilder resultado = new StringBuilder(descompuesto.Length);
            foreach (char c in descompuesto) {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) {
                    resultado.Append(c);
                }
            }
            return resultado.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
