/*
 * Checks the client's local database helpers against a fresh database for each test. Each test
 * inserts rows with plain SQL, then calls the catalogue loader, the offers search or the
 * current-account password helpers and compares what they return.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using Briletia.Ventas.Cliente.JALTATOR;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.DB.DataHelper;
using Xunit;

namespace Briletia.Ventas.Tests
{
    /// <summary>The local database: the catalogue in memory, the local current-account password.</summary>
    public class BaseDatosTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts on its own empty
        /// database made from the shipped schema.
        /// </summary>
        public BaseDatosTests()
        {
            BaseDatos.Nueva();
        }

        /// <summary>
        /// Opens and closes a connection around a single statement, so the rows are already written
        /// when the helper under test reads the database.
        /// </summary>
        private static void Ejecutar(string sql)
        {
            using (SqlCeConnection cnn = new SqlCeConnection(DataHelper.ConnectionString()))
            {
                cnn.Open();
                new SqlCeCommand(sql, cnn).ExecuteNonQuery();
            }
        }

        [FactBaseDatos]
        public void CatalogoEnMemoriaConPreciosConDescuento()
        {
            Ejecutar("insert into Empresa (EmpresaID, Nombre, Descuento, Incremento) values (1, 'Empresa', 12.5, 10)");
            Ejecutar("insert into Articulo (ArticuloID, EmpresaID, Codigo, Descripcion, PrecioMinorista, IVA) values (7, 1, 'A7', 'Filtro', 100, 21)");

            DataHelper.CargarCatalogoV2();

            DataRow fila = DataHelper.ArticulosCompleto.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["ArticuloID"]) == 7);
            // Expected figures: 100 less the company's 12.5 % discount is 87.5; adding its 10 %
            // increment gives 96.25; adding 21 % VAT gives 116.4625.
            Assert.Equal(87.5m, Convert.ToDecimal(fila["PrecioConDescuento"]));
            Assert.Equal(96.25m, Convert.ToDecimal(fila["PrecioVentaSinIva"]));
            Assert.Equal(116.4625m, Convert.ToDecimal(fila["PrecioVentaConIva"]));
        }

        [FactBaseDatos]
        public void OfertaConDecimalesTrasUnArticuloSinOferta()
        {
            Ejecutar("insert into Empresa (EmpresaID, Nombre, Descuento, Incremento) values (1, 'Empresa', 5, 0)");
            Ejecutar("insert into Articulo (ArticuloID, EmpresaID, Codigo, Descripcion, PrecioMinorista, IVA, UnidadxBulto) values (7, 1, 'A7', 'Filtro', 100, 21, 1)");
            Ejecutar("insert into Articulo (ArticuloID, EmpresaID, Codigo, Descripcion, PrecioMinorista, IVA, UnidadxBulto) values (8, 1, 'A8', 'Bujía', 100, 21, 1)");
            Ejecutar("insert into ArticuloOferta (ArticuloOfertaID, ArticuloID, Tipo, FechaDesde, FechaHasta, Precio) values (1, 8, 'Oferta', '2000-01-01', '2100-01-01', 87.5)");
            // The catalogue is static and shared by all tests, so clearing it keeps rows loaded
            // from another test's database out of the search.
            DataHelper.ArticulosCompleto = null;

            // the Ofertas browser: the first catalogue row (article 7) has no offer
            DataRowView oferta = ArticuloHelper.BuscarOfertasV2("", null, null, null, true, false).Cast<DataRowView>().Single();
            // Single also requires that only article 8 comes back. Its offer price must keep its
            // decimals and is expected as stored, not reduced by the company's 5 % discount, which
            // would give 83.125.
            Assert.Equal(87.5m, oferta["PrecioConDescuento"]);
        }

        [FactBaseDatos]
        public void ClaveLocalDeCuentaCorriente()
        {
            string error;
            // On a fresh database the stored password is empty, so an empty current password is
            // accepted.
            Assert.True(SystemParametersHelper.CambiarPasswordCuentaCorriente("", "uno", out error));
            Assert.Equal("uno", SystemParametersHelper.ClaveCuentaCorriente());

            Assert.False(SystemParametersHelper.CambiarPasswordCuentaCorriente("otra", "dos", out error));
            Assert.Equal("La contraseña Actual es incorrecta", error);
            Assert.Equal("uno", SystemParametersHelper.ClaveCuentaCorriente());

            Assert.True(SystemParametersHelper.CambiarPasswordCuentaCorriente("uno", "dos", out error));
            Assert.Equal("dos", SystemParametersHelper.ClaveCuentaCorriente());
        }
    }
}
