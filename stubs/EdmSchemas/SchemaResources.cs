// Stand-in for the embedded resources of Microsoft's System.Data.Entity.dll that Mono's build lacks: the XSD
// schemas it validates model metadata with, served to System.Data.Entity through AppDomain.ResourceResolve.
// Each is one permissive schema, accepting any Schema, Mapping or ProviderManifest document of the namespace
// that the asked-for name stands for.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace BRALANOR.EdmSchemas
{
    public static class SchemaResources
    {
        private const string Prefix = "System.Data.Resources.";
        private const string Ado = "http://schemas.microsoft.com/ado/";

        // The resource names (after Prefix) and the namespace of each schema.
        private static readonly Dictionary<string, string> Namespaces = new Dictionary<string, string>
        {
            { "CodeGenerationSchema.xsd", Ado + "2006/04/codegeneration" },
            { "AnnotationSchema.xsd", Ado + "2009/02/edm/annotation" },
            { "CSDLSchema_1.xsd", Ado + "2006/04/edm" },
            { "CSDLSchema_1_1.xsd", Ado + "2007/05/edm" },
            { "CSDLSchema_2.xsd", Ado + "2008/09/edm" },
            { "CSDLSchema_3.xsd", Ado + "2009/11/edm" },
            { "EntityStoreSchemaGenerator.xsd", Ado + "2007/12/edm/EntityStoreSchemaGenerator" },
            { "SSDLSchema.xsd", Ado + "2006/04/edm/ssdl" },
            { "SSDLSchema_2.xsd", Ado + "2009/02/edm/ssdl" },
            { "SSDLSchema_3.xsd", Ado + "2009/11/edm/ssdl" },
            { "CSMSL_1.xsd", "urn:schemas-microsoft-com:windows:storage:mapping:CS" },
            { "CSMSL_2.xsd", Ado + "2008/09/mapping/cs" },
            { "CSMSL_3.xsd", Ado + "2009/11/mapping/cs" },
            { "ProviderServices.ProviderManifest.xsd", Ado + "2006/04/edm/providermanifest" }
        };

        // {0} is the namespace.
        private const string Schema = @"<xs:schema targetNamespace='{0}' xmlns:tns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema' elementFormDefault='qualified'>
  <xs:complexType name='Any' mixed='true'>
    <xs:sequence>
      <xs:any minOccurs='0' maxOccurs='unbounded' processContents='skip' />
    </xs:sequence>
    <xs:anyAttribute processContents='skip' />
  </xs:complexType>
  <xs:element name='Schema' type='tns:Any' />
  <xs:element name='Mapping' type='tns:Any' />
  <xs:element name='ProviderManifest' type='tns:Any' />
</xs:schema>";

        private static readonly object Sync = new object();
        private static bool registered;

        /// <summary>Hooks AppDomain.CurrentDomain.ResourceResolve once; call before the first model load.</summary>
        public static void Register()
        {
            lock (Sync)
            {
                if (registered)
                    return;
                AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
                registered = true;
            }
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            string ns;
            if (!args.Name.StartsWith(Prefix, StringComparison.Ordinal) || !Namespaces.TryGetValue(args.Name.Substring(Prefix.Length), out ns))
                return null;
            return new SchemaAssembly(string.Format(Schema, ns));
        }

        // Holds the one schema asked for: Mono reads a resource it lacks from the assembly the handler returns.
        private sealed class SchemaAssembly : Assembly
        {
            private readonly string schema;

            public SchemaAssembly(string schema)
            {
                this.schema = schema;
            }

            public override Stream GetManifestResourceStream(string name)
            {
                return new MemoryStream(Encoding.UTF8.GetBytes(schema));
            }
        }
    }
}
