/*
 * Wraps the Java class com/vuforia/AnchorResult as a subclass of TrackableResult. It adds only a
 * static ClassType getter, a static GetCPtr and two constructors. Every call reaches Java through
 * this class's own _members table, looked up by JNI name and signature.
 */
using System;
using Android.Runtime;
using Com.Vuforia;
using Java.Interop;
using Java.Lang;

namespace Com.Vuforia 
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='AnchorResult']"
	[global::Android.Runtime.Register ("com/vuforia/AnchorResult", DoNotGenerateAcw=true)]
	public class AnchorResult : global::Com.Vuforia.TrackableResult {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnchorResult); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		protected AnchorResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='AnchorResult']/constructor[@name='AnchorResult' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe AnchorResult (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early only when a Java instance is already bound, because the base call
			// leaves Handle at zero.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Creates the Java object via the (long, boolean) constructor for the actual runtime
			// type, then binds the handle before FinishCreateInstance uses this.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='AnchorResult']/method[@name='getClassType' and count(parameter)=0]"
		public static unsafe global::Com.Vuforia.Type ClassType {
			[Register ("getClassType", "()Lcom/vuforia/Type;", "")]
			get {
				const string __id = "getClassType.()Lcom/vuforia/Type;";
				try {
					// A static call with no arguments; the returned local reference is handed to a
					// Type wrapper, which then owns it.
					return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Type> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='AnchorResult']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.AnchorResult']]"
		[Register ("getCPtr", "(Lcom/vuforia/AnchorResult;)J", "")]
		protected static new unsafe long GetCPtr (global::Com.Vuforia.AnchorResult p0)
		{
			// Declared new, so which GetCPtr runs depends on the static type named at the call
			// site.
			const string __id = "getCPtr.(Lcom/vuforia/AnchorResult;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a zero handle; p0 stays alive until the finally block
				// because only its raw handle crosses to Java.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				long __ret = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Kept apart from TrackableResult's table so that the ids here resolve against
		/// com/vuforia/AnchorResult.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/AnchorResult", typeof (AnchorResult));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
