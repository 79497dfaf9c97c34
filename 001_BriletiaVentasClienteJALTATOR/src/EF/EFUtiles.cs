/*
 * Builds the EF context used by the data helpers, first rewriting its connection string so the
 * password part holds the value from Seguridad.DecryptFromString64. Only contexts obtained through
 * ContextoLocal get this rewrite.
 */
using System;
using System.Linq;
using System.Web;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;


namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    public static class EFUtiles
    {
        /// <summary>
        /// Splits on ';' and rebuilds the string part by part. For example, "Server=x;Password=abc"
        /// becomes "Server=x;Password=" followed by the decrypted form of abc. Null or empty input
        /// is returned unchanged.
        /// </summary>
        private static String DencriptPassword(String name)
        {
            String sctrReturn = null;
            sctrReturn = name;
            if (!string.IsNullOrEmpty(sctrReturn))
            {
                String[] parametros = sctrReturn.Split(';');
                String sctrNew = "";
                String sctrSep = "";
                String PassWordtmp;

                foreach (String parte in parametros)
                {
                    // The match ignores case and may fall anywhere in the part, so any key
                    // containing PASSWORD is rewritten, and the key is always written back as
                    // Password.
                    if (parte.ToUpper().IndexOf("PASSWORD") >= 0)
                    {
                        PassWordtmp=parte.Substring(parte.IndexOf("=") + 1);
                        // A trailing double quote is cut off before decrypting and appended again
                        // afterwards.
                        if(!String.IsNullOrEmpty(PassWordtmp) && PassWordtmp.LastOrDefault()=='\"')
                        {
                            PassWordtmp = PassWordtmp.Substring(0, PassWordtmp.Length - 1);
                            sctrNew += sctrSep + "Password=" + new Seguridad().DecryptFromString64(PassWordtmp)+"\"";
                        }
                        else
                        {
                            sctrNew += sctrSep + "Password=" + new Seguridad().DecryptFromString64(PassWordtmp);
                        }
                        
                    }
                    else
                    {
                        sctrNew += sctrSep + parte;
                    }
                    // The separator is empty only before the first part, so no leading ';' is
                    // written.
                    sctrSep = ";";
                }

                sctrReturn = sctrNew;
            }

            return sctrReturn;
        }

        public static BriletiaVentasDB ContextoLocal()
        {
            BriletiaVentasDB context = new  BriletiaVentasDB();
            context.Database.Connection.ConnectionString = DencriptPassword(context.Database.Connection.ConnectionString);
            return context;
        }
        
    }
}
