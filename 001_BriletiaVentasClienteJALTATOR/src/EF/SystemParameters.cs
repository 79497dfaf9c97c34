/*
 * Stores one setting as text: Codigo identifies it and Valor holds its value as a string that
 * callers must parse.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    public class SystemParameters
    {
        public int ParameterID { get; set; }
        public string Descripcion { get; set; }
        public string Codigo { get; set; }
        public string Valor { get; set; }
    }
}
