/*
 * Static settlement operations that take a deposit's amount, date, number, bank and note, or cash
 * and advance amounts, and return nothing.
 */
using System;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    public class RendicionHelper
    {
        public static void InformarDeposito(decimal importe, DateTime fecha, string numero, string banco, string nota)
        {

        }

        public static void DescargarRendicionPendiente()
        {

        }

        public static void Rendir(decimal efectivo, decimal adelanto)
        {
            
        }
    }
}
