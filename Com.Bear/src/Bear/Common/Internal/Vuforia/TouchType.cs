/*
 * Exposes a Java enum of touch phases to C#: three constants, an integer value per constant, and
 * the enum's standard valueOf and values lookups. Each constant property reads the Java static
 * field on every access and wraps the result, and the static lookups cross into Java the same way;
 * no managed cache of the constants is kept here. TouchEvent takes one of these constants as its
 * type argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Vuforia
{
	/// <summary>
	/// Android触摸类型枚举
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/vuforia/TouchType", DoNotGenerateAcw=true)]
	public sealed class TouchType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchType']/field[@name='BEGAN']"
		[global::Android.Runtime.Register ("BEGAN")]
		public static global::Com.Bear.Common.Internal.Vuforia.TouchType Began {
			get {
				// The Java static field is read on every access; TransferLocalRef lets the wrapper
				// take over the local reference that the read returns.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TouchType> (_members.StaticFields.GetObjectValue ("BEGAN.Lcom/bear/common/internal/vuforia/TouchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchType']/field[@name='ENDED']"
		[global::Android.Runtime.Register ("ENDED")]
		public static global::Com.Bear.Common.Internal.Vuforia.TouchType Ended {
			get {
				// Same field read as Began, for the ENDED constant.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TouchType> (_members.StaticFields.GetObjectValue ("ENDED.Lcom/bear/common/internal/vuforia/TouchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchType']/field[@name='MOVED']"
		[global::Android.Runtime.Register ("MOVED")]
		public static global::Com.Bear.Common.Internal.Vuforia.TouchType Moved {
			get {
				// Same field read as Began, for the MOVED constant.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TouchType> (_members.StaticFields.GetObjectValue ("MOVED.Lcom/bear/common/internal/vuforia/TouchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Used by the constant properties above even though it is declared after them; as a static
		/// readonly field it is set when the type is initialized, before any of those properties
		/// can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/vuforia/TouchType", typeof (TouchType));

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
		internal TouchType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchType']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()I", "")]
			get {
				// getValue returns an int held by the Java constant; what the number stands for is
				// set on the Java side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/TouchType;", "")]
		public static unsafe global::Com.Bear.Common.Internal.Vuforia.TouchType ValueOf (string? p0)
		{
			// valueOf needs the exact constant name; for a name with no matching constant the Java
			// enum throws, and the exception reaches the C# caller. The name string is a local
			// reference freed in finally even then.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/TouchType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TouchType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/bear/common/internal/vuforia/TouchType;", "")]
		public static unsafe global::Com.Bear.Common.Internal.Vuforia.TouchType[] Values ()
		{
			// values returns all constants in a new Java array, in declaration order; GetArray
			// converts it to a managed TouchType array and takes over the array's local reference.
			return (global::Com.Bear.Common.Internal.Vuforia.TouchType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/bear/common/internal/vuforia/TouchType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bear.Common.Internal.Vuforia.TouchType));
		}
	}
}
