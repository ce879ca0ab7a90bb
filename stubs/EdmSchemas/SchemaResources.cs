// Stand-in for the embedded resources of Microsoft's System.Data.Entity.dll that Mono's build lacks:
// serves the permissive XSD schemas of this assembly to System.Data.Entity through AppDomain.ResourceResolve.
using System;
using System.Reflection;

namespace BRALANOR.EdmSchemas
{
    public static class SchemaResources
    {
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
            Assembly self = typeof(SchemaResources).Assembly;
            return self.GetManifestResourceInfo(args.Name) != null ? self : null;
        }
    }
}
