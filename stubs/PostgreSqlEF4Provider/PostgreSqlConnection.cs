// Stand-in for an EF4-aware PostgreSQL connection: hands on to NpgsqlConnection, but names PostgreSqlProviderFactory
// as its factory, so that Entity Framework finds this provider's services from the store connection.
using System.Data;
using System.Data.Common;
using System.Transactions;
using Npgsql;

namespace BRALANOR.PostgreSql
{
    public sealed class PostgreSqlConnection : DbConnection
    {
        private readonly NpgsqlConnection inner;

        public PostgreSqlConnection()
            : this(new NpgsqlConnection())
        {
        }

        public PostgreSqlConnection(string connectionString)
            : this(new NpgsqlConnection(connectionString))
        {
        }

        private PostgreSqlConnection(NpgsqlConnection inner)
        {
            this.inner = inner;
            inner.StateChange += (sender, e) => OnStateChange(e);
        }

        internal NpgsqlConnection Inner
        {
            get { return inner; }
        }

        public override string ConnectionString
        {
            get { return inner.ConnectionString; }
            set { inner.ConnectionString = value; }
        }

        public override int ConnectionTimeout
        {
            get { return inner.ConnectionTimeout; }
        }

        public override string Database
        {
            get { return inner.Database; }
        }

        public override string DataSource
        {
            get { return inner.DataSource; }
        }

        public override string ServerVersion
        {
            get { return inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return inner.State; }
        }

        protected override DbProviderFactory DbProviderFactory
        {
            get { return PostgreSqlProviderFactory.Instance; }
        }

        public override void Open()
        {
            inner.Open();
        }

        public override void Close()
        {
            inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            inner.ChangeDatabase(databaseName);
        }

        public override void EnlistTransaction(Transaction transaction)
        {
            inner.EnlistTransaction(transaction);
        }

        protected override DbTransaction BeginDbTransaction(System.Data.IsolationLevel isolationLevel)
        {
            return new PostgreSqlTransaction(this, inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new PostgreSqlCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class PostgreSqlTransaction : DbTransaction
    {
        private readonly PostgreSqlConnection connection;
        private readonly NpgsqlTransaction inner;

        internal PostgreSqlTransaction(PostgreSqlConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        internal NpgsqlTransaction Inner
        {
            get { return inner; }
        }

        public override System.Data.IsolationLevel IsolationLevel
        {
            get { return inner.IsolationLevel; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override void Commit()
        {
            inner.Commit();
        }

        public override void Rollback()
        {
            inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
