/*
 * Wraps the Java com/vuforia/ModelTargetResult class, a subclass of ObjectTargetResult, with its
 * own static _members table. It adds a wrapping constructor, the Java (long, boolean) constructor,
 * a static ClassType lookup and a static GetCPtr; every other member comes from
 * ObjectTargetResult.
 */
using System;
using Android.Runtime;

namespace Com.Vuforia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTargetResult']"
	[global::Android.Runtime.Register ("com/vuforia/ModelTargetResult", DoNotGenerateAcw=true)]
	public class ModelTargetResult : global::Com.Vuforia.ObjectTargetResult
	{
		/// <summary>
		/// ModelTargetResult's own table, so its members resolve against
		/// com/vuforia/ModelTargetResult rather than the parent class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/vuforia/ModelTargetResult", typeof (ModelTargetResult));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1805:Do not initialize unnecessarily", Justification="Some Android SDKs do not define all of the members in this interface, so we need to keep this initialized for -all-, other we get random runtime crashes")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			// Overrides the parent's table so base-class code resolves against this Java class.
			get { return _members; }
		}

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

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether the wrapper owns it.
		/// </summary>
		protected ModelTargetResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTargetResult']/constructor[@name='ModelTargetResult' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe ModelTargetResult (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side has already bound the handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// Creates the Java object for GetType(), so managed subclasses map to their own Java
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
			// Bound before FinishCreateInstance so that callbacks during Java construction find
			// this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTargetResult']/method[@name='getClassType' and count(parameter)=0]"
		public static unsafe global::Com.Vuforia.Type ClassType {
			[Register ("getClassType", "()Lcom/vuforia/Type;", "")]
			get {
				const string __id = "getClassType.()Lcom/vuforia/Type;";
				
				try {
					global::Java.Interop.JniArgumentValue* __args = null;
					// Static call with no arguments; it runs on every access because nothing is
					// cached.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Takes over the returned local reference; a null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTargetResult']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.ModelTargetResult']]"
		[Register ("getCPtr", "(Lcom/vuforia/ModelTargetResult;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.ModelTargetResult p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null result object is passed to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/ModelTargetResult;)J", __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until Java has returned, so its handle cannot be released
				// mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
