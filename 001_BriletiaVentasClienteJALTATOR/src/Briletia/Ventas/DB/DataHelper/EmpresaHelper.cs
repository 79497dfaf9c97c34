/*
 * Reads companies through a fresh context from EFUtiles.ContextoLocal, which is disposed before
 * each method returns. DevolverEmpresas gives the active companies as EmpresaDTO objects, and
 * GetByID gives one Empresa entity by key. Both log any exception and return null, so a null
 * result can mean either no data or a failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.Cliente.JALTATOR.EF;

namespace Briletia.Ventas.DB.DataHelper
{
    public class EmpresaHelper
    {
        /// <summary>
        /// Devuelve todas las empresas activas o en su defecto null.
        /// </summary>
        /// <returns> Listado de empresas activas</returns> 
        public static List<EmpresaDTO> DevolverEmpresas()
        {
            try
            {
                using (BriletiaVentasDB context = Briletia.Ventas.Cliente.JALTATOR.EF.EFUtiles.ContextoLocal())
                {
                    // Only rows whose Activa column equals the string "Y" pass, and the projection
                    // copies just EmpresaID and Nombre into each DTO.
                    var query = from e in context.Empresa
                                where e.Activa == "Y"
                                select new EmpresaDTO() { EmpresaID = e.EmpresaID, Nombre = e.Nombre };

                    IList<EmpresaDTO> aspEmpresasDTO = query.ToList();
                    // An empty result becomes null rather than an empty list, so callers must test
                    // for null before using Count.
                    if (aspEmpresasDTO.Count > 0)
                    {
                        return aspEmpresasDTO.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {

                Cliente.JALTATOR.Utiles.Log.LogError("EmpresaHelper.DevolverEmpresas()", ex);
                return null;
            }            
        }

        public static Empresa GetByID(Int32 id)
        {
            try
            {
                using (BriletiaVentasDB context = EFUtiles.ContextoLocal())
                {
                    // Find looks up by primary key and gives null when no row matches.
                    return context.Empresa.Find(id);
                }
            }
            catch (Exception ex)
            {

                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError("EmpresaHelper.GetByID()", ex);
                return null;
            }
        }
    }
}
