// Small stand-in for SQL Server Compact over SQLite (System.Data.SQLite 1.0.115.5).
// SqlCeDataAdapter: fills a DataSet or DataTable with what the SqlCeCommand reads from SQLite.

namespace System.Data.SqlServerCe
{
    public class SqlCeDataAdapter
    {
        private readonly SqlCeCommand comando;

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            comando = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            return comando.Llenar(dataSet.Tables.Add("Table"));
        }

        public int Fill(DataTable dataTable)
        {
            return comando.Llenar(dataTable);
        }
    }
}
