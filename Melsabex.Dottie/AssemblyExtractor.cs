using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Melsabex.Dottie
{
    /// <summary>
    /// Loads an assembly by reflection and lists its classes and interfaces. A file that cannot be
    /// loaded as a .NET assembly has no types.
    /// </summary>
    class AssemblyExtractor
    {
        private Type[] types = new Type[0];

        public AssemblyExtractor(string fileName)
        {
            try
            {
                types = Assembly.LoadFrom(fileName).GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // Types that failed to load are null here; the rest are kept.
                types = e.Types.Where(t => t != null).ToArray();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every interface, or with an attribute name only those carrying that attribute. The
        /// attribute is compared by its full type name, so its assembly need not be referenced.
        /// </summary>
        public List<Type> getInterfaces(string attributeName)
        {
            return types.Where(t => t.IsInterface && (attributeName == null
                || t.GetCustomAttributesData().Any(a => a.AttributeType.FullName == attributeName))).ToList();
        }

        public List<Type> getClasses()
        {
            return types.Where(t => t.IsClass).ToList();
        }
    }
}
