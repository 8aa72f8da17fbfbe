/*
 * Declares an internal platform-support attribute whose constructor ignores its platform name and
 * which stores nothing.
 */
namespace System.Runtime.Versioning {
	/// <summary>
	/// Uses of this attribute are dropped at compile time unless the symbol NEVER is defined.
	/// </summary>
	[global::System.Diagnostics.ConditionalAttribute("NEVER")]
	[global::System.AttributeUsage(global::System.AttributeTargets.Assembly | global::System.AttributeTargets.Module | global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Event, AllowMultiple=true, Inherited=false)]
	internal sealed class SupportedOSPlatformAttribute : global::System.Attribute {
		public SupportedOSPlatformAttribute (string platformName) {}
	}
}
