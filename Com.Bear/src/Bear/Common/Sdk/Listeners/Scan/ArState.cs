/*
 * Exposes the Java enum ArState to C# by reaching into the Java class through JNI rather than
 * holding any managed values. All members resolve through one static peer descriptor bound to the
 * Java class name. The four constant properties read the Java static fields and wrap the returned
 * references. ValueOf and Values call the enum's static valueOf and values methods. Only the
 * internal handle constructor exists, so instances come from wrapping references that Java
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Sdk.Listeners.Scan
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArState']"
	[global::Android.Runtime.Register ("com/bear/common/sdk/listeners/scan/ArState", DoNotGenerateAcw=true)]
	public sealed partial class ArState : global::Java.Lang.Enum {
		/// <summary>
		/// Static peer descriptor keyed by the JNI class name; every field read and method call
		/// below finds its target through it, so the name must match the Java class exactly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/listeners/scan/ArState", typeof (ArState));

		/// <summary>
		/// JNI handle of the Java class object, taken from the peer descriptor; new hides the
		/// inherited member of the same name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's descriptor, so inherited Java.Lang.Object calls resolve
		/// against ArState rather than the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type
		/// this wrapper binds, both taken from the same descriptor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArState']/field[@name='IDLE']"
		[Register ("IDLE")]
		public static global::Com.Bear.Common.Sdk.Listeners.Scan.ArState Idle {
			get {
				// Reads the static field by name plus JNI type signature, with no caching here;
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// released once wrapped.
				var __id = _members.StaticFields.GetObjectValue ("IDLE.Lcom/bear/common/sdk/listeners/scan/ArState;");
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArState']/field[@name='PROCESSING']"
		[Register ("PROCESSING")]
		public static global::Com.Bear.Common.Sdk.Listeners.Scan.ArState Processing {
			get {
				// Same lookup as Idle, against the PROCESSING field.
				var __id = _members.StaticFields.GetObjectValue ("PROCESSING.Lcom/bear/common/sdk/listeners/scan/ArState;");
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArState']/field[@name='SCANNING']"
		[Register ("SCANNING")]
		public static global::Com.Bear.Common.Sdk.Listeners.Scan.ArState Scanning {
			get {
				// Same lookup as Idle, against the SCANNING field.
				var __id = _members.StaticFields.GetObjectValue ("SCANNING.Lcom/bear/common/sdk/listeners/scan/ArState;");
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArState']/field[@name='TRACKING']"
		[Register ("TRACKING")]
		public static global::Com.Bear.Common.Sdk.Listeners.Scan.ArState Tracking {
			get {
				// Same lookup as Idle, against the TRACKING field.
				var __id = _members.StaticFields.GetObjectValue ("TRACKING.Lcom/bear/common/sdk/listeners/scan/ArState;");
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// it. Being internal, outside code gets instances only from the properties, ValueOf or
		/// Values.
		/// </summary>
		internal ArState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/bear/common/sdk/listeners/scan/ArState;", "")]
		public static unsafe global::Com.Bear.Common.Sdk.Listeners.Scan.ArState ValueOf (string p0)
		{
			// Converts the C# string to a Java string local reference, which must be freed in the
			// finally block whether or not valueOf succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf matches the exact constant name, so "IDLE" yields Idle while
				// "Idle" matches no constant and the call throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/bear/common/sdk/listeners/scan/ArState;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string's local reference here keeps each call from leaving one
				// behind in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/bear/common/sdk/listeners/scan/ArState;", "")]
		public static unsafe global::Com.Bear.Common.Sdk.Listeners.Scan.ArState[] Values ()
		{
			// Calls the static values method, which in Java returns a new array of the constants
			// in declaration order, then converts it into a managed ArState array. The null
			// argument list matches values taking no parameters.
			return (global::Com.Bear.Common.Sdk.Listeners.Scan.ArState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/bear/common/sdk/listeners/scan/ArState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bear.Common.Sdk.Listeners.Scan.ArState));
		}

	}
}
