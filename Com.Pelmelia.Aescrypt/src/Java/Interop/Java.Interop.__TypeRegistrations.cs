/*
 * Registers this assembly's Java-to-.NET type mappings and resolves a Java type name to a .NET
 * type.
 */
namespace Java.Interop {
	/// <summary>Type registrations for Aescrypt.dll</summary>
	internal class __TypeRegistrations {

		/// <summary>Registrations for Aescrypt.dll</summary>
		public static void RegisterPackages ()
		{
			// Both arrays are empty, so no package prefixes or converters are registered.
			TypeManager.RegisterPackages (
					new string[]{
					},
					new global::System.Converter<string, global::System.Type> [] {
					}
			);
		}

		private static global::System.Type Lookup(string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java type yields null rather than an exception.
			if (type == null) return null;
			return global::System.Type.GetType (type);
		}

	}
}
