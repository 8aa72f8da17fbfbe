// Stand-in for Mono.Android's Java.Interop.TypeManager: the Java-to-managed type map; with no Java VM nothing is looked up.
using System;

namespace Java.Interop
{
    public static class TypeManager
    {
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }
        public static string LookupTypeMapping(string[] mappings, string javaType) => null;
    }
}
