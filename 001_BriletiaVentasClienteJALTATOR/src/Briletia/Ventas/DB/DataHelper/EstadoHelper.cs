/*
 * Looks up one Estado by its Codigo through a fresh EFUtiles.ContextoLocal context, returning null
 * when nothing matches or, after logging, when an exception occurs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Briletia.Ventas.Cliente.JALTATOR.EF;


namespace Briletia.Ventas.DB.DataHelper
{
    public class EstadoHelper
    {
        /// <summary>
        /// Devuelve un Estado por su Codigo.
        /// </summary>
        /// <returns> El estado encontrado o null</returns> 
        public static Estado DevolverEstadoPorID(string estadoCodigo)
        {
            try
            {
                using (BriletiaVentasDB context = Briletia.Ventas.Cliente.JALTATOR.EF.EFUtiles.ContextoLocal())
                {
                    var query = from e in context.Estado
                                where e.Codigo.Equals(estadoCodigo)
                                select e;

                    // All matching rows are loaded but only the first is returned. The query has
                    // no ordering, so if Codigo is not unique, which row comes first is not fixed.
                    IList<Estado> aspEstadosDTO = query.ToList();
                    if (aspEstadosDTO.Count > 0)
                    {
                        return aspEstadosDTO[0];
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {

                Cliente.JALTATOR.Utiles.Log.LogError("EstadoHelper.DevolverEstadoPorID()", ex);
                return null;
            }
        }
    }
}
