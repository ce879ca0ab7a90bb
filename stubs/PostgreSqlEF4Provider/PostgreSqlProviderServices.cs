// Stand-in for an Entity Framework 4 provider services class for PostgreSQL: manifest token and manifest,
// and commands (SQL text plus typed Npgsql parameters) built from EF's command trees.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using Npgsql;
using NpgsqlTypes;

namespace BRALANOR.PostgreSql
{
    internal sealed class PostgreSqlProviderServices : DbProviderServices
    {
        public const string ManifestToken = "PostgreSQL";

        public static readonly PostgreSqlProviderServices Instance = new PostgreSqlProviderServices();

        private static readonly Lazy<PostgreSqlProviderManifest> Manifest =
            new Lazy<PostgreSqlProviderManifest>(() => new PostgreSqlProviderManifest());

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return ManifestToken;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            if (string.IsNullOrEmpty(manifestToken))
                throw new ArgumentException("A provider manifest token is required.", "manifestToken");
            return Manifest.Value;
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(CreateCommand(commandTree));
        }

        private static DbCommand CreateCommand(DbCommandTree commandTree)
        {
            var generator = new SqlGenerator();
            var command = new PostgreSqlCommand();
            command.CommandText = generator.Generate(commandTree);
            command.CommandType = CommandType.Text;

            foreach (KeyValuePair<string, TypeUsage> parameter in commandTree.Parameters)
                command.Parameters.Add(new NpgsqlParameter(parameter.Key, GetNpgsqlDbType(parameter.Value)));
            foreach (KeyValuePair<string, DbConstantExpression> constant in generator.Constants)
            {
                var dbParameter = new NpgsqlParameter(constant.Key, GetNpgsqlDbType(constant.Value.ResultType));
                dbParameter.Value = constant.Value.Value;
                command.Parameters.Add(dbParameter);
            }
            return command;
        }

        private static NpgsqlDbType GetNpgsqlDbType(TypeUsage type)
        {
            var primitive = type.EdmType as PrimitiveType;
            if (primitive == null)
                throw new NotSupportedException("Parameters of type " + type.EdmType.FullName + " are not supported.");
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Single: return NpgsqlDbType.Real;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                case PrimitiveTypeKind.String: return NpgsqlDbType.Text;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.Time: return NpgsqlDbType.Time;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
                default: throw new NotSupportedException("Parameters of type " + primitive.Name + " are not supported.");
            }
        }
    }
}
