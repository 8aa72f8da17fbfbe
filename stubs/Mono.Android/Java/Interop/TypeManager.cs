// Stand-in for Mono.Android's Java.Interop.TypeManager: the Java-to-managed type map. There is no Java VM: a Java class
// name is matched against the [Register] names and managed full names of the loaded assemblies' Java peer types, the way
// layout files and fragment tags name their classes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
    public static class TypeManager
    {
        sealed class Maps
        {
            public Dictionary<string, Type> Exact;
            public Dictionary<string, Type> IgnoringCase;
            public ILookup<string, Type> BySimpleName;
        }

        static Maps maps;

        static TypeManager()
        {
            AppDomain.CurrentDomain.AssemblyLoad += (s, e) => maps = null;
        }

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }

        public static string LookupTypeMapping(string[] mappings, string javaType) => null;

        /// <summary>The peer type for a Java class name ("android.widget.TextView", "android/widget/TextView", or a
        /// managed full name in any case); null when no loaded type has that name.</summary>
        public static Type GetJavaToManagedType(string javaTypeName)
        {
            if (string.IsNullOrEmpty(javaTypeName))
                return null;
            var current = GetMaps();
            var name = javaTypeName.Replace('/', '.').Replace('$', '.');
            return current.Exact.TryGetValue(name, out var type) || current.IgnoringCase.TryGetValue(name, out type) ? type : null;
        }

        /// <summary>The one peer type with this simple class name, or null when there is none or more than one.</summary>
        public static Type GetManagedTypeBySimpleName(string simpleName, Type baseType)
        {
            var matches = GetMaps().BySimpleName[simpleName].Where(baseType.IsAssignableFrom).ToList();
            return matches.Count == 1 ? matches[0] : null;
        }

        static Maps GetMaps()
        {
            var current = maps;
            if (current != null)
                return current;
            var exact = new Dictionary<string, Type>();
            var types = new List<Type>();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (var type in LoadableTypes(assembly))
                {
                    if (!typeof(IJavaObject).IsAssignableFrom(type) || type.IsInterface)
                        continue;
                    types.Add(type);
                    var register = type.GetCustomAttribute<RegisterAttribute>(false);
                    if (register?.Name != null)
                        exact.TryAdd(register.Name.Replace('/', '.').Replace('$', '.'), type);
                    exact.TryAdd(type.FullName.Replace('+', '.'), type);
                }
            }
            var ignoringCase = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            foreach (var pair in exact)
                ignoringCase.TryAdd(pair.Key, pair.Value);
            return maps = new Maps { Exact = exact, IgnoringCase = ignoringCase, BySimpleName = types.ToLookup(t => t.Name) };
        }

        static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }
    }
}
