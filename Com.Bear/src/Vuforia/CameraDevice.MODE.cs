/*
 * Holds three negative integer constants, -1 to -3, mirrored from a bound Java nested class and
 * linked to their Java field names by Register attributes. It also holds the member cache and
 * constructor the runtime uses to wrap a Java instance of that class.
 */
namespace Com.Vuforia {
	public partial class CameraDevice {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice.MODE']"
		[global::Android.Runtime.Register ("com/vuforia/CameraDevice$MODE", DoNotGenerateAcw=true)]
		public sealed partial class MODE : global::Java.Lang.Object {
			/// <summary>
			/// Being const, these values compile straight into callers, so reading them never
			/// touches Java.
			/// </summary>
			[global::Android.Runtime.Register ("MODE_DEFAULT")]
			public const int ModeDefault = -1;

			[global::Android.Runtime.Register ("MODE_OPTIMIZE_QUALITY")]
			public const int ModeOptimizeQuality = -3;

			[global::Android.Runtime.Register ("MODE_OPTIMIZE_SPEED")]
			public const int ModeOptimizeSpeed = -2;

			/// <summary>
			/// Member cache for the Java class named here. The handle, peer-member and threshold
			/// properties below all return values held in it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/vuforia/CameraDevice$MODE", typeof (MODE));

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
			/// Internal in a sealed class, so it cannot be called directly from outside this
			/// assembly. transfer states whether the Java reference becomes owned by this wrapper.
			/// </summary>
			internal MODE (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
