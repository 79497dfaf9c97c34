/*
 * Copies catalogue data, received as DataTables and DataSets, into the local SQL Server Compact
 * database, with one static method per target table. ActualizarTabla works on any table by
 * building its INSERT and UPDATE text from the incoming columns. The other methods use fixed SQL
 * for one table each. Most of them take a DataSet whose first table holds rows to add or change
 * and whose second table holds ids to remove or mark. Each method opens its own connection from
 * DataHelper.ConnectionString, reads the keys already stored, and then picks insert, update or
 * skip for each incoming row. Each returns true when it finishes and false after any exception,
 * which is logged unless its message is exactly CANCELAR.
 */
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Linq;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    /// <summary>
    /// Holds no fields or shared state, so the methods are independent of one another. Each one
    /// takes a fresh snapshot of the local keys when it starts, so calling them in a different
    /// order only changes which rows already exist at that moment.
    /// </summary>
    public class Actualizaciones
    {
        /// <summary>
        /// Upserts every row of table into the local table named by tabla. Each row is matched
        /// against a key column: id, or tabla plus "ID" when id is empty. A key found locally gets
        /// an UPDATE and a new key gets an INSERT. When the incoming data has an Activo, Activa or
        /// FechaBaja column, or fuerzaElimina is set, local rows missing from table are then marked
        /// or deleted. esAutonumerico keeps the key out of the SET list and the INSERT column list.
        /// The key column must exist in table, because row[id] is read for every row.
        /// </summary>
        public static bool ActualizarTabla(string tabla, DataTable table, BackgroundWorker worker = null, bool fuerzaElimina = false, string id = "", bool esAutonumerico = false)
        {
            // Declared outside the try so that the catch block can close a connection that was
            // opened before the failure.
            SqlCeConnection conn = null;
            try
            {
                conn = new SqlCeConnection(DataHelper.ConnectionString());
                conn.Open();

                // Set to true when any incoming column is named Activo, Activa or FechaBaja, in
                // any letter case. When true, the removal pass after the upsert loop runs even
                // without fuerzaElimina.
                bool tieneFechaBaja = false;
                // Keeps the default only when no flag column is found. Otherwise it holds the name
                // of the last matching column in table.Columns order, with its original casing,
                // and that column receives the removal mark.
                string campoActivo = "Activo";

                // An empty incoming table skips the whole upsert. It then either wipes the local
                // table, when fuerzaElimina is set, or leaves it untouched and still returns true.
                if (table.Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(id))
                    {
                        // Example: tabla "Rubro" with no id argument gives the key column
                        // "RubroID".
                        id = tabla + "ID";
                    }

                    // Reads only the key column of every local row, once, before any write. The
                    // same command object is later given the built parameters and reused for each
                    // INSERT, UPDATE and removal statement.
                    SqlCeCommand cmd = new SqlCeCommand("SELECT " + id + " from " + tabla, conn);
                    DataTable dt = new DataTable();
                    using (var dr = cmd.ExecuteReader())
                    {
                        dt.Load(dr);
                    }

                    // These three strings grow once per column in the loop below, each ending with
                    // a trailing ", " that is trimmed off after the loop.
                    string sqlUpdate = "UPDATE " + tabla + " set ";
                    string sqlInsert = "INSERT INTO " + tabla + " (";
                    string paramsValues = "";
                    // Becomes a DataTable.Select filter template for the key, such as
                    // "ClienteID={0}". It stays empty if no column is named exactly like id.
                    string tipoid = "";

                    // The converter parses a DbType member from its name, which lets a .NET type
                    // name such as Int32 or String become the matching DbType.
                    var converter = TypeDescriptor.GetConverter(typeof(System.Data.DbType));

                    foreach (DataColumn column in table.Columns)
                    {
                        // Example: a column of type Int32 gives "Int32" and then DbType.Int32, and
                        // a column of type String gives DbType.String. A type whose name is not
                        // also a DbType member name cannot be converted, so the exception ends in
                        // the catch and the method returns false.
                        System.Data.DbType c = (System.Data.DbType)converter.ConvertFrom(column.DataType.Name);
                        var prm = new SqlCeParameter();
                        prm.DbType = c;
                        // One parameter is made per column, including the key even when
                        // esAutonumerico is set, because the UPDATE's WHERE clause still binds
                        // @id.
                        prm.ParameterName = "@" + column.ColumnName;
                        cmd.Parameters.Add(prm);
                        // Exact, case-sensitive comparison. A key column whose casing differs from
                        // id is treated as an ordinary column, and tipoid is then never set.
                        if (column.ColumnName == id)
                        {
                            // With esAutonumerico the key is left out of the SET list and the
                            // INSERT column list. The UPDATE then never rewrites it and the INSERT
                            // does not supply it.
                            if (!esAutonumerico)
                            {
                                sqlUpdate += column.ColumnName + "=@" + column.ColumnName + ", ";
                                sqlInsert += column.ColumnName + ", ";
                                paramsValues += "@" + column.ColumnName + ", ";
                            }
                            // Only DbType.String keys are quoted in the filter. Example: key
                            // Codigo with value ABC gives "Codigo='ABC'". An Int32 key ClienteID
                            // with value 7 gives "ClienteID=7".
                            if (c.ToString().ToUpper() == "STRING")
                                tipoid = id + "='{0}'";
                            else
                                tipoid = id + "={0}";
                        }
                        else
                        {
                            sqlUpdate += column.ColumnName + "=@" + column.ColumnName + ", ";
                            sqlInsert += column.ColumnName + ", ";
                            paramsValues += "@" + column.ColumnName + ", ";
                        }

                        // Checked for every column, key included. If several flag columns exist,
                        // the last one read wins campoActivo.
                        if (column.ColumnName.ToUpper() == "ACTIVO" || column.ColumnName.ToUpper() == "ACTIVA" || column.ColumnName.ToUpper() == "FECHABAJA")
                        {
                            tieneFechaBaja = true;
                            campoActivo = column.ColumnName;
                        }
                    }
                    // Removes the trailing ", " from each list. Example: "UPDATE T set A=@A, B=@B,
                    // " becomes "UPDATE T set A=@A, B=@B". If the key is the only column and
                    // esAutonumerico is set, paramsValues is empty, Substring throws, and the
                    // method returns false.
                    sqlUpdate = sqlUpdate.Substring(0, sqlUpdate.Length - 2);
                    sqlInsert = sqlInsert.Substring(0, sqlInsert.Length - 2);
                    paramsValues = paramsValues.Substring(0, paramsValues.Length - 2);

                    // The key always appears in the WHERE clause, even when esAutonumerico leaves
                    // it out of the SET list.
                    sqlUpdate += " WHERE " + id + " = @" + id;
                    sqlInsert += ") VALUES (" + paramsValues + ")";

                    int contador = 0;
                    int prcAnt = 0;

                    foreach (DataRow row in table.Rows)
                    {
                        foreach (DataColumn column in table.Columns)
                        {
                            // Copies each value of the row into the parameter of the same name.
                            // DBNull values in the row pass through as SQL NULL.
                            cmd.Parameters["@" + column.ColumnName].Value = row[column.ColumnName];
                        }
                        // Looks the key up in the snapshot taken before the loop. Keys inserted
                        // earlier in this loop are not added to dt, so a key that appears twice in
                        // table goes down the INSERT path both times.
                        DataRow[] encontrado = dt.Select(string.Format(tipoid, row[id]));

                        // A match means the key already exists locally, so the UPDATE text is
                        // used. Otherwise the row is inserted.
                        if (encontrado.Count() > 0)
                        {
                            cmd.CommandText = sqlUpdate;
                        }
                        else
                        {
                            cmd.CommandText = sqlInsert;
                        }
                        // Rows are written one at a time and no transaction is opened here. Rows
                        // written before an exception stay in the database even though the method
                        // returns false.
                        cmd.ExecuteNonQuery();

                        contador++;

                        if (worker != null)
                        {
                            // Progress is the processed count over the total row count, truncated
                            // to an integer. Example: with 4 rows it reports 25, 50, 75 and 100.
                            int porc = (int)(((float)contador / (float)table.Rows.Count) * 100);
                            // Uses >= so a report is sent for every row, even when the percentage
                            // has not changed. With 300 rows, the first two rows both report 0.
                            if (porc >= prcAnt)
                            {
                                worker.ReportProgress(porc);
                                prcAnt = porc;
                            }
                        }
                    }
                    // The upsert parameters are dropped here because the removal statements below
                    // bind only @id, which is added again for each row.
                    cmd.Parameters.Clear();
                    // The removal pass runs when a flag column was found or deletion is forced. It
                    // scans local keys that no longer appear in the incoming table.
                    if (tieneFechaBaja || fuerzaElimina)
                    {
                        // Loops over the snapshot of local keys, not the incoming rows. Rows
                        // inserted in this call are never considered for removal.
                        foreach (DataRow row in dt.Rows)
                        {
                            // Uses the same tipoid template as the upsert loop, now applied to the
                            // incoming table. No match means the key was dropped at the source.
                            DataRow[] encontrado = table.Select(string.Format(tipoid, row[id]));
                            if (encontrado.Count() == 0)
                            {
                                // Without fuerzaElimina the row is kept and only marked. With it,
                                // the row is deleted even when a flag column exists.
                                if (!fuerzaElimina)
                                {
                                    // A FechaBaja column receives the current local time as text
                                    // in the format yyyyMMdd hh:mm:ss. An Activo or Activa column
                                    // receives 'N' instead.
                                    if (campoActivo.ToUpper() == "FECHABAJA")
                                        cmd.CommandText = "UPDATE " + tabla + " set " + campoActivo + "='" + DateTime.Now.ToString("yyyyMMdd hh:mm:ss") + "' where " + id + " = @" + id;
                                    else
                                        cmd.CommandText = "UPDATE " + tabla + " set " + campoActivo + "='N' where " + id + " = @" + id;
                                }
                                else
                                {
                                    // Forced deletion removes the row physically and ignores
                                    // campoActivo.
                                    cmd.CommandText = "DELETE FROM " + tabla + " where " + id + " = @" + id;
                                }
                                cmd.Parameters.Clear();
                                // AddWithValue takes the parameter type from the value, so the key
                                // keeps the .NET type it has in the snapshot.
                                cmd.Parameters.AddWithValue("@" + id, row[id]);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                else if (fuerzaElimina)
                {
                    // An empty incoming table with fuerzaElimina removes every local row of tabla
                    // in a single statement.
                    SqlCeCommand cmd = new SqlCeCommand("DELETE FROM " + tabla, conn);
                    cmd.ExecuteNonQuery();
                }
                // Reached for every path that does not throw, including the empty-table cases,
                // which return true as well.
                conn.Close();
                return true;
            }
            catch (Exception ex)
            {
                // The connection may still be null, if the constructor threw, or closed, so both
                // are checked before closing it.
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
                // An exception whose message is exactly CANCELAR returns false silently. Any other
                // is logged with the table name appended to the tag.
                if (ex.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarTabla " + tabla, ex);
                return false;
            }
        }

        /// <summary>
        /// Syncs the ARTICULO table from a DataSet with letter-named columns. Rows of the first
        /// table whose B column is nonzero are inserted or fully updated. Rows whose B is 0 only
        /// refresh prices and IVA on articles that already exist locally. Keys listed in the second
        /// table get FechaBaja set to the current time when they exist locally. The first table
        /// must have columns A through G and Q.
        /// </summary>
        public static bool ActualizarArticulos(DataSet ds, BackgroundWorker worker)
        {
            SqlCeConnection conn = null;
            try
            {
                // An empty DataSet returns true without opening a connection. When the first table
                // is empty, Tables[1] is read, so callers pass two tables.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0 || ds.Tables[1].Rows.Count > 0)
                    {
                        conn = new SqlCeConnection(DataHelper.ConnectionString());
                        conn.Open();

                        // Column list for new articles. Each parameter is filled from a letter
                        // column of the incoming row in the loop below.
                        string strInsert = "INSERT INTO ARTICULO (ArticuloID, EmpresaID, Numero, MarcaID, Descripcion, Codigo, PrecioMinorista, PrecioMayorista, UnidadXBulto, Nota, MonedaID, MensajeBaja, FechaBaja, Imagen, CodigoFabricante, IVA) VALUES (@ArticuloID, @EmpresaID, @Numero, @MarcaID, @Descripcion, @Codigo, @PrecioMinorista, @PrecioMayorista, @UnidadXBulto, @Nota, @MonedaID, @MensajeBaja, @FechaBaja, @Imagen, @CodigoFabricante, @IVA);";
                        string strUpdate = "update ARTICULO set EmpresaID = @EmpresaID, Numero = @Numero, MarcaID = @MarcaID, Descripcion = @Descripcion, Codigo = @Codigo, PrecioMinorista = @PrecioMinorista, PrecioMayorista = @PrecioMayorista, UnidadXBulto = @UnidadXBulto, Nota = @Nota, MonedaID = @MonedaID, MensajeBaja = @MensajeBaja, FechaBaja = @FechaBaja, Imagen = @Imagen, CodigoFabricante = @CodigoFabricante, IVA=@IVA where ArticuloID = @ArticuloID";
                        // Quick update used for rows whose B column is 0. It touches only prices
                        // and IVA, and only for keys already stored.
                        string strUpdateRapida = "update ARTICULO set PrecioMinorista = @PrecioMinorista, IVA=@IVA,PrecioMayorista = @PrecioMayorista where ArticuloID = @ArticuloID";
                        // Marks an article as withdrawn by setting its date. Rows are never
                        // deleted by this method.
                        string strFechaBaja = "update ARTICULO set FechaBaja=@Fechabaja where ArticuloID = @ArticuloID";

                        SqlCeCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "select articuloID from Articulo";
                        cmd.CommandType = CommandType.Text;
                        SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);

                        // Keys are stored as boxed objects, so ContainsKey with a boxed Int32
                        // finds a match only when the stored values are Int32 too. A repeated key
                        // in the local table would make ToDictionary throw.
                        var oDB = dt.AsEnumerable().ToDictionary(p => p["ArticuloID"]);

                        // A fresh command with typed parameters is created once. Only CommandText
                        // changes per row, between the INSERT and UPDATE text, while the same
                        // parameters are refilled.
                        cmd = new SqlCeCommand("", conn);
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
                        cmd.Parameters.Add("@Imagen", SqlDbType.NVarChar, 255);
                        cmd.Parameters.Add("@CodigoFabricante", SqlDbType.NVarChar, 50);
                        cmd.Parameters.Add("@IVA", SqlDbType.Decimal);
                        cmd.Prepare();

                        int i = 0;
                        int prcAnt = 0;
                        // This first pass sees only rows whose B column is nonzero. The B = 0 rows
                        // are handled by the quick-update pass below.
                        ds.Tables[0].DefaultView.RowFilter = "B <> 0";
                        foreach (DataRowView row in ds.Tables[0].DefaultView)
                        {
                            // Column A is the article key. It is converted to Int32 to match the
                            // dictionary keys, so a non-numeric value throws and the method
                            // returns false.
                            if (oDB.ContainsKey(Convert.ToInt32(row["A"])))
                                cmd.CommandText = strUpdate;
                            else
                                cmd.CommandText = strInsert;

                            // Letter columns map to parameters in this order: A key, B EmpresaID,
                            // D MarcaID, C Numero (sent as text), E Descripcion, F Codigo, G
                            // PrecioMinorista.
                            cmd.Parameters["@ArticuloID"].Value = row["A"];
                            cmd.Parameters["@EmpresaID"].Value = row["B"];
                            cmd.Parameters["@MarcaID"].Value = row["D"];
                            cmd.Parameters["@Numero"].Value = row["C"].ToString();
                            cmd.Parameters["@Descripcion"].Value = row["E"];
                            cmd.Parameters["@Codigo"].Value = row["F"];
                            cmd.Parameters["@PrecioMinorista"].Value = row["G"];
                            // Columns H to P are optional in the incoming table. A missing column
                            // sends DBNull, so an UPDATE clears the stored value of that field.
                            if (ds.Tables[0].Columns["H"] != null)
                                cmd.Parameters["@PrecioMayorista"].Value = row["H"];
                            else
                                cmd.Parameters["@PrecioMayorista"].Value = DBNull.Value;
                            if (ds.Tables[0].Columns["I"] != null)
                                cmd.Parameters["@UnidadxBulto"].Value = row["I"];
                            else
                                cmd.Parameters["@UnidadxBulto"].Value = DBNull.Value;
                            if (ds.Tables[0].Columns["J"] != null)
                                cmd.Parameters["@Nota"].Value = row["J"];
                            else
                                cmd.Parameters["@Nota"].Value = DBNull.Value;
                            if (ds.Tables[0].Columns["K"] != null)
                                cmd.Parameters["@MonedaID"].Value = row["K"];
                            else
                                cmd.Parameters["@MonedaID"].Value = DBNull.Value;
                            if (ds.Tables[0].Columns["M"] != null)
                                cmd.Parameters["@MensajeBaja"].Value = row["M"];
                            else
                                cmd.Parameters["@MensajeBaja"].Value = DBNull.Value;
                            if (ds.Tables[0].Columns["N"] != null)
                                cmd.Parameters["@Fechabaja"].Value = row["N"];
                            else
                                cmd.Parameters["@Fechabaja"].Value = DBNull.Value;
                            if (ds.Tables[0].Columns["O"] != null)
                                cmd.Parameters["@Imagen"].Value = row["O"];
                            else
                                cmd.Parameters["@Imagen"].Value = DBNull.Value;
                            if (ds.Tables[0].Columns["P"] != null)
                                cmd.Parameters["@CodigoFabricante"].Value = row["P"];
                            else
                                cmd.Parameters["@CodigoFabricante"].Value = DBNull.Value;
                            // Column Q is read without a check, so an incoming table without it
                            // throws on the first row and nothing after that row is written.
                            cmd.Parameters["@IVA"].Value = row["Q"];

                            cmd.ExecuteNonQuery();

                            i++;
                            if (worker != null)
                            {
                                // The denominator is the whole table, not the filtered view.
                                // Example: with 10 rows of which 6 have a nonzero B, this pass
                                // ends by reporting 60.
                                int porc = (int)(((float)i / (float)ds.Tables[0].DefaultView.Table.Rows.Count) * 100);
                                // Reports only when the percentage rises, unlike the >= test used
                                // in the quick pass below.
                                if (porc > prcAnt)
                                {
                                    worker.ReportProgress(porc);
                                    prcAnt = porc;
                                }
                            }
                        }

                        //Rapidas
                        cmd = new SqlCeCommand(strUpdateRapida, conn);
                        // This command binds only the four values the quick update uses.
                        cmd.Parameters.Add("@ArticuloID", SqlDbType.Int);
                        cmd.Parameters.Add("@PrecioMinorista", SqlDbType.Decimal);
                        cmd.Parameters.Add("@PrecioMayorista", SqlDbType.Decimal);
                        cmd.Parameters.Add("@IVA", SqlDbType.Decimal);
                        cmd.Prepare();
                        // Rows with B equal to 0 are never inserted. Those whose key is not stored
                        // locally are skipped without being counted.
                        ds.Tables[0].DefaultView.RowFilter = "B = 0";

                        i = 0;
                        prcAnt = 0;
                        foreach (DataRowView row in ds.Tables[0].DefaultView)
                        {
                            if (oDB.ContainsKey(Convert.ToInt32(row["A"])))
                            {
                                // Column A identifies the article, G and H carry the two prices,
                                // and Q carries IVA, as in the full update.
                                cmd.Parameters["@ArticuloID"].Value = row["A"];
                                cmd.Parameters["@PrecioMinorista"].Value = row["G"];
                                // Column H is read here without the presence check used in the
                                // first pass.
                                cmd.Parameters["@PrecioMayorista"].Value = row["H"];
                                cmd.Parameters["@IVA"].Value = row["Q"];

                                cmd.ExecuteNonQuery();

                                i++;
                                if (worker != null)
                                {
                                    // The counter restarts at zero and counts only updated rows,
                                    // over the whole table size. Continuing the example, 4
                                    // matching rows out of 10 report 10, 20, 30 and 40.
                                    int porc = (int)(((float)i / (float)ds.Tables[0].DefaultView.Table.Rows.Count) * 100);
                                    if (porc >= prcAnt)
                                    {
                                        worker.ReportProgress(porc);
                                        prcAnt = porc;
                                    }
                                }
                            }
                        }

                        // The second table lists articles to mark as withdrawn. Only its column A
                        // is used.
                        if (ds.Tables[1].Rows.Count > 0)
                        {
                            //Fecha Baja
                            cmd = new SqlCeCommand(strFechaBaja, conn);
                            // Parameter names match the ones written in strFechaBaja.
                            cmd.Parameters.Add("@ArticuloID", SqlDbType.Int);
                            cmd.Parameters.Add("@Fechabaja", SqlDbType.DateTime);
                            cmd.Prepare();

                            foreach (DataRowView row in ds.Tables[1].DefaultView)
                            {
                                // Keys that were not stored when the method started are skipped,
                                // including articles inserted earlier in this same call.
                                if (oDB.ContainsKey(Convert.ToInt32(row["A"])))
                                {
                                    cmd.Parameters["@ArticuloID"].Value = row["A"];
                                    // The date comes from the local clock at the time of the
                                    // update, not from the incoming row.
                                    cmd.Parameters["@Fechabaja"].Value = DateTime.Now;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        cmd.Dispose();
                        conn.Close();
                    }
                }

                // Also reached when both tables are empty, in which case no connection was ever
                // opened.
                return true;
            }
            catch (Exception ex)
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
                // CANCELAR exceptions are not logged, but the method still returns false.
                if (ex.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarArticulos2()", ex);
                return false;
            }
        }

        /// <summary>
        /// Syncs VEHICULOARTICULO. Rows of the first table whose key is not stored locally are
        /// inserted, and stored keys are left as they are, with no update. Keys in the second table
        /// that existed when the method started are deleted. Columns A, B and C of the first table
        /// are required, and D is optional.
        /// </summary>
        public static bool ActualizarArticulosVehiculos(DataSet ds, BackgroundWorker worker)
        {
            SqlCeConnection conn = null;
            try
            {
                if (ds.Tables.Count > 0)
                {
                    // If Tables[0] has rows, the second table is not read here. The later null
                    // check guards only against a null entry, not against a missing one.
                    if (ds.Tables[0].Rows.Count > 0 || ds.Tables[1].Rows.Count > 0)
                    {
                        conn = new SqlCeConnection(DataHelper.ConnectionString());
                        conn.Open();

                        // Insert-only sync: this method has no UPDATE statement, so changed fields
                        // of an existing link are not written.
                        string strInsert = "INSERT INTO VEHICULOARTICULO (VehiculoArticuloID, VehiculoModeloID, ArticuloID, Observaciones) VALUES (@VehiculoArticuloID, @VehiculoModeloID, @ArticuloID, @Observaciones);";
                        string strDelete = "delete from VEHICULOARTICULO where VehiculoArticuloID = @VehiculoArticuloID";

                        SqlCeCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "select VehiculoArticuloID from VEHICULOARTICULO";
                        cmd.CommandType = CommandType.Text;
                        SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);

                        // Snapshot of the stored keys before any change. Boxed-object keys match
                        // only Int32 values in the lookups below.
                        var oDB = dt.AsEnumerable().ToDictionary(p => p["VehiculoArticuloID"]);

                        cmd = new SqlCeCommand("", conn);
                        cmd.Parameters.Add("@VehiculoArticuloID", SqlDbType.Int);
                        cmd.Parameters.Add("@VehiculoModeloID", SqlDbType.Int);
                        cmd.Parameters.Add("@ArticuloID", SqlDbType.Int);
                        cmd.Parameters.Add("@Observaciones", SqlDbType.NVarChar, 1000);
                        cmd.Prepare();

                        int i = 0;
                        int prcAnt = 0;
                        foreach (DataRowView row in ds.Tables[0].DefaultView)
                        {
                            // A stored key skips the write but still counts toward progress below.
                            if (!oDB.ContainsKey(Convert.ToInt32(row["A"])))
                            {
                                cmd.CommandText = strInsert;
                                // Column A is the link key, B the vehicle model and C the article.
                                cmd.Parameters["@VehiculoArticuloID"].Value = row["A"];
                                cmd.Parameters["@VehiculoModeloID"].Value = row["B"];
                                cmd.Parameters["@ArticuloID"].Value = row["C"];
                                // An absent D column stores NULL in Observaciones.
                                if (ds.Tables[0].Columns["D"] != null)
                                    cmd.Parameters["@Observaciones"].Value = row["D"];
                                else
                                    cmd.Parameters["@Observaciones"].Value = DBNull.Value;
                                cmd.ExecuteNonQuery();
                            }

                            // Every row is counted, written or skipped, so this pass reaches 100
                            // when the view holds every row of the table.
                            i++;
                            if (worker != null)
                            {
                                int porc = (int)(((float)i / (float)ds.Tables[0].DefaultView.Table.Rows.Count) * 100);
                                // Reports only on an increase. With 250 rows, the first two rows
                                // give 0 and send nothing.
                                if (porc > prcAnt)
                                {
                                    worker.ReportProgress(porc);
                                    prcAnt = porc;
                                }
                            }
                        }

                        // The delete pass needs a second table with at least one row.
                        if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0)
                        {
                            cmd = new SqlCeCommand(strDelete, conn);
                            cmd.Parameters.Add("@VehiculoArticuloID", SqlDbType.Int);
                            cmd.Prepare();

                            foreach (DataRowView row in ds.Tables[1].DefaultView)
                            {
                                // Checked against the snapshot, so a key both inserted and listed
                                // for deletion in the same call is not deleted.
                                if (oDB.ContainsKey(Convert.ToInt32(row["A"])))
                                {
                                    cmd.Parameters["@VehiculoArticuloID"].Value = row["A"];
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        cmd.Dispose();
                        conn.Close();
                    }
                }

                // Returns true whether or not any row changed.
                return true;
            }
            catch (Exception ex)
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
                // Any exception other than CANCELAR is logged under the method's tag before
                // returning false.
                if (ex.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarArticulosVehiculos()", ex);
                return false;
            }
        }

        /// <summary>
        /// Syncs ARTICULORUBRO with the same pattern: new keys from the first table (A key, B
        /// RubroID, C ArticuloID) are inserted, existing ones are left untouched, and keys from the
        /// second table that existed at the start are deleted.
        /// </summary>
        public static bool ActualizarArticulosRubros(DataSet ds, BackgroundWorker worker)
        {
            SqlCeConnection conn = null;
            try
            {
                if (ds.Tables.Count > 0)
                {
                    // With an empty first table, the second is still read here, so two tables are
                    // expected.
                    if (ds.Tables[0].Rows.Count > 0 || ds.Tables[1].Rows.Count > 0)
                    {
                        conn = new SqlCeConnection(DataHelper.ConnectionString());
                        conn.Open();

                        string strInsert = "INSERT INTO ARTICULORUBRO (ArticuloRubroID, RubroID, ArticuloID) VALUES (@ArticuloRubroID, @RubroID, @ArticuloID);";
                        string strDelete = "delete from ArticuloRubro where ArticuloRubroID = @ArticuloRubroID";

                        SqlCeCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "select ArticuloRubroID from ArticuloRubro";
                        cmd.CommandType = CommandType.Text;
                        SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);

                        // Stored keys in boxed form. Lookups below use Convert.ToInt32 on column
                        // A.
                        var oDB = dt.AsEnumerable().ToDictionary(p => p["ArticuloRubroID"]);

                        cmd = new SqlCeCommand("", conn);
                        cmd.Parameters.Add("@ArticuloRubroID", SqlDbType.Int);
                        cmd.Parameters.Add("@RubroID", SqlDbType.Int);
                        cmd.Parameters.Add("@ArticuloID", SqlDbType.Int);
                        cmd.Prepare();

                        int i = 0;
                        int prcAnt = 0;
                        foreach (DataRowView row in ds.Tables[0].DefaultView)
                        {
                            // Only unknown keys are inserted. An existing link with different B or
                            // C values is not rewritten.
                            if (!oDB.ContainsKey(Convert.ToInt32(row["A"])))
                            {
                                cmd.CommandText = strInsert;
                                cmd.Parameters["@ArticuloRubroID"].Value = row["A"];
                                cmd.Parameters["@RubroID"].Value = row["B"];
                                cmd.Parameters["@ArticuloID"].Value = row["C"];
                                cmd.ExecuteNonQuery();
                            }

                            i++;
                            if (worker != null)
                            {
                                // Progress counts skipped rows too. Example: 200 rows report once
                                // per whole percent, at every second row.
                                int porc = (int)(((float)i / (float)ds.Tables[0].DefaultView.Table.Rows.Count) * 100);
                                if (porc > prcAnt)
                                {
                                    worker.ReportProgress(porc);
                                    prcAnt = porc;
                                }
                            }
                        }

                        // Deletion happens only after all inserts, using the snapshot taken before
                        // them.
                        if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0)
                        {
                            cmd = new SqlCeCommand(strDelete, conn);
                            cmd.Parameters.Add("@ArticuloRubroID", SqlDbType.Int);
                            cmd.Prepare();

                            foreach (DataRowView row in ds.Tables[1].DefaultView)
                            {
                                // Keys absent from the local snapshot are ignored, so an unknown
                                // key in the delete list does not raise an error.
                                if (oDB.ContainsKey(Convert.ToInt32(row["A"])))
                                {
                                    cmd.Parameters["@ArticuloRubroID"].Value = row["A"];
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        // Clearing dt has no effect on the data already written.
                        dt = null;
                        cmd.Dispose();
                        conn.Close();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
                // Failure returns false. Rows written before it stay in the table.
                if (ex.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarArticulosRubros()", ex);
                return false;
            }
        }

        /// <summary>
        /// Syncs ArticuloNumeroOriginal in the same insert-new, delete-listed way. A is the key, B
        /// the article and C the part number, and existing keys are never updated.
        /// </summary>
        public static bool ActualizarArticulosOriginales(DataSet ds, BackgroundWorker worker)
        {
            SqlCeConnection conn = null;
            try
            {
                if (ds.Tables.Count > 0)
                {
                    // Nothing is opened or written when both tables are empty.
                    if (ds.Tables[0].Rows.Count > 0 || ds.Tables[1].Rows.Count > 0)
                    {
                        conn = new SqlCeConnection(DataHelper.ConnectionString());
                        conn.Open();

                        string strInsert = "INSERT INTO ArticuloNumeroOriginal (ArticuloNumeroOriginalID, ArticuloID, NumeroPieza) VALUES (@ArticuloNumeroOriginalID, @ArticuloID, @NumeroPieza);";
                        string strDelete = "delete from ArticuloNumeroOriginal where ArticuloNumeroOriginalID = @ArticuloNumeroOriginalID";

                        SqlCeCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "select ArticuloNumeroOriginalID from ArticuloNumeroOriginal";
                        cmd.CommandType = CommandType.Text;
                        SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);

                        // Snapshot of stored keys, taken before any insert or delete in this call.
                        var oDB = dt.AsEnumerable().ToDictionary(p => p["ArticuloNumeroOriginalID"]);

                        cmd = new SqlCeCommand("", conn);
                        cmd.Parameters.Add("@ArticuloNumeroOriginalID", SqlDbType.Int);
                        cmd.Parameters.Add("@ArticuloID", SqlDbType.Int);
                        cmd.Parameters.Add("@NumeroPieza", SqlDbType.NVarChar, 50);
                        cmd.Prepare();

                        int i = 0;
                        int prcAnt = 0;
                        foreach (DataRowView row in ds.Tables[0].DefaultView)
                        {
                            // Existing keys are skipped, so a changed NumeroPieza for a stored key
                            // does not reach the local table.
                            if (!oDB.ContainsKey(Convert.ToInt32(row["A"])))
                            {
                                cmd.CommandText = strInsert;
                                cmd.Parameters["@ArticuloNumeroOriginalID"].Value = row["A"];
                                cmd.Parameters["@ArticuloID"].Value = row["B"];
                                // NumeroPieza is declared as NVarChar of 50 characters.
                                cmd.Parameters["@NumeroPieza"].Value = row["C"];
                                cmd.ExecuteNonQuery();
                            }

                            i++;
                            if (worker != null)
                            {
                                // The percentage is the share of rows seen so far out of all rows
                                // in the first table.
                                int porc = (int)(((float)i / (float)ds.Tables[0].DefaultView.Table.Rows.Count) * 100);
                                if (porc > prcAnt)
                                {
                                    worker.ReportProgress(porc);
                                    prcAnt = porc;
                                }
                            }
                        }

                        // The second table supplies keys to delete, from its column A.
                        if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0)
                        {
                            cmd = new SqlCeCommand(strDelete, conn);
                            cmd.Parameters.Add("@ArticuloNumeroOriginalID", SqlDbType.Int);
                            cmd.Prepare();

                            foreach (DataRowView row in ds.Tables[1].DefaultView)
                            {
                                // Only keys present when the method began can be deleted.
                                if (oDB.ContainsKey(Convert.ToInt32(row["A"])))
                                {
                                    cmd.Parameters["@ArticuloNumeroOriginalID"].Value = row["A"];
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        dt = null;
                        cmd.Dispose();
                        conn.Close();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
                // CANCELAR exceptions are not logged, but false is still returned.
                if (ex.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarArticulosOriginales()", ex);
                return false;
            }
        }

        /// <summary>
        /// Syncs ArticuloOferta. Every row of the first table is inserted or fully updated
        /// according to whether its key in column A is stored. Keys from the second table that
        /// existed at the start are deleted. Columns A and B are required and the rest are
        /// optional.
        /// </summary>
        public static bool ActualizarArticulosOfertas(DataSet ds, BackgroundWorker worker)
        {
            SqlCeConnection conn = null;
            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0 || ds.Tables[1].Rows.Count > 0)
                    {
                        conn = new SqlCeConnection(DataHelper.ConnectionString());
                        conn.Open();

                        // Includes stock and discount fields beyond the novelty table's column
                        // set.
                        string strInsert = "INSERT INTO ArticuloOferta (ArticuloOfertaID, ArticuloID, FechaDesde, FechaHasta, Nota, Precio, Tipo, CantidadMinima, StockOferta, PorcentajeDescuento) VALUES (@ArticuloOfertaID, @ArticuloID, @FechaDesde, @FechaHasta, @Nota, @Precio, @Tipo, @CantidadMinima, @StockOferta, @PorcentajeDescuento);";
                        string strUpdate = "update ArticuloOferta set ArticuloID = @ArticuloID, FechaDesde = @FechaDesde, FechaHasta = @FechaHasta, Nota = @Nota, Precio = @Precio, Tipo = @Tipo, CantidadMinima = @CantidadMinima, StockOferta = @StockOferta, PorcentajeDescuento = @PorcentajeDescuento where ArticuloOfertaID = @ArticuloOfertaID";
                        string strDelete = "delete from ArticuloOferta where ArticuloOfertaID = @ArticuloOfertaID";

                        SqlCeCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "select ArticuloOfertaID from ArticuloOferta";
                        cmd.CommandType = CommandType.Text;
                        SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);

                        // Boxed-object keys. Matching depends on the stored key values being
                        // Int32, the type produced by Convert.ToInt32.
                        var oDB = dt.AsEnumerable().ToDictionary(p => p["ArticuloOfertaID"]);

                        cmd = new SqlCeCommand("", conn);
                        cmd.Parameters.Add("@ArticuloOfertaID", SqlDbType.Int);
                        cmd.Parameters.Add("@ArticuloID", SqlDbType.Int);
                        cmd.Parameters.Add("@FechaDesde", SqlDbType.DateTime);
                        cmd.Parameters.Add("@FechaHasta", SqlDbType.DateTime);
                        cmd.Parameters.Add("@Nota", SqlDbType.NText);
                        cmd.Parameters.Add("@Precio", SqlDbType.Decimal);
                        cmd.Parameters.Add("@Tipo", SqlDbType.NVarChar, 50);
                        cmd.Parameters.Add("@CantidadMinima", SqlDbType.Int);
                        cmd.Parameters.Add("@StockOferta", SqlDbType.Int);
                        cmd.Parameters.Add("@PorcentajeDescuento", SqlDbType.Decimal);

                        cmd.Prepare();

                        int i = 0;
                        int prcAnt = 0;
                        foreach (DataRowView row in ds.Tables[0].DefaultView)
                        {
                            // Unlike the link tables, an existing offer is updated instead of
                            // skipped.
                            if (!oDB.ContainsKey(Convert.ToInt32(row["A"])))
                            {
                                cmd.CommandText = strInsert;
                            }
                            else
                            {
                                cmd.CommandText = strUpdate;
                            }
                            cmd.Parameters["@ArticuloOfertaID"].Value = row["A"];
                            cmd.Parameters["@ArticuloID"].Value = row["B"];
                            if (ds.Tables[0].Columns["C"] != null)
                            {
                                cmd.Parameters["@FechaDesde"].Value = row["C"];
                            }
                            if (ds.Tables[0].Columns["D"] != null)
                            {
                                cmd.Parameters["@FechaHasta"].Value = row["D"];
                            }
                            if (ds.Tables[0].Columns["E"] != null)
                            {
                                cmd.Parameters["@Nota"].Value = row["E"];
                            }
                            // An absent F column sends 0 as the price instead of NULL.
                            if (ds.Tables[0].Columns["F"] != null)
                            {
                                cmd.Parameters["@Precio"].Value = row["F"];
                            }
                            else
                            {
                                cmd.Parameters["@Precio"].Value = 0;
                            }
                            if (ds.Tables[0].Columns["G"] != null)
                            {
                                cmd.Parameters["@Tipo"].Value = row["G"];
                            }
                            if (ds.Tables[0].Columns["H"] != null)
                            {
                                cmd.Parameters["@CantidadMinima"].Value = row["H"];
                            }
                            else
                            {
                                cmd.Parameters["@CantidadMinima"].Value = 0;
                            }
                            if (ds.Tables[0].Columns["I"] != null)
                            {
                                cmd.Parameters["@StockOferta"].Value = row["I"];
                            }
                            else
                            {
                                cmd.Parameters["@StockOferta"].Value = 0;
                            }
                            // The discount percentage is read from column O. An absent column
                            // sends 0.
                            if (ds.Tables[0].Columns["O"] != null)
                            {
                                cmd.Parameters["@PorcentajeDescuento"].Value = row["O"];
                            }
                            else
                            {
                                cmd.Parameters["@PorcentajeDescuento"].Value = 0;
                            }


                            // One statement per row and no transaction, so a failure leaves
                            // earlier rows written.
                            cmd.ExecuteNonQuery();

                            i++;
                            if (worker != null)
                            {
                                // Example: 8 rows report 12, 25, 37, 50, 62, 75, 87 and 100,
                                // because each value is truncated.
                                int porc = (int)(((float)i / (float)ds.Tables[0].DefaultView.Table.Rows.Count) * 100);
                                if (porc > prcAnt)
                                {
                                    worker.ReportProgress(porc);
                                    prcAnt = porc;
                                }
                            }
                        }

                        // Offers listed in the second table are removed after the upsert pass.
                        if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0)
                        {
                            cmd = new SqlCeCommand(strDelete, conn);
                            cmd.Parameters.Add("@ArticuloOfertaID", SqlDbType.Int);
                            cmd.Prepare();

                            foreach (DataRowView row in ds.Tables[1].DefaultView)
                            {
                                // Keys added by the upsert pass above are not in oDB and so are
                                // never deleted here.
                                if (oDB.ContainsKey(Convert.ToInt32(row["A"])))
                                {
                                    cmd.Parameters["@ArticuloOfertaID"].Value = row["A"];
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        dt = null;
                        cmd.Dispose();
                        conn.Close();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
                // The logged tag names this method, which tells its failures apart in the log.
                if (ex.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarArticulosOfertas()", ex);
                return false;
            }
        }

        /// <summary>
        /// Syncs ArticuloNovedad with the same upsert-then-delete flow as offers, but with fewer
        /// fields: A key, B article, optional C and D dates, optional E note and optional F price.
        /// </summary>
        public static bool ActualizarArticulosNovedades(DataSet ds, BackgroundWorker worker)
        {
            SqlCeConnection conn = null;
            try
            {
                if (ds.Tables.Count > 0)
                {
                    // Skipped entirely when there is nothing to add and nothing to delete.
                    if (ds.Tables[0].Rows.Count > 0 || ds.Tables[1].Rows.Count > 0)
                    {
                        conn = new SqlCeConnection(DataHelper.ConnectionString());
                        conn.Open();

                        string strInsert = "INSERT INTO ArticuloNovedad (ArticuloNovedadID, ArticuloID, FechaDesde, FechaHasta, Nota, Precio) VALUES (@ArticuloNovedadID, @ArticuloID, @FechaDesde, @FechaHasta, @Nota, @Precio);";
                        string strUpdate = "update ArticuloNovedad set ArticuloID = @ArticuloID, FechaDesde = @FechaDesde, FechaHasta = @FechaHasta, Nota = @Nota, Precio = @Precio where ArticuloNovedadID = @ArticuloNovedadID";
                        string strDelete = "delete from ArticuloNovedad where ArticuloNovedadID = @ArticuloNovedadID";

                        SqlCeCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "select ArticuloNovedadID from ArticuloNovedad";
                        cmd.CommandType = CommandType.Text;
                        SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);

                        // Built once. Later lookups do not see keys inserted by this call.
                        var oDB = dt.AsEnumerable().ToDictionary(p => p["ArticuloNovedadID"]);

                        cmd = new SqlCeCommand("", conn);
                        cmd.Parameters.Add("@ArticuloNovedadID", SqlDbType.Int);
                        cmd.Parameters.Add("@ArticuloID", SqlDbType.Int);
                        cmd.Parameters.Add("@FechaDesde", SqlDbType.DateTime);
                        cmd.Parameters.Add("@FechaHasta", SqlDbType.DateTime);
                        cmd.Parameters.Add("@Nota", SqlDbType.NText);
                        cmd.Parameters.Add("@Precio", SqlDbType.Decimal);
                        cmd.Prepare();

                        int i = 0;
                        int prcAnt = 0;
                        foreach (DataRowView row in ds.Tables[0].DefaultView)
                        {
                            // A key not in the snapshot is inserted. A stored key gets its fields
                            // overwritten.
                            if (!oDB.ContainsKey(Convert.ToInt32(row["A"])))
                            {
                                cmd.CommandText = strInsert;
                            }
                            else
                            {
                                cmd.CommandText = strUpdate;
                            }
                            cmd.Parameters["@ArticuloNovedadID"].Value = row["A"];
                            cmd.Parameters["@ArticuloID"].Value = row["B"];
                            if (ds.Tables[0].Columns["C"] != null)
                            {
                                cmd.Parameters["@FechaDesde"].Value = row["C"];
                            }
                            if (ds.Tables[0].Columns["D"] != null)
                            {
                                cmd.Parameters["@FechaHasta"].Value = row["D"];
                            }
                            if (ds.Tables[0].Columns["E"] != null)
                            {
                                cmd.Parameters["@Nota"].Value = row["E"];
                            }
                            // An absent F column sends a price of 0.
                            if (ds.Tables[0].Columns["F"] != null)
                            {
                                cmd.Parameters["@Precio"].Value = row["F"];
                            }
                            else
                            {
                                cmd.Parameters["@Precio"].Value = 0;
                            }
                            // Each row is written immediately after its parameters are set.
                            cmd.ExecuteNonQuery();

                            i++;
                            if (worker != null)
                            {
                                // The integer truncation means a partial row count can report the
                                // same value more than once, but only increases are sent.
                                int porc = (int)(((float)i / (float)ds.Tables[0].DefaultView.Table.Rows.Count) * 100);
                                if (porc > prcAnt)
                                {
                                    worker.ReportProgress(porc);
                                    prcAnt = porc;
                                }
                            }
                        }

                        // Deletes stored novelties listed in the second table's column A.
                        if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0)
                        {
                            cmd = new SqlCeCommand(strDelete, conn);
                            cmd.Parameters.Add("@ArticuloNovedadID", SqlDbType.Int);
                            cmd.Prepare();

                            foreach (DataRowView row in ds.Tables[1].DefaultView)
                            {
                                // The Int32 conversion of column A throws on a non-numeric value,
                                // which ends the method with false.
                                if (oDB.ContainsKey(Convert.ToInt32(row["A"])))
                                {
                                    cmd.Parameters["@ArticuloNovedadID"].Value = row["A"];
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        dt = null;
                        cmd.Dispose();
                        conn.Close();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
                // Logged under this method's tag unless the message is CANCELAR.
                if (ex.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarArticulosNovedades()", ex);
                return false;
            }
        }

        /// <summary>
        /// Syncs ArticuloClaveBusqueda insert-only. New keys from column A are added with article
        /// B, text C and optional year bounds D and E. Existing keys are left untouched, and keys
        /// in the second table that existed at the start are deleted.
        /// </summary>
        public static bool ActualizarArticulosClaves(DataSet ds, BackgroundWorker worker)
        {
            SqlCeConnection conn = null;
            try
            {
                if (ds.Tables.Count > 0)
                {
                    // The second table is read whenever the first table is empty.
                    if (ds.Tables[0].Rows.Count > 0 || ds.Tables[1].Rows.Count > 0)
                    {
                        conn = new SqlCeConnection(DataHelper.ConnectionString());
                        conn.Open();

                        string strInsert = "INSERT INTO ArticuloClaveBusqueda (ArticuloClaveBusquedaID, ArticuloID, TextoABuscar, AnioDesde, AnioHasta) VALUES (@ArticuloClaveBusquedaID, @ArticuloID, @TextoABuscar, @AnioDesde, @AnioHasta);";
                        string strDelete = "delete from ArticuloClaveBusqueda where ArticuloClaveBusquedaID = @ArticuloClaveBusquedaID";

                        SqlCeCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "select ArticuloClaveBusquedaID from ArticuloClaveBusqueda";
                        cmd.CommandType = CommandType.Text;
                        SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);

                        // Snapshot of stored keys, compared as boxed Int32 values.
                        var oDB = dt.AsEnumerable().ToDictionary(p => p["ArticuloClaveBusquedaID"]);

                        cmd = new SqlCeCommand("", conn);
                        cmd.Parameters.Add("@ArticuloClaveBusquedaID", SqlDbType.Int);
                        cmd.Parameters.Add("@ArticuloID", SqlDbType.Int);
                        // Search text may be up to 4000 characters, the largest size declared in
                        // this method.
                        cmd.Parameters.Add("@TextoABuscar", SqlDbType.NVarChar, 4000);
                        // The year bounds are declared as SmallInt, so values outside that range
                        // are not accepted by the parameter.
                        cmd.Parameters.Add("@AnioDesde", SqlDbType.SmallInt);
                        cmd.Parameters.Add("@AnioHasta", SqlDbType.SmallInt);

                        cmd.Prepare();

                        int i = 0;
                        int prcAnt = 0;
                        foreach (DataRowView row in ds.Tables[0].DefaultView)
                        {
                            // Only unknown keys are inserted. A stored search key with new text
                            // keeps its old text.
                            if (!oDB.ContainsKey(Convert.ToInt32(row["A"])))
                            {
                                cmd.CommandText = strInsert;
                                cmd.Parameters["@ArticuloClaveBusquedaID"].Value = row["A"];
                                cmd.Parameters["@ArticuloID"].Value = row["B"];
                                cmd.Parameters["@TextoABuscar"].Value = row["C"];
                                // The year columns are optional in the incoming table.
                                if (ds.Tables[0].Columns["D"] != null)
                                {
                                    cmd.Parameters["@AnioDesde"].Value = row["D"];
                                }
                                if (ds.Tables[0].Columns["E"] != null)
                                {
                                    cmd.Parameters["@AnioHasta"].Value = row["E"];
                                }

                                cmd.ExecuteNonQuery();
                            }

                            i++;
                            if (worker != null)
                            {
                                // Counts every row, including skipped ones, toward the reported
                                // percentage.
                                int porc = (int)(((float)i / (float)ds.Tables[0].DefaultView.Table.Rows.Count) * 100);
                                if (porc > prcAnt)
                                {
                                    worker.ReportProgress(porc);
                                    prcAnt = porc;
                                }
                            }
                        }

                        // Deletion uses the second table's column A.
                        if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0)
                        {
                            cmd = new SqlCeCommand(strDelete, conn);
                            cmd.Parameters.Add("@ArticuloClaveBusquedaID", SqlDbType.Int);
                            cmd.Prepare();

                            foreach (DataRowView row in ds.Tables[1].DefaultView)
                            {
                                // Only keys known at the start are deleted.
                                if (oDB.ContainsKey(Convert.ToInt32(row["A"])))
                                {
                                    cmd.Parameters["@ArticuloClaveBusquedaID"].Value = row["A"];
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        dt = null;
                        cmd.Dispose();
                        conn.Close();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
                // Failures return false. Rows already inserted remain.
                if (ex.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarArticulosClaves()", ex);
                return false;
            }
        }

        /// <summary>
        /// Writes SystemParameters rows from dt, matched on Codigo rather than on an id. The
        /// existing codes are read through the Entity Framework context, while the writes go
        /// through a separate SQL Server Compact connection. A code that exists and starts with
        /// SLAX in any case is left unchanged. Any other existing code is updated, and new codes,
        /// SLAX ones included, are inserted. No progress is reported.
        /// </summary>
        public static bool ActualizarSystemParameters(DataTable dt)
        {
            SqlCeConnection conn = null;
            try
            {
                // An empty dt returns true without creating the context or opening a connection.
                if (dt.Rows.Count > 0)
                {
                    // The context is used only to list the existing codes and is disposed at the
                    // end of the block.
                    using (BriletiaVentasDB context = EFUtiles.ContextoLocal())
                    {
                        // Reset for each row. When true, the row is neither updated nor inserted.
                        bool salta = false;
                        conn = new SqlCeConnection(DataHelper.ConnectionString());
                        conn.Open();

                        // Matched on Codigo, so an update may also change the stored ParameterID
                        // to the incoming one.
                        string strUpdate = "UPDATE SystemParameters set ParameterID = @ParameterID, DESCRIPCION = @DESCRIPCION, Valor = @Valor WHERE Codigo = @Codigo";
                        string strInsert = "INSERT INTO SystemParameters (ParameterID, Codigo, DESCRIPCION, Valor) VALUES (@ParameterID, @Codigo, @DESCRIPCION, @Valor)";

                        SqlCeCommand cmd = new SqlCeCommand("", conn);
                        cmd.Parameters.Add("@ParameterID", SqlDbType.Int);
                        cmd.Parameters.Add("@Codigo", SqlDbType.NVarChar, 30);
                        cmd.Parameters.Add("@Descripcion", SqlDbType.NVarChar, 300);
                        cmd.Parameters.Add("@Valor", SqlDbType.NVarChar, 200);

                        // The codes are loaded once before the loop, so a code inserted earlier in
                        // this loop is not in the list, and a repeated code in dt is inserted
                        // again.
                        List<string> lista = context.SystemParameters.Select(r => r.Codigo).ToList();

                        foreach (DataRow row in dt.Rows)
                        {
                            salta = false;
                            // Exact, case-sensitive string match of the row's code against the
                            // stored codes.
                            if (lista != null && lista.Contains(Convert.ToString(row["Codigo"])))
                            {
                                if (row["Codigo"].ToString().ToUpper().StartsWith("SLAX")) // No actualiza los bloqueados
                                {
                                    salta = true;
                                }
                                else
                                {
                                    cmd.CommandText = strUpdate;
                                }
                            }
                            else
                            {

                                // The SLAX check applies only to codes already stored, so a new
                                // SLAX code still takes this insert path.
                                cmd.CommandText = strInsert;
                            }
                            if (!salta)
                            {
                                // The row must have ParameterID, Codigo, Descripcion and Valor
                                // columns, or reading them throws and the method returns false.
                                cmd.Parameters["@ParameterID"].Value = row["ParameterID"];
                                cmd.Parameters["@Codigo"].Value = row["Codigo"];
                                cmd.Parameters["@Descripcion"].Value = row["Descripcion"];
                                cmd.Parameters["@Valor"].Value = row["Valor"];

                                cmd.ExecuteNonQuery();
                            }
                        }
                        // The connection is closed inside the using block, before the context is
                        // disposed.
                        conn.Close();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
                // CANCELAR failures are not logged, but all failures return false.
                if (ex.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarSystemParameters()", ex);
                return false;
            }
        }

        /// <summary>
        /// Syncs the Cliente table using named columns instead of letters. Each row of the first
        /// table is inserted or updated by ClienteID, and ClienteID values in the second table that
        /// existed at the start are deleted. Columns ClienteID, Codigo, RazonSocial, EmpresaID and
        /// CUIT are required, and the rest are optional.
        /// </summary>
        public static bool ActualizarClientes(DataSet ds, BackgroundWorker worker)
        {
            SqlCeConnection conn = null;
            try
            {
                if (ds.Tables.Count > 0)
                {
                    // When the first table is empty, the second is read here, so two tables are
                    // expected.
                    if (ds.Tables[0].Rows.Count > 0 || ds.Tables[1].Rows.Count > 0)
                    {
                        conn = new SqlCeConnection(DataHelper.ConnectionString());
                        conn.Open();

                        string strInsert = "INSERT INTO Cliente (ClienteID, Codigo, RazonSocial, Descuento, Incremento, ListaPrecio, TipoClienteID, EmpresaID, CUIT, FechaBaja, DescuentoMaximo, DescuentoPagoAdicional, ListaID, LimiteCredito, Provincia, Localidad, Direccion, Transporte) VALUES (@ClienteID, @Codigo, @RazonSocial, @Descuento, @Incremento, @ListaPrecio, @TipoClienteID, @EmpresaID, @CUIT, @FechaBaja, @DescuentoMaximo, @DescuentoPagoAdicional, @ListaID, @LimiteCredito, @Provincia, @Localidad, @Direccion, @Transporte);";
                        string strUpdate = "update Cliente set Codigo= @Codigo, RazonSocial = @RazonSocial, Descuento = @Descuento, Incremento = @Incremento, ListaPrecio = @ListaPrecio, TipoClienteID = @TipoClienteID, EmpresaID = @EmpresaID, CUIT = @CUIT, FechaBaja = @FechaBaja, DescuentoMaximo=@DescuentoMaximo, DescuentoPagoAdicional=@DescuentoPagoAdicional, ListaID=@ListaID, LimiteCredito=@LimiteCredito, Provincia=@Provincia, Localidad=@Localidad, Direccion=@Direccion, Transporte=@Transporte where ClienteID = @ClienteID";
                        string strDelete = "delete from Cliente where ClienteID = @ClienteID";

                        SqlCeCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "select ClienteID from Cliente";
                        cmd.CommandType = CommandType.Text;
                        SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);

                        // Snapshot of stored client keys, compared as boxed Int32 values.
                        var oDB = dt.AsEnumerable().ToDictionary(p => p["ClienteID"]);

                        cmd = new SqlCeCommand("", conn);
                        cmd.Parameters.Add("@ClienteID", SqlDbType.Int);
                        cmd.Parameters.Add("@Codigo", SqlDbType.NVarChar, 50);
                        cmd.Parameters.Add("@RazonSocial", SqlDbType.NVarChar, 100);
                        cmd.Parameters.Add("@Descuento", SqlDbType.Decimal);
                        cmd.Parameters.Add("@Incremento", SqlDbType.Decimal);
                        cmd.Parameters.Add("@ListaPrecio", SqlDbType.NVarChar, 50);
                        cmd.Parameters.Add("@TipoClienteID", SqlDbType.Int);
                        cmd.Parameters.Add("@EmpresaID", SqlDbType.Int);
                        cmd.Parameters.Add("@CUIT", SqlDbType.NVarChar, 100);
                        cmd.Parameters.Add("@FechaBaja", SqlDbType.DateTime);
                        cmd.Parameters.Add("@DescuentoMaximo", SqlDbType.Decimal);
                        cmd.Parameters.Add("@DescuentoPagoAdicional", SqlDbType.Decimal);
                        // ListaID is declared as NVarChar of 2 characters.
                        cmd.Parameters.Add("@ListaID", SqlDbType.NVarChar, 2);
                        cmd.Parameters.Add("@LimiteCredito", SqlDbType.Decimal);
                        cmd.Parameters.Add("@Provincia", SqlDbType.NVarChar, 50);
                        cmd.Parameters.Add("@Localidad", SqlDbType.NVarChar, 50);
                        cmd.Parameters.Add("@Direccion", SqlDbType.NVarChar, 150);
                        cmd.Parameters.Add("@Transporte", SqlDbType.NVarChar, 50);
                        // The parameters are declared once and refilled for every row, whichever
                        // statement is selected.
                        cmd.Prepare();

                        int i = 0;
                        int prcAnt = 0;
                        foreach (DataRowView row in ds.Tables[0].DefaultView)
                        {
                            // The key is read from the ClienteID column. A row without it throws
                            // and ends the method with false.
                            if (!oDB.ContainsKey(Convert.ToInt32(row["ClienteID"])))
                            {
                                cmd.CommandText = strInsert;
                            }
                            else
                            {
                                cmd.CommandText = strUpdate;
                            }

                            cmd.Parameters["@ClienteID"].Value = row["ClienteID"];
                            cmd.Parameters["@Codigo"].Value = row["Codigo"];
                            cmd.Parameters["@RazonSocial"].Value = row["RazonSocial"];
                            // Optional columns Descuento through ListaID send NULL when absent, so
                            // an update clears those stored fields.
                            if (ds.Tables[0].Columns["Descuento"] != null)
                            {
                                cmd.Parameters["@Descuento"].Value = row["Descuento"];
                            }
                            else
                            {
                                cmd.Parameters["@Descuento"].Value = DBNull.Value;
                            }
                            if (ds.Tables[0].Columns["Incremento"] != null)
                            {
                                cmd.Parameters["@Incremento"].Value = row["Incremento"];
                            }
                            else
                            {
                                cmd.Parameters["@Incremento"].Value = DBNull.Value;
                            }
                            if (ds.Tables[0].Columns["ListaPrecio"] != null)
                            {
                                cmd.Parameters["@ListaPrecio"].Value = row["ListaPrecio"];
                            }
                            else
                            {
                                cmd.Parameters["@ListaPrecio"].Value = DBNull.Value;
                            }
                            if (ds.Tables[0].Columns["TipoClienteID"] != null)
                            {
                                cmd.Parameters["@TipoClienteID"].Value = row["TipoClienteID"];
                            }
                            else
                            {
                                cmd.Parameters["@TipoClienteID"].Value = DBNull.Value;
                            }
                            // EmpresaID and CUIT are read without a presence check.
                            cmd.Parameters["@EmpresaID"].Value = row["EmpresaID"];
                            cmd.Parameters["@CUIT"].Value = row["CUIT"];
                            if (ds.Tables[0].Columns["FechaBaja"] != null)
                            {
                                cmd.Parameters["@FechaBaja"].Value = row["FechaBaja"];
                            }
                            else
                            {
                                cmd.Parameters["@FechaBaja"].Value = DBNull.Value;
                            }
                            if (ds.Tables[0].Columns["DescuentoMaximo"] != null)
                            {
                                cmd.Parameters["@DescuentoMaximo"].Value = row["DescuentoMaximo"];
                            }
                            else
                            {
                                cmd.Parameters["@DescuentoMaximo"].Value = DBNull.Value;
                            }
                            if (ds.Tables[0].Columns["DescuentoPagoAdicional"] != null)
                            {
                                cmd.Parameters["@DescuentoPagoAdicional"].Value = row["DescuentoPagoAdicional"];
                            }
                            else
                            {
                                cmd.Parameters["@DescuentoPagoAdicional"].Value = DBNull.Value;
                            }
                            if (ds.Tables[0].Columns["ListaID"] != null)
                            {
                                cmd.Parameters["@ListaID"].Value = row["ListaID"];
                            }
                            else
                            {
                                cmd.Parameters["@ListaID"].Value = DBNull.Value;
                            }
                            // An absent LimiteCredito sends 0 instead of NULL.
                            if (ds.Tables[0].Columns["LimiteCredito"] != null)
                            {
                                cmd.Parameters["@LimiteCredito"].Value = row["LimiteCredito"];
                            }
                            else
                            {
                                cmd.Parameters["@LimiteCredito"].Value = 0;
                            }
                            if (ds.Tables[0].Columns["Provincia"] != null)
                            {
                                cmd.Parameters["@Provincia"].Value = row["Provincia"];
                            }
                            else
                            {
                                cmd.Parameters["@Provincia"].Value = 0;
                            }
                            if (ds.Tables[0].Columns["Localidad"] != null)
                            {
                                cmd.Parameters["@Localidad"].Value = row["Localidad"];
                            }
                            else
                            {
                                cmd.Parameters["@Localidad"].Value = 0;
                            }
                            if (ds.Tables[0].Columns["Direccion"] != null)
                            {
                                cmd.Parameters["@Direccion"].Value = row["Direccion"];
                            }
                            else
                            {
                                cmd.Parameters["@Direccion"].Value = 0;
                            }
                            if (ds.Tables[0].Columns["Transporte"] != null)
                            {
                                cmd.Parameters["@Transporte"].Value = row["Transporte"];
                            }
                            else
                            {
                                cmd.Parameters["@Transporte"].Value = 0;
                            }

                            // No transaction wraps the loop, so clients written before a failure
                            // stay written.
                            cmd.ExecuteNonQuery();

                            i++;
                            if (worker != null)
                            {
                                // Example: 3 clients report 33, 66 and 100.
                                int porc = (int)(((float)i / (float)ds.Tables[0].DefaultView.Table.Rows.Count) * 100);
                                if (porc > prcAnt)
                                {
                                    worker.ReportProgress(porc);
                                    prcAnt = porc;
                                }
                            }
                        }

                        // The delete pass reads ClienteID from the second table.
                        if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0)
                        {
                            cmd = new SqlCeCommand(strDelete, conn);
                            cmd.Parameters.Add("@ClienteID", SqlDbType.Int);
                            cmd.Prepare();

                            foreach (DataRowView row in ds.Tables[1].DefaultView)
                            {
                                // Only clients that existed before this call can be deleted. A
                                // client inserted above and also listed here is kept.
                                if (oDB.ContainsKey(Convert.ToInt32(row["ClienteID"])))
                                {
                                    cmd.Parameters["@ClienteID"].Value = row["ClienteID"];
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        dt = null;
                        cmd.Dispose();
                        conn.Close();
                    }
                }

                // Returns true also when the DataSet had no tables or both tables were empty.
                return true;
            }
            catch (Exception ex)
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
                // Logged under this method's tag unless the message is CANCELAR, and false is
                // returned either way.
                if (ex.Message != "CANCELAR")
                    Log.LogError("Catalogo.ActualizarClientes()", ex);
                return false;
            }
        }
    }
}
