/*
 * Synchronizes a local SQL Server Compact database with a catalog DataSet downloaded from a web
 * service. ActualizarCatalogo downloads, decompresses and deserializes the DataSet into
 * DataSource, recomputes ActualizacionCompleta, then pushes table after table into the local store
 * through ActualizarTabla, ActualizarSystemParameters and ActualizarArticulos. Each of these opens
 * its own connection and reads from the shared DataSource. For each incoming row they update or
 * insert depending on whether its key already exists locally, and some also retire local rows the
 * download no longer contains. The four table-level methods report progress by invoking an
 * optional parameterless delegate, and turn any exception into a false result after logging it.
 */
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Briletia.Ventas.Cliente.JALTATOR.Controladores
{
    using System.Web.Mvc;

    /// <summary>
    /// Derives from the MVC Controller type, though the shown members take and return plain values
    /// and a DataSet rather than action results.
    /// </summary>
    public class Catalogo : Controller
    {
        private StringBuilder traza;
        /// <summary>
        /// ActualizacionCompleta becomes false only when the DataSet has a non-empty Articulo table
        /// with at least one row whose EmpresaID is 0. A null DataSet, a missing or empty Articulo
        /// table, or a table without such rows makes it true. For example, rows with EmpresaID 3
        /// and 0 give false, and rows with only EmpresaID 3 give true.
        /// </summary>
        public Catalogo(DataSet ds)
        {
            DataSource = ds;
            traza = new StringBuilder();
            ActualizacionCompleta = false;
            if (ds != null && ds.Tables.Contains("Articulo") && ds.Tables["Articulo"].Rows.Count > 0)
            {
                // The shared DefaultView filter is used only to count the EmpresaID = 0 rows and
                // is cleared right after, so other readers of the view see every row again.
                ds.Tables["Articulo"].DefaultView.RowFilter = "EmpresaID = 0";
                if (ds.Tables["Articulo"].DefaultView.Count == 0)
                    ActualizacionCompleta = true;
                else
                    ActualizacionCompleta = false;
                ds.Tables["Articulo"].DefaultView.RowFilter = "";
            }
            else
                ActualizacionCompleta = true;
        }

        /// <summary>
        /// When true, ActualizarArticulos first stamps every locally active article with the
        /// current time as FechaBaja, so only articles present in the download end up active again.
        /// </summary>
        public bool ActualizacionCompleta { get; set; }

        /// <summary>
        /// Read by the table-level methods; ActualizarCatalogo replaces it with the freshly
        /// downloaded DataSet before calling them.
        /// </summary>
        public DataSet DataSource { get; set; }

        public string Traza
        {
            // Returns the text held by the traza builder, or an empty string when the builder is
            // null.
            get { return (traza != null) ? traza.ToString() : ""; }
        }

        /// <summary>
        /// Writes the Articulo table of DataSource into the local ARTICULO table and returns true
        /// on success, including when the incoming table has no rows. Rows with EmpresaID other
        /// than 0 are full records that are inserted or updated. Rows with EmpresaID 0 only refresh
        /// the prices and IVA of articles that already exist locally, and are ignored otherwise.
        /// refreshBar is invoked with no arguments once per incoming row in either pass, or once
        /// when there are no rows.
        /// </summary>
        public bool ActualizarArticulos(Delegate refreshBar)
        {
            SqlCeConnection ConCatalogo = null;
            try
            {
                // A missing Articulo table makes the Tables indexer return null, so this access
                // throws and the method ends in the catch with false.
                if (DataSource.Tables["Articulo"].Rows.Count > 0)
                {
                    ConCatalogo = new SqlCeConnection(DataHelper.ConnectionString());
                    ConCatalogo.Open();

                    string SQLInsert = "INSERT INTO ARTICULO (ArticuloID, EmpresaID, Numero, MarcaID, Descripcion, Codigo, PrecioMinorista, PrecioMayorista, UnidadXBulto, Nota, MonedaID, MensajeBaja, FechaBaja, Imagen, CodigoFabricante, IVA) VALUES (@ArticuloID, @EmpresaID, @Numero, @MarcaID, @Descripcion, @Codigo, @PrecioMinorista, @PrecioMayorista, @UnidadXBulto, @Nota, @MonedaID, @MensajeBaja, @FechaBaja, @Imagen, @CodigoFabricante, @IVA);";
                    string SQLUpdate = "update ARTICULO set EmpresaID = @EmpresaID, Numero = @Numero, MarcaID = @MarcaID, Descripcion = @Descripcion, Codigo = @Codigo, PrecioMinorista = @PrecioMinorista, PrecioMayorista = @PrecioMayorista, UnidadXBulto = @UnidadXBulto, Nota = @Nota, MonedaID = @MonedaID, MensajeBaja = @MensajeBaja, FechaBaja = @FechaBaja, Imagen = @Imagen, CodigoFabricante = @CodigoFabricante, IVA=@IVA where ArticuloID = @ArticuloID";
                    string SQLUpdatePrecio = "update ARTICULO set PrecioMinorista = @PrecioMinorista, IVA=@IVA,PrecioMayorista = @PrecioMayorista where ArticuloID = @ArticuloID";

                    if (ActualizacionCompleta)
                    {
                        // In a full update, each article still active locally first gets the
                        // current time as FechaBaja. The upsert pass below then writes each
                        // downloaded article's own FechaBaja, so articles absent from the download
                        // stay marked as withdrawn.
                        SqlCeCommand cmdUpdateCatalogoCompleto = new SqlCeCommand("update ARTICULO set fechaBaja = @date where FechaBaja is null ", ConCatalogo);
                        cmdUpdateCatalogoCompleto.Parameters.Add("@date", SqlDbType.DateTime);
                        cmdUpdateCatalogoCompleto.Parameters["@date"].Value = DateTime.Now;
                        cmdUpdateCatalogoCompleto.ExecuteNonQuery();
                    }

                    SqlCeCommand cmdGetArticulos = ConCatalogo.CreateCommand();
                    cmdGetArticulos.CommandText = "select articuloID from Articulo";
                    cmdGetArticulos.CommandType = CommandType.Text;

                    SqlCeDataAdapter da = new SqlCeDataAdapter(cmdGetArticulos);
                    DataTable dtArticulos = new DataTable();
                    da.Fill(dtArticulos);

                    // Snapshot of local IDs, taken before any write. Boxed-int keys compare by
                    // value, so the Convert.ToInt32 lookups below find them when the column is
                    // read as Int32. A duplicate ID would make ToDictionary throw and the method
                    // return false.
                    var oDB= dtArticulos.AsEnumerable().ToDictionary(p => p["ArticuloID"]);
                    // One command serves both statements: its parameters are declared and prepared
                    // once, and each row only swaps CommandText between UPDATE and INSERT and
                    // overwrites the values.
                    SqlCeCommand cmd = new SqlCeCommand("", ConCatalogo);
                    cmd.Parameters.Add("@ArticuloID", SqlDbType.Int);
                    cmd.Parameters.Add("@EmpresaID", SqlDbType.Int);
                    cmd.Parameters.Add("@MarcaID", SqlDbType.Int);
                    cmd.Parameters.Add("@Numero", SqlDbType.NVarChar, 50);
                    cmd.Parameters.Add("@Descripcion", SqlDbType.NVarChar, 300);
                    cmd.Parameters.Add("@Codigo", SqlDbType.NVarChar, 50);
                    cmd.Parameters.Add("@PrecioMinorista", SqlDbType.Decimal);
                    cmd.Parameters.Add("@PrecioMayorista", SqlDbType.Decimal);
                    cmd.Parameters.Add("@UnidadxBulto", SqlDbType.Int);
                    cmd.Parameters.Add("@Nota", SqlDbType.NText);
                    cmd.Parameters.Add("@MonedaID", SqlDbType.Int);
                    cmd.Parameters.Add("@MensajeBaja", SqlDbType.NVarChar, 4000);
                    cmd.Parameters.Add("@Fechabaja", SqlDbType.DateTime);
                    cmd.Parameters.Add("@Imagen",SqlDbType.NVarChar,255);
                    cmd.Parameters.Add("@CodigoFabricante", SqlDbType.NVarChar, 50);
                    cmd.Parameters.Add("@IVA", SqlDbType.Decimal);
                    cmd.Prepare();

                    DataSource.Tables["Articulo"].DefaultView.RowFilter = "EmpresaID <> 0";
                    foreach (DataRowView drv in DataSource.Tables["Articulo"].DefaultView)
                    {
                        // Existing IDs take the full UPDATE and new IDs take the INSERT. For
                        // example, with local IDs 10 and 11, an incoming row 11 is updated and an
                        // incoming row 12 is inserted.
                        if (oDB.ContainsKey(Convert.ToInt32(drv["ArticuloID"])))
                            cmd.CommandText = SQLUpdate;
                        else
                            cmd.CommandText = SQLInsert;
                        cmd.Parameters["@ArticuloID"].Value = drv["ArticuloID"];
                        cmd.Parameters["@EmpresaID"].Value = drv["EmpresaID"];
                        cmd.Parameters["@MarcaID"].Value = drv["MarcaID"];
                        // ToString turns a DBNull Numero into an empty string, so this column is
                        // written as an empty string rather than NULL.
                        cmd.Parameters["@Numero"].Value = drv["Numero"].ToString();
                        cmd.Parameters["@Descripcion"].Value = drv["Descripcion"];
                        cmd.Parameters["@Codigo"].Value = drv["Codigo"];
                        cmd.Parameters["@PrecioMinorista"].Value = drv["PrecioMinorista"];
                        cmd.Parameters["@PrecioMayorista"].Value = drv["PrecioMayorista"];
                        cmd.Parameters["@UnidadxBulto"].Value = drv["UnidadxBulto"];
                        cmd.Parameters["@Nota"].Value = drv["Nota"];
                        cmd.Parameters["@MonedaID"].Value = drv["MonedaID"];
                        cmd.Parameters["@MensajeBaja"].Value = drv["MensajeBaja"];
                        cmd.Parameters["@Fechabaja"].Value = drv["Fechabaja"];
                        cmd.Parameters["@Imagen"].Value = drv["Imagen"];
                        cmd.Parameters["@CodigoFabricante"].Value = drv["CodigoFabricante"];
                        cmd.Parameters["@IVA"].Value = drv["IVA"];
                        cmd.ExecuteNonQuery();

                        if (refreshBar != null)
                            refreshBar.DynamicInvoke();
                    }

                    // The second pass uses a smaller command that touches only the two prices and
                    // IVA.
                    cmd = new SqlCeCommand(SQLUpdatePrecio, ConCatalogo);
                    cmd.Parameters.Add("@ArticuloID", SqlDbType.Int);
                    cmd.Parameters.Add("@PrecioMinorista", SqlDbType.Decimal);
                    cmd.Parameters.Add("@PrecioMayorista", SqlDbType.Decimal);
                    cmd.Parameters.Add("@IVA", SqlDbType.Decimal);
                    cmd.Prepare();

                    DataSource.Tables["Articulo"].DefaultView.RowFilter = "EmpresaID = 0";
                    foreach (DataRowView drv in DataSource.Tables["Articulo"].DefaultView)
                    {
                        // The lookup uses the snapshot taken before the first pass, so an ID
                        // inserted there is not found here. Price-only rows for unknown IDs are
                        // skipped but still advance the progress delegate.
                        if (oDB.ContainsKey(Convert.ToInt32(drv["ArticuloID"])))
                        {
                            cmd.Parameters["@ArticuloID"].Value = drv["ArticuloID"];
                            cmd.Parameters["@PrecioMinorista"].Value = drv["PrecioMinorista"];
                            cmd.Parameters["@PrecioMayorista"].Value = drv["PrecioMayorista"];
                            cmd.Parameters["@IVA"].Value = drv["IVA"];
                            cmd.ExecuteNonQuery();
                        }

                        if (refreshBar != null)
                            refreshBar.DynamicInvoke();
                    }
                    DataSource.Tables["Articulo"].DefaultView.RowFilter = "";

                    cmd.Dispose();
                    ConCatalogo.Close();
                }
                else
                {
                    if (refreshBar != null)
                        refreshBar.DynamicInvoke();
                }

                // Also reached when the incoming table had no rows.
                return true;
            }
            catch (Exception e)
            {
                if (ConCatalogo != null && ConCatalogo.State == ConnectionState.Open)
                    ConCatalogo.Close();

                // An exception whose Message is exactly "CANCELAR" still makes the method return
                // false, but it is not logged.
                if (e.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarArticulos()", e);

                return false;
            }
        }

        /// <summary>
        /// Replaces the local CtaCteCliente table with the downloaded rows. Every local row is
        /// deleted, then each incoming row is inserted, with no merge against local data. An empty
        /// incoming table leaves the local rows untouched, because the delete runs only when there
        /// are rows.
        /// </summary>
        public bool ActualizarCtaCteClientes(Delegate refreshBar)
        {
            SqlCeConnection ConCatalogo = null;
            try
            {
                if (DataSource.Tables["CtaCteCliente"].Rows.Count > 0)
                {
                    using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                    {
                        ConCatalogo = new SqlCeConnection(DataHelper.ConnectionString());
                        ConCatalogo.Open();

                        string SQLInsert = "INSERT INTO CtaCteCLIENTE (CtaCteClienteID, Fecha, ClienteID, EmpresaID, TipoComprobante, Numero, Total, Saldo, Descuento, Vencimiento, Nota, CodigoComprobante) VALUES (@CtaCteClienteID, @Fecha, @ClienteID, @EmpresaID, @TipoComprobante, @Numero, @Total, @Saldo, @Descuento, @Vencimiento, @Nota, @CodigoComprobante);";

                        SqlCeCommand cmd = new SqlCeCommand("delete CtaCteCliente ", ConCatalogo);
                        cmd.ExecuteNonQuery();

                        cmd = new SqlCeCommand(SQLInsert, ConCatalogo);
                        cmd.Parameters.Add("@CtaCteClienteID", SqlDbType.Int);
                        cmd.Parameters.Add("@Fecha", SqlDbType.DateTime);
                        cmd.Parameters.Add("@ClienteID", SqlDbType.Int);
                        cmd.Parameters.Add("@EmpresaID", SqlDbType.Int);
                        cmd.Parameters.Add("@TipoComprobante", SqlDbType.NVarChar,4);
                        cmd.Parameters.Add("@Numero", SqlDbType.NVarChar,15);
                        cmd.Parameters.Add("@Total", SqlDbType.Decimal);
                        cmd.Parameters.Add("@Saldo", SqlDbType.Decimal);
                        cmd.Parameters.Add("@Descuento", SqlDbType.Decimal);
                        cmd.Parameters.Add("@Vencimiento", SqlDbType.DateTime);
                        cmd.Parameters.Add("@Nota", SqlDbType.NVarChar,400);
                        cmd.Parameters.Add("@CodigoComprobante", SqlDbType.NVarChar,10);
                        cmd.Prepare();

                        foreach (DataRow drowView in DataSource.Tables["CtaCteCliente"].Rows)
                        {
                            cmd.Parameters["@CtaCteClienteID"].Value = drowView["CtaCteClienteID"];
                            cmd.Parameters["@Fecha"].Value = drowView["Fecha"];
                            cmd.Parameters["@ClienteID"].Value = drowView["ClienteID"];
                            cmd.Parameters["@EmpresaID"].Value = drowView["EmpresaID"];
                            cmd.Parameters["@TipoComprobante"].Value = drowView["TipoComprobante"];
                            cmd.Parameters["@Numero"].Value = drowView["Numero"];
                            cmd.Parameters["@Total"].Value = drowView["Total"];
                            cmd.Parameters["@Saldo"].Value = drowView["Saldo"];
                            cmd.Parameters["@Descuento"].Value = drowView["Descuento"];
                            cmd.Parameters["@Vencimiento"].Value = drowView["Vencimiento"];
                            cmd.Parameters["@Nota"].Value = drowView["Nota"];
                            cmd.Parameters["@CodigoComprobante"].Value = drowView["CodigoComprobante"];
                            cmd.ExecuteNonQuery();

                            if (refreshBar != null)
                                refreshBar.DynamicInvoke();
                        }

                        cmd.Dispose();
                        ConCatalogo.Close();
                    }
                }
                else
                {
                    if (refreshBar != null)
                        refreshBar.DynamicInvoke();
                }
                return true;
            }
            catch (Exception e)
            {
                if (ConCatalogo != null && ConCatalogo.State == ConnectionState.Open)
                    ConCatalogo.Close();

                // Same rule as in ActualizarArticulos: a "CANCELAR" message is not logged.
                if (e.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarCtaCteClientes()", e);

                return false;
            }
        }

        /// <summary>
        /// Merges SystemParameters by Codigo rather than by ParameterID. Existing codes are updated
        /// in place and unknown codes are inserted; an existing code that starts with SLAX, in any
        /// letter case, is left untouched. For example, with local codes A and SLAX1, incoming A is
        /// updated, SLAX1 is skipped and B is inserted.
        /// </summary>
        public bool ActualizarSystemParameters(Delegate refreshBar)
        {
            SqlCeConnection ConCatalogo = null;
            try
            {
                if (DataSource.Tables["SystemParameters"].Rows.Count > 0)
                {
                    using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
                    {
                        bool isGral = false;
                        ConCatalogo = new SqlCeConnection(DataHelper.ConnectionString());
                        ConCatalogo.Open();

                        string SQLUpdate = "UPDATE SystemParameters set ParameterID = @ParameterID, DESCRIPCION = @DESCRIPCION, Valor = @Valor WHERE Codigo = @Codigo";
                        string SQLInsert = "INSERT INTO SystemParameters (ParameterID, Codigo, DESCRIPCION, Valor) VALUES (@ParameterID, @Codigo, @DESCRIPCION, @Valor)";

                        SqlCeCommand cmd = new SqlCeCommand("", ConCatalogo);
                        cmd.Parameters.Add("@ParameterID", SqlDbType.Int);
                        cmd.Parameters.Add("@Codigo", SqlDbType.NVarChar, 30);
                        cmd.Parameters.Add("@Descripcion", SqlDbType.NVarChar, 300);
                        cmd.Parameters.Add("@Valor", SqlDbType.NVarChar, 200);

                        // Existing codes are read through the Entity Framework context, while the
                        // writes go through the separate SqlCe connection. List.Contains compares
                        // strings case-sensitively, so a code differing only in case counts as new
                        // and is inserted.
                        var oDBActuales = db.SystemParameters.Select(r => r.Codigo).ToList();

                        foreach (DataRow dataRow in DataSource.Tables["SystemParameters"].Rows)
                        {
                            // Reset for each row, so a skipped SLAX row does not carry over to the
                            // next one.
                            isGral = false;
                            if (oDBActuales != null && oDBActuales.Contains(Convert.ToString(dataRow["Codigo"])))
                            {
                                // Only codes already present locally get this check, so a new SLAX
                                // code is still inserted.
                                if (dataRow["Codigo"].ToString().ToUpper().StartsWith("SLAX")) isGral = true;
                                else
                                    cmd.CommandText = SQLUpdate;
                            }
                            else
                                cmd.CommandText = SQLInsert;

                            if (!isGral)
                            {
                                cmd.Parameters["@ParameterID"].Value = dataRow["ParameterID"];
                                cmd.Parameters["@Codigo"].Value = dataRow["Codigo"];
                                cmd.Parameters["@Descripcion"].Value = dataRow["Descripcion"];
                                cmd.Parameters["@Valor"].Value = dataRow["Valor"];
                                cmd.ExecuteNonQuery();
                            }

                            if (refreshBar != null)
                                refreshBar.DynamicInvoke();
                        }

                        ConCatalogo.Close();
                    }
                }
                else
                {
                    if (refreshBar != null)
                        refreshBar.DynamicInvoke();
                }
                return true;
            }
            catch (Exception e)
            {
                if (ConCatalogo != null && ConCatalogo.State == ConnectionState.Open)
                    ConCatalogo.Close();

                if (e.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarSystemParameters()", e);

                return false;
            }
        }

        /// <summary>
        /// Generic upsert for a table whose incoming column names match the local ones. It builds
        /// UPDATE and INSERT statements from the DataSet columns, picks one per row by whether its
        /// key exists locally, then retires local rows missing from the download. The key column
        /// defaults to the table name plus ID, and esAutonumerico leaves it out of both statement
        /// column lists. With fuerzaElimina, missing rows are deleted and an empty download deletes
        /// every local row. Without it, missing rows are retired only when the table has an Activo,
        /// Activa or FechaBaja column.
        /// </summary>
        public bool ActualizarTabla(Delegate refreshBar, string tabla, bool fuerzaElimina = false, string id = "", bool esAutonumerico = false)
        {
            SqlCeConnection ConCatalogo = null;
            try
            {
                bool esEliminable = false;
                string estado = "Activo";
                ConCatalogo = new SqlCeConnection(DataHelper.ConnectionString());
                ConCatalogo.Open();
                // The Tables indexer returns null for a table absent from DataSource, so Rows
                // throws here and the method returns false.
                if (DataSource.Tables[tabla].Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(id))
                        id = tabla + "ID";

                    // Snapshot of local keys taken before any write; both the upsert choice and
                    // the retire pass compare against it. The same command object is reused for
                    // every later statement.
                    SqlCeCommand command = new SqlCeCommand("SELECT " + id + " from " + tabla, ConCatalogo);
                    DataTable dtColsActuales = new DataTable();
                    using (SqlCeDataReader dr = command.ExecuteReader())
                    {
                        dtColsActuales.Load(dr);
                    }

                    string SQLUpdate = "UPDATE " + tabla + " set ";
                    string SQLInsert = "INSERT INTO " + tabla + " (";
                    string valores = "";
                    // Donde 
                    string ids = "";
                    // The enum converter turns a CLR type name into the DbType member with the
                    // same name, such as Int32, String, DateTime or Decimal. A type name that is
                    // not a DbType member makes ConvertFrom throw, and the method returns false.
                    TypeConverter dbt = TypeDescriptor.GetConverter(typeof(DbType));
                    foreach (DataColumn dc in DataSource.Tables[tabla].Columns)
                    {
                        DbType dbType = (DbType)dbt.ConvertFrom(dc.DataType.Name);
                        SqlCeParameter parameter = new SqlCeParameter();
                        parameter.DbType = dbType;
                        parameter.ParameterName = "@" + dc.ColumnName;

                        command.Parameters.Add(parameter);

                        // The key column goes into the statement lists only when it is not
                        // autonumeric, but its filter pattern is built either way.
                        if (dc.ColumnName == id)
                        {
                            if(!esAutonumerico)
                            {
                                SQLUpdate += dc.ColumnName + "=@" + dc.ColumnName + ", ";
                                SQLInsert += dc.ColumnName + ", ";
                                valores += "@" + dc.ColumnName + ", ";
                            }

                            // String keys are quoted in the DataTable.Select filter. For key
                            // Codigo and value A1 the pattern gives Codigo='A1'; for key MarcaID
                            // and value 7 it gives MarcaID=7.
                            if (dbType.ToString().ToUpper() == "STRING")
                                ids = id + "='{0}'";
                            else
                                ids = id + "={0}";
                        }
                        else
                        {
                            SQLUpdate += dc.ColumnName + "=@" + dc.ColumnName + ", ";
                            SQLInsert += dc.ColumnName + ", ";
                            valores += "@" + dc.ColumnName + ", ";
                        }

                        // If several of these columns exist, the last one in column order decides
                        // which column the retire pass writes.
                        if ((dc.ColumnName.ToUpper() == "ACTIVO" || dc.ColumnName.ToUpper() == "ACTIVA" || dc.ColumnName.ToUpper() == "FECHABAJA"))
                        {
                            esEliminable = true;
                            estado = dc.ColumnName;
                        }
                    }

                    // Drops the trailing comma and space. With columns MarcaID and Descripcion
                    // this yields UPDATE Marca set MarcaID=@MarcaID, Descripcion=@Descripcion,
                    // later completed with WHERE MarcaID = @MarcaID, and INSERT INTO Marca
                    // (MarcaID, Descripcion) VALUES (@MarcaID, @Descripcion).
                    SQLUpdate = SQLUpdate.Substring(0, SQLUpdate.Length - 2);
                    SQLInsert = SQLInsert.Substring(0, SQLInsert.Length - 2);
                    valores = valores.Substring(0, valores.Length - 2);

                    SQLUpdate += " WHERE " + id + " = @" + id;
                    SQLInsert += ") VALUES (" + valores + ")";

                    foreach (DataRow drw in DataSource.Tables[tabla].Rows)
                    {
                        foreach (DataColumn dc in DataSource.Tables[tabla].Columns)
                        {
                            // Every column's parameter is filled for each row, including the key,
                            // which the UPDATE's WHERE clause needs even when the key is
                            // autonumeric.
                            command.Parameters["@" + dc.ColumnName].Value = drw[dc.ColumnName];
                        }

                        // The key is looked up in the pre-write snapshot, so two incoming rows
                        // with the same new key both take the INSERT.
                        DataRow[] rowsExistentes = dtColsActuales.Select(string.Format(ids, drw[id]));

                        if (rowsExistentes.Count() > 0)
                            command.CommandText = SQLUpdate;
                        else
                            command.CommandText = SQLInsert;

                        command.ExecuteNonQuery();

                        // Progress is reported once per upserted row only; retired rows and an
                        // empty incoming table do not invoke the delegate.
                        if (refreshBar != null)
                            refreshBar.DynamicInvoke();
                    }

                    // The column parameters are discarded here, because the retire pass binds only
                    // @idBaja and, for FechaBaja, @fechaBaja.
                    command.Parameters.Clear();
                    if (esEliminable || fuerzaElimina)
                    {
                        foreach (DataRow dr in dtColsActuales.Rows)
                        {
                            // A local key with no matching incoming row is retired. With
                            // fuerzaElimina it is deleted. Otherwise its FechaBaja is set to the
                            // current time, or its Activo/Activa column is set to 'N'.
                            DataRow[] rowsExistentes = DataSource.Tables[tabla].Select(string.Format(ids, dr[id]));
                            if (rowsExistentes.Count() == 0)
                            {
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@idBaja", dr[id]);
                                if (!fuerzaElimina)
                                {
                                    if (estado.ToUpper() == "FECHABAJA")
                                    {
                                        command.Parameters.AddWithValue("@fechaBaja", DateTime.Now);
                                        command.CommandText = "UPDATE " + tabla + " set " + estado + "=@fechaBaja where " + id + " = @idBaja";
                                    }
                                    else
                                        command.CommandText = "UPDATE " + tabla + " set " + estado + "='N' where " + id + " = @idBaja";
                                }
                                else
                                    command.CommandText = "DELETE FROM " + tabla + " where " + id + " = @idBaja";

                                command.ExecuteNonQuery();
                            }
                        }
                    }
                }
                else
                {
                    // An empty incoming table clears the local table only when fuerzaElimina is
                    // set; otherwise nothing is written.
                    if (fuerzaElimina)
                    {

                        SqlCeCommand cmd = new SqlCeCommand("DELETE FROM " + tabla, ConCatalogo);
                        cmd.ExecuteNonQuery();
                    }
                }

                ConCatalogo.Close();
                return true;
            }
            catch (Exception e)
            {
                if (ConCatalogo != null && ConCatalogo.State == ConnectionState.Open)
                    ConCatalogo.Close();

                if (e.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarTabla " + tabla, e);

                return false;
            }
        }

        /// <summary>
        /// Runs the whole catalog refresh. It returns false only when something outside the
        /// per-table methods throws, such as the download, the decompression or the closing
        /// Globales calls. Each Actualizar step catches and logs its own failures, and its result
        /// is ignored, so one failed table does not stop the later ones. With no logged-in user, or
        /// when the service returns null, it returns true without touching the database.
        /// </summary>
        public bool ActualizarCatalogo(InformacionDeProgreso informarProgreso)
        {
            // Holds the name of the last step that finished, so the outer error log shows where
            // the run stopped.
            string ultima = "";

            try
            {
                if (Globales.UsuarioLogueado == null)
                    return true;

                string versionActual = Utils.VersionBriletia();

                if (informarProgreso != null)
                    informarProgreso("Descargando datos. Por favor aguarde...");

                Ventas.Ventas oVentas = new Ventas.Ventas();
                oVentas.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                // Sends the user's token, the machine name, a null argument and the local version;
                // the returned bytes are decompressed and deserialized below into the new
                // DataSource.
                byte[] data = oVentas.DescargarCatalogo7(Globales.UsuarioLogueado.Token,
                                                        Environment.MachineName,
                                                        null,
                                                        versionActual);
                ultima = "Catalogo descargado";

                if (data == null)
                    return true;

                if (informarProgreso != null)
                    informarProgreso("Desempaquetando datos...");

                data = Compression.DeCompress(data);

                // The new DataSet replaces the one passed to the constructor, and
                // ActualizacionCompleta is recomputed from it with the same rule as in the
                // constructor.
                DataSource = Compression.DeSerealize<DataSet>(data);
                // Select counts the matching rows without changing the DefaultView filter.
                ActualizacionCompleta = !(DataSource != null && DataSource.Tables.Contains("Articulo") && DataSource.Tables["Articulo"].Select("EmpresaID = 0").Length > 0);
                ultima = "Catalogo descomprimido";

                if (informarProgreso != null)
                    informarProgreso("Actualizando marcas de artículos...");
                ActualizarTabla(null, "Marca");
                ultima = "Marca";

                if (informarProgreso != null)
                    informarProgreso("Actualizando marcas de autos...");
                ActualizarTabla(null, "VehiculoMarca");
                ultima = "VehiculoMarca";

                if (informarProgreso != null)
                    informarProgreso("Actualizando rubros...");
                ActualizarTabla(null, "Rubro");
                ultima = "Rubro";

                if (informarProgreso != null)
                    informarProgreso("Actualizando datos del sistema...");
                ActualizarSystemParameters(null);
                ultima = "SystemParameters";

                if (informarProgreso != null)
                    informarProgreso("Actualizando empresas...");
                ActualizarTabla(null, "Empresa");
                ultima = "Empresa";

                // Moneda and the Articulo link tables pass fuerzaElimina, so local rows missing
                // from the download are deleted, and an empty download empties the table.
                ActualizarTabla(null, "Moneda", true);
                ultima = "Moneda";

                // Estado and PedidoOrigen are keyed by Codigo instead of the default table name
                // plus ID.
                ActualizarTabla(null, "Estado", false, "Codigo");
                ultima = "Estado";

                ActualizarTabla(null, "TipoPedido");
                ultima = "TipoPedido";

                ActualizarTabla(null, "PedidoOrigen", false, "Codigo");
                ultima = "PedidoOrigen";

                if (informarProgreso != null)
                    informarProgreso("Actualizando artículos...");
                // Uses the ActualizacionCompleta value recomputed above to decide whether every
                // active article is first marked as withdrawn.
                ActualizarArticulos(null);
                ultima = "Articulo";

                if (informarProgreso != null)
                    informarProgreso("Actualizando datos de clientes...");
                ActualizarTabla(null, "Cliente");
                ultima = "Cliente";

                if (informarProgreso != null)
                    informarProgreso("Actualizando modelos de vehículos...");
                ActualizarTabla(null, "VehiculoModelo");
                ultima = "VehiculoModelo";

                if (informarProgreso != null)
                    informarProgreso("Actualizando novedades...");
                ActualizarTabla(null, "ArticuloNovedad", true);
                ultima = "ArticuloNovedad";

                if (informarProgreso != null)
                    informarProgreso("Actualizando ofertas...");
                ActualizarTabla(null, "ArticuloOferta", true);
                ultima = "ArticuloOferta";

                if (informarProgreso != null)
                    informarProgreso("Actualizando clasificación de artículos por rubros...");
                ActualizarTabla(null, "ArticuloRubro", true);
                ultima = "ArticuloRubro";

                if (informarProgreso != null)
                    informarProgreso("Actualizando clasificación de artículos por vehículos...");
                ActualizarTabla(null, "VehiculoArticulo", true);
                ultima = "VehiculoArticulo";

                if (informarProgreso != null)
                    informarProgreso("Actualizando claves de búsqueda...");
                ActualizarTabla(null, "ArticuloClaveBusqueda", true);
                ultima = "ArticuloClaveBusqueda";

                if (informarProgreso != null)
                    informarProgreso("Actualizando clasificación números de pieza...");
                ActualizarTabla(null, "ArticuloNumeroOriginal", true);
                ultima = "ArticuloNumeroOriginal";

                // After all tables, the update is registered, the cached active, new and on-offer
                // product lists are reset, and CargarCatalogoAsync is started on a new DataHelper.
                Globales.RegistrarCatalogoActualizado();
                Globales.ResetProductoActivos();
                Globales.ResetProductoNuevos();
                Globales.ResetProductoEnOferta();
                new DataHelper().CargarCatalogoAsync();

                return true;
            }
            catch (Exception ee)
            {
                Log.LogError("Catalogo.ActualizacionCompleta(ulitmo paso = " + ultima + ")", ee);
                return false;
            }
        }

        /// <summary>
        /// Receives the status text shown during ActualizarCatalogo; passing null there turns these
        /// messages off.
        /// </summary>
        public delegate void InformacionDeProgreso(string message);

        /// <summary>
        /// Compares 501 membership checks on a deferred LINQ sequence of Tuple&lt;int&gt; with the
        /// same checks on a materialized List&lt;int&gt; of article IDs. The Tuple query is never
        /// materialized, so each Contains enumerates db.Articulo again, while the list is read from
        /// the database once. Tuple&lt;int&gt; compares by value, so both loops test the same IDs 0
        /// to 500.
        /// </summary>
        public static string TestPerformance()
        {
            using (BriletiaVentasDB db = EFUtiles.ContextoLocal())
            {
                IEnumerable<Tuple<int>> lista2 = null;
                lista2 = from m in db.Articulo.AsEnumerable() select new Tuple<int>(m.ArticuloID);
                DateTime d20= DateTime.Now;
                for (int i = 0;i<=500;i++)
                {
                    lista2.Contains(new Tuple<int>(i));
                }
                DateTime d21 = DateTime.Now;

                List<int> catArtCache = null;
                catArtCache = db.Articulo.Select(x => x.ArticuloID).ToList();
                DateTime d10 = DateTime.Now;
                for (int i = 0; i <= 500; i++)
                {
                    catArtCache.Contains(i);
                }
                DateTime d11 = DateTime.Now;
                // Only the start and end times of each loop are returned, formatted to whole
                // seconds, so differences under a second show up as equal timestamps.
                return "Tuplas: " + string.Format("{0:HH:mm:ss}", d20) + " - " + string.Format("{0:HH:mm:ss}", d21) + " / Listas" + string.Format("{0:HH:mm:ss}", d10) + " - " + string.Format("{0:HH:mm:ss}", d11);

            }

        }
    }
}
