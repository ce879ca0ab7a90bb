// Stand-in for an Entity Framework 4 provider manifest for PostgreSQL: the store types of ProviderManifest.xml
// and their mapping to and from EDM primitive types.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Xml;

namespace BRALANOR.PostgreSql
{
    internal sealed class PostgreSqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public PostgreSqlProviderManifest()
            : base(OpenManifest())
        {
        }

        private static XmlReader OpenManifest()
        {
            var stream = typeof(PostgreSqlProviderManifest).Assembly.GetManifestResourceStream("BRALANOR.PostgreSql.ProviderManifest.xml");
            return XmlReader.Create(stream);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new ProviderIncompatibleException("The PostgreSQL provider does not serve " + informationType + ".");
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '\\';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            return argument.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            string name = storeType.EdmType.Name.ToLowerInvariant();
            PrimitiveType edmPrimitive;
            if (!StoreTypeNameToEdmPrimitiveType.TryGetValue(name, out edmPrimitive))
                throw new ArgumentException("The store type " + name + " is not supported.");

            switch (name)
            {
                case "varchar":
                case "bpchar":
                    int? maxLength = GetMaxLength(storeType);
                    bool fixedLength = name == "bpchar";
                    return maxLength.HasValue
                        ? TypeUsage.CreateStringTypeUsage(edmPrimitive, true, fixedLength, maxLength.Value)
                        : TypeUsage.CreateStringTypeUsage(edmPrimitive, true, fixedLength);
                case "text":
                    return TypeUsage.CreateStringTypeUsage(edmPrimitive, true, false);
                case "bytea":
                    return TypeUsage.CreateBinaryTypeUsage(edmPrimitive, false);
                case "numeric":
                    byte precision, scale;
                    if (TryGetByteFacet(storeType, "Precision", out precision) && TryGetByteFacet(storeType, "Scale", out scale))
                        return TypeUsage.CreateDecimalTypeUsage(edmPrimitive, precision, scale);
                    return TypeUsage.CreateDecimalTypeUsage(edmPrimitive);
                case "timestamp":
                case "date":
                    return TypeUsage.CreateDateTimeTypeUsage(edmPrimitive, null);
                case "time":
                    return TypeUsage.CreateTimeTypeUsage(edmPrimitive, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edmPrimitive);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var primitive = edmType.EdmType as PrimitiveType;
            if (primitive == null)
                throw new ArgumentException("The type " + edmType.EdmType.FullName + " has no PostgreSQL store type.");

            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    bool fixedLength = GetFacet(edmType, "FixedLength") as bool? == true;
                    int? maxLength = GetMaxLength(edmType);
                    if (fixedLength)
                        return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["bpchar"], true, true, maxLength ?? 1);
                    return maxLength.HasValue
                        ? TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["varchar"], true, false, maxLength.Value)
                        : TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType["text"]);
                case PrimitiveTypeKind.Decimal:
                    byte precision, scale;
                    if (TryGetByteFacet(edmType, "Precision", out precision) && TryGetByteFacet(edmType, "Scale", out scale))
                        return TypeUsage.CreateDecimalTypeUsage(StoreTypeNameToStorePrimitiveType["numeric"], precision, scale);
                    return TypeUsage.CreateDecimalTypeUsage(StoreTypeNameToStorePrimitiveType["numeric"]);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[GetStoreTypeName(primitive.PrimitiveTypeKind)]);
            }
        }

        /// <summary>The PostgreSQL type name used for casts and typed nulls of an EDM primitive type kind.</summary>
        internal static string GetStoreTypeName(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return "int2";
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Single: return "float4";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Decimal: return "numeric";
                case PrimitiveTypeKind.String: return "text";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.Time: return "time";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.Binary: return "bytea";
                default: throw new NotSupportedException("The type " + kind + " has no PostgreSQL store type.");
            }
        }

        private static object GetFacet(TypeUsage type, string name)
        {
            Facet facet;
            return type.Facets.TryGetValue(name, false, out facet) && !facet.IsUnbounded ? facet.Value : null;
        }

        private static int? GetMaxLength(TypeUsage type)
        {
            return GetFacet(type, "MaxLength") as int?;
        }

        private static bool TryGetByteFacet(TypeUsage type, string name, out byte value)
        {
            var facet = GetFacet(type, name) as byte?;
            value = facet ?? 0;
            return facet.HasValue;
        }
    }
}
