/*
 * Reads and writes configuration rows in the local Entity Framework context's SystemParameters
 * table, finding each row by its Codigo key. Every method opens its own short-lived context and
 * disposes it before returning. The rows cover three things: a current-account password, which can
 * be read, used to gate access behind a modal Login dialog, or changed; a "width,height,x,y"
 * geometry for the image preview and article detail panels; and a Y/N always-visible flag for each
 * of those panels. Most methods catch exceptions, log them and return false or null. The
 * Get...SiempreVisible methods and CambiarPasswordCuentaCorriente have no catch, so database
 * errors reach their callers.
 */
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    public class SystemParametersHelper
    {
        public static SystemParameters DevolverSystemParameters(string pCodigo)
        {
            try
            {
                using (var db = EFUtiles.ContextoLocal())
                {
                    // If several rows share the code, the first one returned is used. There is no
                    // ordering, so the database decides which row comes first.
                    IList<SystemParameters> list = (from e in db.SystemParameters where e.Codigo == pCodigo select e).ToList();

                    if (list.Count > 0)
                        return list[0];
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                Log.LogError("SystemParametersHelper.DevolverSystemParameters()", ex);
                // A failed query also yields null, so callers cannot tell a missing row from an
                // error.
                return null;
            }
        }

        public static string ClaveCuentaCorriente()
        {
            // Returns null when the row is missing or the lookup failed. Otherwise it returns
            // Valor, which may itself be null or empty.
            SystemParameters param = DevolverSystemParameters("SLAX_PASSWORD_CTACTE");
            if (param == null)
                return null;
            return param.Valor;
        }

        public static bool LoguearUsuarioCuentaCorriente()
        {
            try
            {
                using (var db = EFUtiles.ContextoLocal())
                {
                    SystemParameters param = db.SystemParameters.Where(p => p.Codigo == "SLAX_PASSWORD_CTACTE").FirstOrDefault();

                    // A missing row, a null value or an empty value all mean no password is
                    // configured. In each case access is granted without any prompt.
                    if (param == null)
                        return true;

                    if (param.Valor == null)
                        return true;

                    if (param.Valor == "")
                        return true;

                    // The modal dialog runs while the context is still open. Only DialogResult.OK
                    // counts as success, and closing or cancelling the dialog returns false.
                    Login f = new Login();
                    DialogResult result = f.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                Log.LogError("SystemParametersHelper.IdentificarUsuario()", ex);
                // Any exception denies access by returning false.
                return false;
            }
        }

        public static bool CambiarPasswordCuentaCorriente(string actual, string nueva, out string errorMsg)
        {
            // errorMsg stays empty on success and carries a user-facing message on each false
            // result.
            errorMsg = "";

            using (var db = EFUtiles.ContextoLocal())
            {
                SystemParameters param = db.SystemParameters.Where(p => p.Codigo == "SLAX_PASSWORD_CTACTE").FirstOrDefault();

                if (param == null)
                {
                    errorMsg = "Debe Actualizar los Datos para utlizar esta Función";
                    return false;
                }

                // When no password is stored yet, any value of actual is accepted. For example,
                // Valor "" with actual "abc" passes and the new password is set.
                if (!String.IsNullOrEmpty(param.Valor) && param.Valor != actual)
                {
                    errorMsg = "La contraseña Actual es incorrecta";
                    return false;
                }

                // nueva is stored as given. A null or empty value here means
                // LoguearUsuarioCuentaCorriente will stop prompting.
                param.Valor = nueva;
                db.Entry(param).CurrentValues.SetValues(param);
                db.SaveChanges();

                return true;
            }
        }

        public static bool ConfigurarEstiloImagenPreview(out int width, out int height, out int locationX, out int locationY)
        {
            width = 0;
            height = 0;
            locationX = 0;
            locationY = 0;
            bool res = false;

            try
            {
                res = false;

                using (var db = EFUtiles.ContextoLocal())
                {
                    SystemParameters param = db.SystemParameters.Where(p => p.Codigo == "SLAX_IMAGEPREVIEW_STYLE").FirstOrDefault();
                    if (param == null)
                    {
                        res = false;
                    }
                    else
                    {
                        // A null Valor throws here. The exception is caught and the method returns
                        // false with all four outputs still 0.
                        string[] values = param.Valor.Split(',');
                        // A fifth comma-separated item is allowed but ignored. For example,
                        // "800,600,10,20" parses to width 800, height 600, x 10, y 20 and returns
                        // true, while "800,600,10" returns false.
                        if (values.Length == 4 || values.Length == 5)
                        {
                            // The parses run in order and stop at the first failure. Outputs
                            // parsed earlier keep their values even when the result is false, and
                            // a failed TryParse sets its output to 0.
                            if (!int.TryParse(values[0], out width))
                                res = false;
                            else if (!int.TryParse(values[1], out height))
                                res = false;
                            else if (!int.TryParse(values[2], out locationX))
                                res = false;
                            else if (!int.TryParse(values[3], out locationY))
                                res = false;
                            else
                                res = true;
                        }
                        else
                        {
                            res = false;
                        }

                        // Even a full parse is rejected when width or height is not positive or a
                        // location is negative. For example, "0,600,10,20" returns false.
                        if (width <= 0 || height <= 0 || locationX < 0 || locationY < 0)
                            res = false;
                    }
                }

                return res;
            }
            catch (Exception ex)
            {
                Log.LogError("SystemParametersHelper.ConfigurarEstiloImagenPreview()", ex);
                return false;
            }
        }

        public static bool GetImagenPreviewSiempreVisible()
        {
            using (var db = EFUtiles.ContextoLocal())
            {
                SystemParameters param = db.SystemParameters.Where(e => e.Codigo == "SLAX_IMAGEPREVIEW_AUTO").FirstOrDefault();

                // Only an exact "Y" counts as visible, so "y" or "N" give false.
                if (param == null)
                    return false;
                else
                    return param.Valor == "Y";
            }
        }

        public static void SetImagenPreviewSiempreVisible(bool siempreVisible)
        {
            try
            {
                using (var db = EFUtiles.ContextoLocal())
                {
                    SystemParameters param = db.SystemParameters.Where(e => e.Codigo == "SLAX_IMAGEPREVIEW_AUTO").FirstOrDefault();
                    // When the row is missing nothing is changed, and SaveChanges then has nothing
                    // to persist.
                    if (param != null)
                    {
                        param.Valor = siempreVisible ? "Y" : "N";
                        // Marking the entry Modified makes SaveChanges write the row.
                        db.Entry(param).State = System.Data.Entity.EntityState.Modified;
                    }
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.LogError("SystemParametersHelper.SetImagenPreviewSiempreVisible()", ex);
            }
        }

        public static void GuardarEstiloArticuloDetalle(int width, int height, int locationX, int locationY)
        {
            try
            {
                // Invalid geometry is silently ignored and nothing is written.
                if (width <= 0 || height <= 0 || locationX < 0 || locationY < 0)
                    return;

                using (var db = EFUtiles.ContextoLocal())
                {
                    SystemParameters param = db.SystemParameters.Where(p => p.Codigo == "SLAX_ARTICULODETALLE_STYLE").FirstOrDefault();
                    // The row is never created here, so this method only updates an existing one.
                    if (param != null && !string.IsNullOrEmpty(param.Codigo))
                    {
                        // Writes the four-value form that ConfigurarEstiloArticuloDetalle reads
                        // back. For example, 640, 480, 0, 0 becomes "640,480,0,0".
                        string style = width.ToString() + "," + height.ToString() + "," + locationX.ToString() + "," + locationY.ToString();
                        param.Valor = style;
                        db.Entry(param).CurrentValues.SetValues(param);
                        db.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.LogError("SystemParametersHelper.GuardarEstiloArticuloDetalle()", ex);
            }
        }

        /// <summary>
        /// Parses the article-detail geometry with the same rules as ConfigurarEstiloImagenPreview,
        /// returning false when the row is missing, malformed or out of range.
        /// </summary>
        public static bool ConfigurarEstiloArticuloDetalle(out int width, out int height, out int locationX, out int locationY)
        {
            width = 0;
            height = 0;
            locationX = 0;
            locationY = 0;
            bool res = false;

            try
            {
                res = false;

                using (var db = EFUtiles.ContextoLocal())
                {
                    SystemParameters param = db.SystemParameters.Where(p => p.Codigo == "SLAX_ARTICULODETALLE_STYLE").FirstOrDefault();
                    if (param == null)
                    {
                        res = false;
                    }
                    else
                    {
                        string[] values = param.Valor.Split(',');
                        if (values.Length == 4 || values.Length == 5)
                        {
                            if (!int.TryParse(values[0], out width))
                                res = false;
                            else if (!int.TryParse(values[1], out height))
                                res = false;
                            else if (!int.TryParse(values[2], out locationX))
                                res = false;
                            else if (!int.TryParse(values[3], out locationY))
                                res = false;
                            else
                                res = true;
                        }
                        else
                        {
                            res = false;
                        }

                        if (width <= 0 || height <= 0 || locationX < 0 || locationY < 0)
                            res = false;
                    }
                }

                return res;
            }
            catch (Exception ex)
            {
                Log.LogError("SystemParametersHelper.ConfigurarEstiloArticuloDetalle()", ex);
                return false;
            }
        }

        public static bool GetArticuloDetalleSiempreVisible()
        {
            using (var db = EFUtiles.ContextoLocal())
            {
                // Works like GetImagenPreviewSiempreVisible but reads the article-detail key.
                // There is no catch here either, so errors propagate.
                SystemParameters param = db.SystemParameters.Where(e => e.Codigo == "SLAX_ARTICULODETALLE_AUTO").FirstOrDefault();

                if (param == null)
                    return false;
                else
                    return param.Valor == "Y";
            }
        }

        public static void SetArticuloDetalleSiempreVisible(bool siempreVisible)
        {
            try
            {
                using (var db = EFUtiles.ContextoLocal())
                {
                    SystemParameters param = db.SystemParameters.Where(e => e.Codigo == "SLAX_ARTICULODETALLE_AUTO").FirstOrDefault();
                    // Works like SetImagenPreviewSiempreVisible: a missing row is left uncreated
                    // and failures are only logged.
                    if (param != null)
                    {
                        param.Valor = siempreVisible ? "Y" : "N";
                        db.Entry(param).State = System.Data.Entity.EntityState.Modified;
                    }
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.LogError("SystemParametersHelper.SetArticuloDetalleSiempreVisible()", ex);
            }
        }

    }
}
