/*
 * Wraps a Java value object that holds an old and a new ArState, giving C# a constructor, two
 * property getters, two positional accessors and a copy method. Each member forwards to the Java
 * method with the matching JNI signature through the static peer descriptor. ArState wrappers are
 * converted to raw handles on the way in, and returned references are wrapped on the way out. The
 * constructor attaches the managed wrapper to the new Java object between the start and finish
 * creation steps. Every call that passes wrappers keeps them reachable until JNI has used their
 * handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Sdk.Listeners.Scan
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArStateChangeRegistrar']"
	[global::Android.Runtime.Register ("com/bear/common/sdk/listeners/scan/ArStateChangeRegistrar", DoNotGenerateAcw=true)]
	public sealed partial class ArStateChangeRegistrar : global::Java.Lang.Object {
		/// <summary>
		/// Descriptor for the Java class; every instance call and the constructor look up their
		/// Java members through it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/listeners/scan/ArStateChangeRegistrar", typeof (ArStateChangeRegistrar));

		/// <summary>
		/// Class handle of the Java class; new hides Java.Lang.Object's member of the same name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets inherited members resolve against this class rather than Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold values tell the base class which Java class and managed type this wrapper
		/// binds.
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

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object.
		/// </summary>
		internal ArStateChangeRegistrar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArStateChangeRegistrar']/constructor[@name='ArStateChangeRegistrar' and count(parameter)=2 and parameter[1][@type='com.bear.common.sdk.listeners.scan.ArState'] and parameter[2][@type='com.bear.common.sdk.listeners.scan.ArState']]"
		[Register (".ctor", "(Lcom/bear/common/sdk/listeners/scan/ArState;Lcom/bear/common/sdk/listeners/scan/ArState;)V", "")]
		public unsafe ArStateChangeRegistrar (global::Com.Bear.Common.Sdk.Listeners.Scan.ArState oldState, global::Com.Bear.Common.Sdk.Listeners.Scan.ArState newState) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed a zero handle, so a nonzero one here means a handle was already
			// attached during base construction, and the Java object must not be created a second
			// time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null state is passed to Java as a null reference rather than rejected here.
				__args [0] = new JniArgumentValue (oldState == null ? IntPtr.Zero : ((global::Java.Lang.Object) oldState).Handle);
				__args [1] = new JniArgumentValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
				// Allocates the Java object for the runtime type of this and returns its local
				// reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bear/common/sdk/listeners/scan/ArState;Lcom/bear/common/sdk/listeners/scan/ArState;)V", ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// the managed peer is already registered if that constructor calls back into
				// managed code.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bear/common/sdk/listeners/scan/ArState;Lcom/bear/common/sdk/listeners/scan/ArState;)V", this, __args);
			} finally {
				// KeepAlive stops both wrappers, and the Java references they hold, from being
				// collected until the JNI calls that read their handles have returned.
				global::System.GC.KeepAlive (oldState);
				global::System.GC.KeepAlive (newState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArStateChangeRegistrar']/method[@name='getNewState' and count(parameter)=0]"
		public unsafe global::Com.Bear.Common.Sdk.Listeners.Scan.ArState NewState {
			[Register ("getNewState", "()Lcom/bear/common/sdk/listeners/scan/ArState;", "")]
			get {
				// Nonvirtual invocation calls this class's own getNewState directly, since the
				// sealed class has no managed overrides to dispatch to; the returned local
				// reference is handed to the wrapper.
				const string __id = "getNewState.()Lcom/bear/common/sdk/listeners/scan/ArState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArStateChangeRegistrar']/method[@name='getOldState' and count(parameter)=0]"
		public unsafe global::Com.Bear.Common.Sdk.Listeners.Scan.ArState OldState {
			[Register ("getOldState", "()Lcom/bear/common/sdk/listeners/scan/ArState;", "")]
			get {
				// Same pattern as NewState, for getOldState.
				const string __id = "getOldState.()Lcom/bear/common/sdk/listeners/scan/ArState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArStateChangeRegistrar']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/bear/common/sdk/listeners/scan/ArState;", "")]
		public unsafe global::Com.Bear.Common.Sdk.Listeners.Scan.ArState Component1 ()
		{
			// Calls Java's component1, the first positional accessor, with no arguments, and wraps
			// the ArState it returns.
			const string __id = "component1.()Lcom/bear/common/sdk/listeners/scan/ArState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArStateChangeRegistrar']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/bear/common/sdk/listeners/scan/ArState;", "")]
		public unsafe global::Com.Bear.Common.Sdk.Listeners.Scan.ArState Component2 ()
		{
			// Calls Java's component2, the second positional accessor, and wraps the ArState it
			// returns.
			const string __id = "component2.()Lcom/bear/common/sdk/listeners/scan/ArState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/class[@name='ArStateChangeRegistrar']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.bear.common.sdk.listeners.scan.ArState'] and parameter[2][@type='com.bear.common.sdk.listeners.scan.ArState']]"
		[Register ("copy", "(Lcom/bear/common/sdk/listeners/scan/ArState;Lcom/bear/common/sdk/listeners/scan/ArState;)Lcom/bear/common/sdk/listeners/scan/ArStateChangeRegistrar;", "")]
		public unsafe global::Com.Bear.Common.Sdk.Listeners.Scan.ArStateChangeRegistrar Copy (global::Com.Bear.Common.Sdk.Listeners.Scan.ArState oldState, global::Com.Bear.Common.Sdk.Listeners.Scan.ArState newState)
		{
			// Passes both states to Java's copy and wraps the returned reference. Both arguments
			// are required by the signature, so to change one state, pass the current value of the
			// other, e.g. Copy(OldState, ArState.Tracking).
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (oldState == null ? IntPtr.Zero : ((global::Java.Lang.Object) oldState).Handle);
				__args [1] = new JniArgumentValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
				const string __id = "copy.(Lcom/bear/common/sdk/listeners/scan/ArState;Lcom/bear/common/sdk/listeners/scan/ArState;)Lcom/bear/common/sdk/listeners/scan/ArStateChangeRegistrar;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArStateChangeRegistrar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers alive until after the call, as in the constructor.
				global::System.GC.KeepAlive (oldState);
				global::System.GC.KeepAlive (newState);
			}
		}

	}
}
