// Stand-in for an EF4-aware PostgreSQL command: hands on to NpgsqlCommand (its parameters are NpgsqlParameters),
// and is cloneable, as Entity Framework's command definitions require of their prototype command.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace BRALANOR.PostgreSql
{
    public sealed class PostgreSqlCommand : DbCommand, ICloneable
    {
        private readonly NpgsqlCommand inner;
        private PostgreSqlConnection connection;
        private PostgreSqlTransaction transaction;

        public PostgreSqlCommand()
            : this(new NpgsqlCommand())
        {
        }

        private PostgreSqlCommand(NpgsqlCommand inner)
        {
            this.inner = inner;
        }

        public override string CommandText
        {
            get { return inner.CommandText; }
            set { inner.CommandText = value; }
        }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return inner.DesignTimeVisible; }
            set { inner.DesignTimeVisible = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                // The cast admits only a PostgreSqlConnection or null; any other DbConnection
                // throws InvalidCastException. The inner NpgsqlCommand gets the wrapped
                // connection.
                connection = (PostgreSqlConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (PostgreSqlTransaction)value;
                inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return inner.Parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override void Prepare()
        {
            inner.Prepare();
        }

        public override int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return inner.ExecuteScalar();
        }

        /// <summary>
        /// The application reads a query's rows and runs other queries in between, as SQL Server's
        /// multiple active result sets allow; PostgreSQL runs one command at a time on a
        /// connection, so the rows are read at once and handed out from memory.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            // Npgsql never sees SequentialAccess or CloseConnection: every row is read before this
            // returns. The wrapper connection is closed later by the buffered reader instead.
            using (DbDataReader reader = inner.ExecuteReader(behavior & ~(CommandBehavior.SequentialAccess | CommandBehavior.CloseConnection)))
            {
                return new BufferedDataReader(reader, (behavior & CommandBehavior.CloseConnection) != 0 ? connection : null);
            }
        }

        public object Clone()
        {
            // The clone shares the original's connection and transaction objects.
            var clone = new PostgreSqlCommand(inner.Clone());
            clone.connection = connection;
            clone.transaction = transaction;
            return clone;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
