using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace BELDAVIK.Inventory.Infrastructure
{
    /// <summary>
    /// Mono's System.Data.Entity is EF4 without its embedded schema resources (the CSDL, SSDL and MSL
    /// schemas and the SqlClient provider manifest), so loading any model fails. The EntityFramework
    /// 6.4.4 package carries the same resources under the same names; this hands them over through
    /// AppDomain.ResourceResolve. Register before the first ObjectContext is created.
    /// </summary>
    public static class EdmSchemaResources
    {
        private static bool registered;

        public static void Register()
        {
            if (registered) return;
            registered = true;
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) => Find(e.Name);
        }

        private static Assembly Find(string name)
        {
            foreach (string file in new[] { "EntityFramework", "EntityFramework.SqlServer" })
            {
                Assembly source = Assembly.Load(file + ", Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
                if (source.GetManifestResourceInfo(name) != null) return new ResourceSource(source);
            }
            return null;
        }

        /// <summary>Hands over one assembly's resources; EF4 rejects the HierarchyId entries of the
        /// newer provider manifest, so those are left out.</summary>
        private class ResourceSource : Assembly
        {
            private readonly Assembly source;

            public ResourceSource(Assembly source) { this.source = source; }

            public override Stream GetManifestResourceStream(string name)
            {
                Stream stream = source.GetManifestResourceStream(name);
                if (stream == null || !name.EndsWith("ProviderManifest.xml")) return stream;
                XDocument manifest = XDocument.Load(stream);
                manifest.Root.Descendants().Where(x => (x.Name.LocalName == "Type" || x.Name.LocalName == "Function")
                    && x.ToString().Contains("HierarchyId")).ToList().ForEach(x => x.Remove());
                MemoryStream result = new MemoryStream();
                manifest.Save(result);
                result.Position = 0;
                return result;
            }
        }
    }
}
