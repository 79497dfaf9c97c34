/*
 * Works out client-discounted prices and fetches articles through short-lived Entity Framework
 * contexts from EFUtiles.ContextoLocal. It also searches the in-memory catalog table
 * DataHelper.ArticulosCompleto, which CargarCatalogoV2 loads on first need. The search methods
 * narrow the catalog rows with one filter after another, then merge rows that share a key into a
 * new DataTable and return its DataView. The database methods share no state with each other. The
 * two search methods share only that static catalog table. Errors are absorbed rather than thrown:
 * lookups log and return null, the price method falls back to the plain price, and the searches
 * return null.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.DB.DataHelper
{
    public class ArticuloHelper
    {
        /// <summary>
        /// Read once, when the type is first initialized, from the "IVA" app setting, with 21 as
        /// the value when the setting is missing or empty. Convert.ToDecimal parses with the
        /// current culture, and a setting it cannot parse makes the type initializer throw.
        /// </summary>
        public static decimal Iva = (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["IVA"])) ? Convert.ToDecimal(ConfigurationManager.AppSettings["IVA"]) : 21;


        /// <summary>
        /// Takes the discount percentage from the client's own Descuento first and from its
        /// Empresa's Descuento only when the client has none. A missing client ID or an unknown
        /// client leaves the discount at 0, so the price comes back unchanged.
        /// </summary>
        public static decimal PrecioListaConDescuentoCliente(decimal? precio, int? clienteID)
        {
            try
            {
                using (var db = EFUtiles.ContextoLocal())
                {
                    decimal descuentoCliente = 0;
                    // A null price yields 0, though the context has already been opened by this
                    // point.
                    if (!precio.HasValue)
                    {
                        return 0;
                    }

                    if (clienteID.HasValue)
                    {
                        var cliente = db.Cliente.Find(clienteID);
                        if (cliente != null)
                        {
                            // The client's own discount wins even when it is 0, so an explicit 0
                            // on the client blocks the company's discount.
                            if (cliente.Descuento.HasValue)
                            {
                                descuentoCliente = cliente.Descuento.Value;
                            }
                            else if (cliente.Empresa != null && cliente.Empresa.Descuento.HasValue)
                            {
                                descuentoCliente = cliente.Empresa.Descuento.Value;
                            }
                        }
                    }

                    // Applies the discount as a percentage, for example 200 - (200 * 15 / 100) =
                    // 170. The percentage is not clamped, so a value above 100 gives a negative
                    // price.
                    return precio.Value - ((precio.Value * descuentoCliente) / 100);
                }
            }
            catch 
            {
                // Any failure, including failure to open the context, returns the undiscounted
                // price (or 0 for a null price) and logs nothing.
                if (precio.HasValue)
                {
                    return precio.Value;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns the first article that matches both the code and the company ID, or null when
        /// none match. The query has no ordering, so when several rows match, the database decides
        /// which one comes back.
        /// </summary>
        public static Articulo DevolverArticuloPorEmpresaYCodigo(string codigo, int empresa)
        {
            try
            {
                using (var db = EFUtiles.ContextoLocal())
                {
                    List<Articulo> articulos = db.Articulo.Where(e => e.Codigo == codigo && e.EmpresaID == empresa).ToList();
                    if (articulos.Count > 0)
                    {
                        return articulos[0];
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.LogError("ArticuloHelper.DevolverArticuloPorEmpresaYCodigo()", ex);
                return null;
            }
        }

        /// <summary>
        /// Include eager-loads ArticuloOferta, so the offers are already loaded on the returned
        /// entity after the context is disposed at the end of the using block. Returns null both
        /// when no article has the ID and when the query fails.
        /// </summary>
        public static Articulo DevolverPorID(int ArticuloID)
        {
            try
            {
                using (var db = EFUtiles.ContextoLocal())
                {
                    var articulo = db.Articulo.Include("ArticuloOferta")
                        .Where(z => z.ArticuloID == ArticuloID)
                        .FirstOrDefault();
                    return articulo;
                }
            }
            catch (Exception ex)
            {
                Log.LogError("ArticuloHelper.DevolverPorID()", ex);
                return null;
            }
        }

        /// <summary>
        /// Passes an empty fabricanteID, which IsNullOrEmpty treats as "no manufacturer filter".
        /// </summary>
        public static DataView BuscarArticulosV2(string filtro, string rubroID, string marcaID, bool oferta, bool novedad)
        {
            return BuscarArticulosV2(filtro, rubroID, marcaID, "", oferta, novedad);
        }

        /// <summary>
        /// Each non-empty filter argument narrows the same row array in turn, so the row must pass
        /// every filter. The oferta and novedad flags are applied only when they are true.
        /// </summary>
        public static DataView BuscarArticulosV2(string filtro, string rubroID, string marcaID, string fabricanteID, bool oferta, bool novedad)
        {
            // Loads the catalog when it is null or has no rows. If it is still empty after
            // loading, the method returns null rather than an empty view.
            if (Briletia.Ventas.Cliente.JALTATOR.DataHelper.ArticulosCompleto == null || Briletia.Ventas.Cliente.JALTATOR.DataHelper.ArticulosCompleto.Rows.Count == 0)
            {
                Briletia.Ventas.Cliente.JALTATOR.DataHelper.CargarCatalogoV2();
            }

            if (Briletia.Ventas.Cliente.JALTATOR.DataHelper.ArticulosCompleto != null && Briletia.Ventas.Cliente.JALTATOR.DataHelper.ArticulosCompleto.Rows.Count > 0)
            {
                // Any exception inside this block, for example a null filtro or a DBNull in a
                // numeric column, makes the whole search return null. The caller cannot tell this
                // apart from an empty catalog.
                try
                {
                    DataRow[] rows;

                    // Splits on single spaces, and every resulting word must appear in Keywords.
                    // For "FILTRO ACEITE", a row needs both words. Repeated spaces produce empty
                    // words, and Contains("") is always true, so an empty filtro keeps every row.
                    List<string> palabras = filtro.ToUpper().Split(' ').ToList();
                    rows = Briletia.Ventas.Cliente.JALTATOR.DataHelper.ArticulosCompleto.Select();
                    foreach (string palabra1 in palabras)
                    {
                        // Both the search word and the Keywords text are upper-cased and stripped
                        // of diacritics before comparing, so searching "bujía" matches "BUJIA".
                        var palabra = palabra1.RemoveDiacritics();
                            rows = rows.AsEnumerable().Where(item => item["Keywords"].ToString().ToUpper().RemoveDiacritics()
                                   .Contains(palabra)).ToArray();
                    }

                    if (!string.IsNullOrEmpty(rubroID))
                    {
                        // Wrapping the ID in hyphens matches whole IDs only. "-3-12-" contains
                        // "-12-" but not "-1-". This only works if the stored Rubros text puts a
                        // hyphen before and after every ID.
                        rows = rows.AsEnumerable().Where(item => item["Rubros"].ToString().Contains("-" + rubroID + "-")).ToArray();
                    }

                    if (!string.IsNullOrEmpty(marcaID))
                    {
                        // Uses the same hyphen-delimited matching as the Rubros filter, but
                        // applied to the Autos column.
                        rows = rows.AsEnumerable().Where(item => item["Autos"].ToString().Contains("-" + marcaID + "-")).ToArray();
                    }

                    if (oferta)
                    {
                        // Compares the column's text form, so only a value whose ToString is
                        // exactly "1" passes.
                        rows = rows.AsEnumerable().Where(item => item["EsOferta"].ToString() == "1").ToArray();
                    }

                    if (novedad)
                    {
                        rows = rows.AsEnumerable().Where(item => item["EsNovedad"].ToString() == "1").ToArray();
                    }

                    if (!string.IsNullOrEmpty(fabricanteID))
                    {
                        // Exact string equality against the MarcaID column, so "05" does not match
                        // a stored 5.
                        rows = rows.AsEnumerable().Where(item => item["MarcaID"].ToString() == fabricanteID).ToArray();
                    }

                    // The catalog can hold several rows with the same ArticuloID. Grouping on the
                    // ID produces one output row per article, and each field below is taken from
                    // the first row of its group.
                    var grouped = from i in rows.AsEnumerable()
                                  group i by Convert.ToInt32(i["ArticuloID"]) into g
                                  select g;

                    // Columns added without a type default to string, so the integers assigned to
                    // UnidadXBulto, EmpresaID, CantidadMinima and StockOferta are stored as text.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("ArticuloID", Type.GetType("System.Int32"));
                    dt.Columns.Add("Descripcion");
                    dt.Columns.Add("Codigo");
                    dt.Columns.Add("Numero");
                    dt.Columns.Add("EmpresaDescripcion");
                    dt.Columns.Add("MarcaDescripcion");
                    dt.Columns.Add("PrecioMinorista", Type.GetType("System.Decimal"));
                    dt.Columns.Add("PrecioConDescuento", Type.GetType("System.Decimal"));
                    dt.Columns.Add("PrecioVentaSinIVA", Type.GetType("System.Decimal"));
                    dt.Columns.Add("PrecioVentaConIVA", Type.GetType("System.Decimal"));
                    dt.Columns.Add("UnidadXBulto");
                    dt.Columns.Add("EmpresaID");
                    dt.Columns.Add("Imagen");
                    dt.Columns.Add("EsOferta");
                    dt.Columns.Add("EsNovedad");
                    dt.Columns.Add("RubrosDescripcion");
                    dt.Columns.Add("CantidadMinima");
                    dt.Columns.Add("StockOferta");

                    foreach (var item1 in grouped)
                    {
                        DataRow fila = dt.NewRow();
                        fila["ArticuloID"] = item1.Key;
                        fila["Descripcion"] = item1.Select(x => x["Descripcion"].ToString()).FirstOrDefault();
                        fila["Codigo"] = item1.Select(x => x["Codigo"].ToString()).FirstOrDefault();
                        fila["Numero"] = item1.Select(x => x["Numero"].ToString()).FirstOrDefault();
                        fila["EmpresaDescripcion"] = item1.Select(x => x["EmpresaDescripcion"].ToString()).FirstOrDefault();
                        fila["MarcaDescripcion"] = item1.Select(x => x["MarcaDescripcion"].ToString()).FirstOrDefault();
                        fila["PrecioMinorista"] = item1.Select(x => Convert.ToDecimal(x["PrecioMinorista"])).FirstOrDefault();
                        fila["PrecioConDescuento"] = item1.Select(x => Convert.ToDecimal(x["PrecioConDescuento"])).FirstOrDefault();
                        fila["PrecioVentaSinIVA"] = item1.Select(x => Convert.ToDecimal(x["PrecioVentaSinIVA"])).FirstOrDefault();
                        fila["PrecioVentaConIVA"] = item1.Select(x => Convert.ToDecimal(x["PrecioVentaConIVA"])).FirstOrDefault();
                        fila["UnidadXBulto"] = item1.Select(x => Convert.ToInt32(x["UnidadXBulto"])).FirstOrDefault();
                        fila["EmpresaID"] = item1.Select(x => Convert.ToInt32(x["EmpresaID"])).FirstOrDefault();
                        fila["Imagen"] = item1.Select(x => x["Imagen"].ToString()).FirstOrDefault();
                        fila["EsOferta"] = item1.Select(x => x["EsOferta"].ToString()).FirstOrDefault();
                        fila["EsNovedad"] = item1.Select(x => x["EsNovedad"].ToString()).FirstOrDefault();
                        fila["RubrosDescripcion"] = item1.Select(x => x["RubrosDescripcion"].ToString()).FirstOrDefault();
                        fila["CantidadMinima"] = item1.Select(x => Convert.ToInt32(x["CantidadMinima"])).FirstOrDefault();
                        fila["StockOferta"] = item1.Select(x => Convert.ToInt32(x["StockOferta"])).FirstOrDefault();
                        dt.Rows.Add(fila);
                    }

                    // The view has no sort or filter of its own, so rows appear in the order their
                    // groups were first met.
                    return dt.DefaultView;
                }
                catch { return null; }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Follows the same load, filter and merge steps as BuscarArticulosV2, but always keeps
        /// only offer rows and works out an offer price for each output row.
        /// </summary>
        public static DataView BuscarOfertasV2(string filtro, string rubroID, string marcaID, string fabricanteID, bool oferta, bool novedad)
        {
            if (Briletia.Ventas.Cliente.JALTATOR.DataHelper.ArticulosCompleto == null || Briletia.Ventas.Cliente.JALTATOR.DataHelper.ArticulosCompleto.Rows.Count == 0)
            {
                Briletia.Ventas.Cliente.JALTATOR.DataHelper.CargarCatalogoV2();
            }

            if (Briletia.Ventas.Cliente.JALTATOR.DataHelper.ArticulosCompleto != null && Briletia.Ventas.Cliente.JALTATOR.DataHelper.ArticulosCompleto.Rows.Count > 0)
            {
                try
                {
                    DataRow[] rows;

                    List<string> palabras = filtro.ToUpper().Split(' ').ToList();
                    rows = Briletia.Ventas.Cliente.JALTATOR.DataHelper.ArticulosCompleto.Select();
                    foreach (string palabra1 in palabras)
                    {
                        var palabra = palabra1.RemoveDiacritics();
                        rows = rows.AsEnumerable().Where(item => item["Keywords"].ToString().ToUpper().RemoveDiacritics()
                               .Contains(palabra)).ToArray();
                    }

                    if (!string.IsNullOrEmpty(rubroID))
                    {
                        rows = rows.AsEnumerable().Where(item => item["Rubros"].ToString().Contains("-" + rubroID + "-")).ToArray();
                    }

                    if (!string.IsNullOrEmpty(marcaID))
                    {
                        rows = rows.AsEnumerable().Where(item => item["Autos"].ToString().Contains("-" + marcaID + "-")).ToArray();
                    }

                    // This offer filter is applied unconditionally.
                    rows = rows.AsEnumerable().Where(item => item["EsOferta"].ToString() == "1").ToArray();

                    if (!string.IsNullOrEmpty(fabricanteID))
                    {
                        rows = rows.AsEnumerable().Where(item => item["MarcaID"].ToString() == fabricanteID).ToArray();
                    }

                    // The group key is ArticuloID plus PrecioMinorista plus CantidadMinima. An
                    // article whose offer rows differ in minimum quantity or retail price
                    // therefore produces one output row for each distinct combination. For
                    // example, article 10 with rows for CantidadMinima 1 and 12 yields two rows.
                    var grouped = from i in rows.AsEnumerable()
                                  group i by new { Col1 = Convert.ToInt32(i["ArticuloID"]), Col2 = Convert.ToDecimal(i["PrecioMinorista"]), Col3 = Convert.ToInt32(i["CantidadMinima"]) } into g
                                  select g;

                    DataTable dt = new DataTable();
                    dt.Columns.Add("ArticuloID", Type.GetType("System.Int32"));
                    dt.Columns.Add("Descripcion");
                    dt.Columns.Add("Codigo");
                    dt.Columns.Add("Numero");
                    dt.Columns.Add("EmpresaDescripcion");
                    dt.Columns.Add("MarcaDescripcion");
                    dt.Columns.Add("PrecioMinorista", Type.GetType("System.Decimal"));
                    dt.Columns.Add("PrecioConDescuento", Type.GetType("System.Decimal"));
                    dt.Columns.Add("PrecioVentaSinIVA", Type.GetType("System.Decimal"));
                    dt.Columns.Add("PrecioVentaConIVA", Type.GetType("System.Decimal"));
                    dt.Columns.Add("UnidadXBulto");
                    dt.Columns.Add("EmpresaID");
                    dt.Columns.Add("Imagen");
                    dt.Columns.Add("EsOferta");
                    dt.Columns.Add("EsNovedad");
                    dt.Columns.Add("RubrosDescripcion");
                    dt.Columns.Add("CantidadMinima");
                    dt.Columns.Add("StockOferta");
                    dt.Columns.Add("DescuentoOferta", Type.GetType("System.Decimal"));

                    foreach (var item1 in grouped)
                    {
                        DataRow fila = dt.NewRow();
                        // The ID is written as a string, and the Int32 column converts it back
                        // when the row is stored.
                        fila["ArticuloID"] = item1.Select(x => x["ArticuloID"].ToString()).FirstOrDefault();
                        fila["Descripcion"] = item1.Select(x => x["Descripcion"].ToString()).FirstOrDefault();
                        fila["Codigo"] = item1.Select(x => x["Codigo"].ToString()).FirstOrDefault();
                        fila["Numero"] = item1.Select(x => x["Numero"].ToString()).FirstOrDefault();
                        fila["EmpresaDescripcion"] = item1.Select(x => x["EmpresaDescripcion"].ToString()).FirstOrDefault();
                        fila["MarcaDescripcion"] = item1.Select(x => x["MarcaDescripcion"].ToString()).FirstOrDefault();
                        fila["PrecioMinorista"] = item1.Select(x => Convert.ToDecimal(x["PrecioMinorista"])).FirstOrDefault();
                        // Picks the price by priority. A positive PrecioOferta is used as given.
                        // Otherwise a positive DescuentoOferta percentage is applied to
                        // PrecioConDescuento. Otherwise PrecioConDescuento is kept unchanged.
                        if (item1.Select(x => Convert.ToDecimal(x["PrecioOferta"])).FirstOrDefault() > 0)
                        {
                            fila["PrecioConDescuento"] = item1.Select(x => Convert.ToDecimal(x["PrecioOferta"])).FirstOrDefault();
                        }
                        else if (item1.Select(x => Convert.ToDecimal(x["DescuentoOferta"])).FirstOrDefault() > 0)
                        {
                            // The discounted price is rounded to 2 decimals. For example, 33.33
                            // with 15 gives 33.33 - 4.9995 = 28.3305, which becomes 28.33.
                            // Math.Round without a MidpointRounding argument rounds halves to
                            // even.
                            fila["PrecioConDescuento"] = Math.Round(item1.Select(x => Convert.ToDecimal(x["PrecioConDescuento"])).FirstOrDefault() - item1.Select(x => Convert.ToDecimal(x["PrecioConDescuento"])).FirstOrDefault() * item1.Select(x => Convert.ToDecimal(x["DescuentoOferta"])).FirstOrDefault() / 100, 2);
                        }
                        else
                        {
                            fila["PrecioConDescuento"] = item1.Select(x => Convert.ToDecimal(x["PrecioConDescuento"])).FirstOrDefault();
                        }
                        fila["PrecioVentaSinIVA"] = item1.Select(x => Convert.ToDecimal(x["PrecioVentaSinIVA"])).FirstOrDefault();
                        fila["PrecioVentaConIVA"] = item1.Select(x => Convert.ToDecimal(x["PrecioVentaConIVA"])).FirstOrDefault();
                        fila["UnidadXBulto"] = item1.Select(x => Convert.ToInt32(x["UnidadXBulto"])).FirstOrDefault();
                        fila["EmpresaID"] = item1.Select(x => Convert.ToInt32(x["EmpresaID"])).FirstOrDefault();
                        fila["Imagen"] = item1.Select(x => x["Imagen"].ToString()).FirstOrDefault();
                        fila["EsOferta"] = item1.Select(x => x["EsOferta"].ToString()).FirstOrDefault();
                        fila["EsNovedad"] = item1.Select(x => x["EsNovedad"].ToString()).FirstOrDefault();
                        fila["RubrosDescripcion"] = item1.Select(x => x["RubrosDescripcion"].ToString()).FirstOrDefault();
                        fila["CantidadMinima"] = item1.Select(x => Convert.ToInt32(x["CantidadMinima"])).FirstOrDefault();
                        fila["StockOferta"] = item1.Select(x => Convert.ToInt32(x["StockOferta"])).FirstOrDefault();
                        // DescuentoOferta is copied even when a fixed PrecioOferta set the price,
                        // so it does not always reflect the discount that was actually applied.
                        fila["DescuentoOferta"] = item1.Select(x => Convert.ToDecimal(x["DescuentoOferta"])).FirstOrDefault();
                        dt.Rows.Add(fila);
                    }

                    // As in BuscarArticulosV2, the view is unsorted, and the catch below turns any
                    // failure into null.
                    return dt.DefaultView;
                }
                catch { return null; }
            }
            else
            {
                return null;
            }
        }
    }
}
