/*
 * Gives C# the three tracking modes of a Java enum, plus its standard valueOf and values lookups.
 * The mode properties each read a Java static field on access and wrap the result; ValueOf and
 * Values call the enum's static methods. Unlike TouchType, no integer value accessor is exposed,
 * so a mode is identified only by its name or by the Java object it wraps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Vuforia
{
	/// <summary>
	/// 追踪模式
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/vuforia/TrackingMode", DoNotGenerateAcw=true)]
	public sealed class TrackingMode : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TrackingMode']/field[@name='IMAGE']"
		[global::Android.Runtime.Register ("IMAGE")]
		public static global::Com.Bear.Common.Internal.Vuforia.TrackingMode Image {
			get {
				// Reads the IMAGE static field anew on each access; the wrapper takes over the
				// local reference that the read returns.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TrackingMode> (_members.StaticFields.GetObjectValue ("IMAGE.Lcom/bear/common/internal/vuforia/TrackingMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TrackingMode']/field[@name='IMAGE_FIXED']"
		[global::Android.Runtime.Register ("IMAGE_FIXED")]
		public static global::Com.Bear.Common.Internal.Vuforia.TrackingMode ImageFixed {
			get {
				// Same pattern as Image, for the IMAGE_FIXED constant.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TrackingMode> (_members.StaticFields.GetObjectValue ("IMAGE_FIXED.Lcom/bear/common/internal/vuforia/TrackingMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TrackingMode']/field[@name='SURFACE']"
		[global::Android.Runtime.Register ("SURFACE")]
		public static global::Com.Bear.Common.Internal.Vuforia.TrackingMode Surface {
			get {
				// Same pattern as Image, for the SURFACE constant.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TrackingMode> (_members.StaticFields.GetObjectValue ("SURFACE.Lcom/bear/common/internal/vuforia/TrackingMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the properties that use it; static initialization sets it before any of
		/// them can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/vuforia/TrackingMode", typeof (TrackingMode));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum object; transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		internal TrackingMode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TrackingMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/TrackingMode;", "")]
		public static unsafe global::Com.Bear.Common.Internal.Vuforia.TrackingMode ValueOf (string? p0)
		{
			// The name becomes a Java string local reference, released in the finally block
			// whether or not the lookup throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/TrackingMode;", __args);
				// A name with no matching constant makes the Java enum throw, so this line is
				// reached only for a valid name; the returned local reference is taken over by the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TrackingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TrackingMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/bear/common/internal/vuforia/TrackingMode;", "")]
		public static unsafe global::Com.Bear.Common.Internal.Vuforia.TrackingMode[] Values ()
		{
			// Converts the Java array from values, which holds every constant in declaration
			// order, into a managed TrackingMode array, taking over the array's local reference.
			return (global::Com.Bear.Common.Internal.Vuforia.TrackingMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/bear/common/internal/vuforia/TrackingMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bear.Common.Internal.Vuforia.TrackingMode));
		}
	}
}
