// Small stand-in for SQL Server Compact over SQLite (System.Data.SQLite 1.0.115.5).
// ConfiguracionEF: sets Entity Framework 6 on System.Data.SQLite.EF6 (named in App.config by
// <entityFramework codeConfigurationType="System.Data.SqlServerCe.ConfiguracionEF, System.Data.SqlServerCe">).
// The SQLite connection of the netstandard build names no provider factory, so a resolver gives it;
// and each store connection that Entity Framework opens goes through the same connection string
// rules and decimal types as SqlCeConnection, so both paths open one file with the same options.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace System.Data.SqlServerCe
{
    public class ConfiguracionEF : DbConfiguration
    {
        public ConfiguracionEF()
        {
            var servicios = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", servicios);
            SetProviderServices("System.Data.SQLite.EF6", servicios);
            SetProviderFactoryResolver(new ResolvedorFabrica());
            AddInterceptor(new InterceptorConexion());
        }

        private class ResolvedorFabrica : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                if (connection is SQLiteConnection)
                    return SQLiteFactory.Instance;
                return DbProviderFactories.GetFactory(connection);
            }
        }

        private class InterceptorConexion : IDbConnectionInterceptor
        {
            public void Opening(DbConnection connection, DbConnectionInterceptionContext interceptionContext)
            {
                if (connection is SQLiteConnection)
                {
                    connection.ConnectionString = CadenaConexion.Normalizar(connection.ConnectionString);
                    CadenaConexion.TiposDecimales((SQLiteConnection)connection);
                }
            }

            public void Opened(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
            public void BeginningTransaction(DbConnection connection, BeginTransactionInterceptionContext interceptionContext) { }
            public void BeganTransaction(DbConnection connection, BeginTransactionInterceptionContext interceptionContext) { }
            public void Closing(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
            public void Closed(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
            public void ConnectionStringGetting(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void ConnectionStringGot(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void ConnectionStringSetting(DbConnection connection, DbConnectionPropertyInterceptionContext<string> interceptionContext) { }
            public void ConnectionStringSet(DbConnection connection, DbConnectionPropertyInterceptionContext<string> interceptionContext) { }
            public void ConnectionTimeoutGetting(DbConnection connection, DbConnectionInterceptionContext<int> interceptionContext) { }
            public void ConnectionTimeoutGot(DbConnection connection, DbConnectionInterceptionContext<int> interceptionContext) { }
            public void DatabaseGetting(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void DatabaseGot(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void DataSourceGetting(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void DataSourceGot(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void Disposing(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
            public void Disposed(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
            public void EnlistingTransaction(DbConnection connection, EnlistTransactionInterceptionContext interceptionContext) { }
            public void EnlistedTransaction(DbConnection connection, EnlistTransactionInterceptionContext interceptionContext) { }
            public void ServerVersionGetting(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void ServerVersionGot(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void StateGetting(DbConnection connection, DbConnectionInterceptionContext<ConnectionState> interceptionContext) { }
            public void StateGot(DbConnection connection, DbConnectionInterceptionContext<ConnectionState> interceptionContext) { }
        }
    }
}
