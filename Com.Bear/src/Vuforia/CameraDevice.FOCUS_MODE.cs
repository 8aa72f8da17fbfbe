/*
 * Mirrors five integer constants of a bound Java nested class and holds the peer plumbing the
 * runtime needs to wrap a Java instance of that class. Each Register attribute ties a constant to
 * its Java field name. The value itself is a C# compile-time constant, so reading one makes no JNI
 * call.
 */
namespace Com.Vuforia {
	public partial class CameraDevice {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice.FOCUS_MODE']"
		[global::Android.Runtime.Register ("com/vuforia/CameraDevice$FOCUS_MODE", DoNotGenerateAcw=true)]
		public sealed partial class FOCUS_MODE : global::Java.Lang.Object {
			/// <summary>
			/// The five values run from 0 through 4 with no gaps. As const values they are copied
			/// into calling code when that code is built, so changing one here means rebuilding its
			/// callers.
			/// </summary>
			[global::Android.Runtime.Register ("FOCUS_MODE_CONTINUOUSAUTO")]
			public const int FocusModeContinuousauto = 2;

			[global::Android.Runtime.Register ("FOCUS_MODE_INFINITY")]
			public const int FocusModeInfinity = 3;

			[global::Android.Runtime.Register ("FOCUS_MODE_MACRO")]
			public const int FocusModeMacro = 4;

			[global::Android.Runtime.Register ("FOCUS_MODE_NORMAL")]
			public const int FocusModeNormal = 0;

			[global::Android.Runtime.Register ("FOCUS_MODE_TRIGGERAUTO")]
			public const int FocusModeTriggerauto = 1;

			/// <summary>
			/// Caches the JNI class and member lookups for this Java type. class_ref and the three
			/// overrides below all read from this one instance.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/vuforia/CameraDevice$FOCUS_MODE", typeof (FOCUS_MODE));

			internal static global::System.IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
			/// ownership of it.
			/// </summary>
			internal FOCUS_MODE (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
