// Stand-in for an Entity Framework 4 provider factory for PostgreSQL: registered under <system.data><DbProviderFactories>,
// it hands out wrapped Npgsql objects whose ProviderFactory is this one, and serves DbProviderServices to Entity Framework.
using System;
using System.Data.Common;
using Npgsql;

namespace BRALANOR.PostgreSql
{
    public sealed class PostgreSqlProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly PostgreSqlProviderFactory Instance = new PostgreSqlProviderFactory();

        private PostgreSqlProviderFactory()
        {
        }

        public override DbConnection CreateConnection()
        {
            return new PostgreSqlConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new PostgreSqlCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new NpgsqlParameter();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? PostgreSqlProviderServices.Instance : null;
        }
    }
}
