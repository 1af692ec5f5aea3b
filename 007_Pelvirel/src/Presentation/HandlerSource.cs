/*
 * Describes where to look for convention-named handler types: one assembly, given directly or by
 * name, plus an ordered list of namespaces. FindHandler resolves the assembly lazily and returns
 * the first type named after the response with "Handler" appended.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Reflection;

namespace Pelvirel.Presentation
{
    public class HandlerSource
    {
        List<string> namespaces = new List<string>();
        private Assembly assembly;
        private string assemblyName;

        public static HandlerSource Create(Assembly assembly, IEnumerable<string> namespaces)
        {
            return new HandlerSource { assembly = assembly, namespaces = namespaces.ToList() };
        }

        public static HandlerSource Create(string assemblyName, IEnumerable<string> namespaces)
        {
            return new HandlerSource { assemblyName = assemblyName, namespaces = namespaces.ToList() };
        }

        public static HandlerSource Create(Assembly assembly, string @namespace)
        {
            return new HandlerSource { assembly = assembly, namespaces = new List<string> { @namespace } };
        }

        public static HandlerSource Create(string assemblyName, string @namespace)
        {
            return new HandlerSource { assemblyName = assemblyName, namespaces = new List<string> { @namespace } };
        }

        internal Type FindHandler(string responseTypeName)
        {
            var assembly = GetAssembly();
            if (assembly == null)
                return null;
            Type t = null;
            foreach (var @namespace in namespaces)
            {
                // The lookup ignores case and returns null instead of throwing. For namespace
                // "App.Handlers" and response name "Orders.Created" it tries
                // "App.Handlers.Orders.CreatedHandler". The first namespace with a match wins.
                if ((t = assembly.GetType(@namespace + "." + responseTypeName + "Handler", false, true)) != null)
                    break;
            }
            return t;
        }

        private Assembly GetAssembly()
        {
            if (assembly != null)
                return assembly;
            if (string.IsNullOrWhiteSpace(assemblyName))
                return null;
            // Matches a loaded assembly by simple name or full name, ignoring case, and caches it.
            // If none is loaded yet, the field stays null and the search repeats on the next call.
            assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => string.Equals(a.GetName().Name, assemblyName, StringComparison.OrdinalIgnoreCase) || string.Equals(a.FullName, assemblyName, StringComparison.OrdinalIgnoreCase));
            return assembly;
        }
    }
}
