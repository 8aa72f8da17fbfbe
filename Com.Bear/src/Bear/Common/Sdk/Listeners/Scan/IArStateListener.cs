/*
 * Binds the Java listener interface for AR state changes in both directions. IArStateListener is
 * what C# code implements or receives. When Java hands over an object implementing it that has no
 * managed peer, the runtime wraps it in IArStateListenerInvoker, which is named in the interface's
 * Register attribute. Calls from C# on such a wrapper go through OnArStateChanged to the Java
 * method. A Java call into a managed implementation enters through the connector delegate and the
 * static n_ method, which rebuilds managed wrappers and dispatches to the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Sdk.Listeners.Scan
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/interface[@name='IArStateListener']"
	[Register ("com/bear/common/sdk/listeners/scan/IArStateListener", "", "Com.Bear.Common.Sdk.Listeners.Scan.IArStateListenerInvoker")]
	public partial interface IArStateListener : IJavaObject {

		/// <summary>
		/// Gives both the previous and the new state, so a listener can react to specific transitions
		/// without storing the old state itself.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/interface[@name='IArStateListener']/method[@name='onArStateChanged' and count(parameter)=2 and parameter[1][@type='com.bear.common.sdk.listeners.scan.ArState'] and parameter[2][@type='com.bear.common.sdk.listeners.scan.ArState']]"
		[Register ("onArStateChanged", "(Lcom/bear/common/sdk/listeners/scan/ArState;Lcom/bear/common/sdk/listeners/scan/ArState;)V", "GetOnArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_Handler:Com.Bear.Common.Sdk.Listeners.Scan.IArStateListenerInvoker, JalriNor.Binding.Android2")]
		void OnArStateChanged (global::Com.Bear.Common.Sdk.Listeners.Scan.ArState oldState, global::Com.Bear.Common.Sdk.Listeners.Scan.ArState newState);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/interface[@name='IArStateListener']"
	[global::Android.Runtime.Register ("com/bear/common/sdk/listeners/scan/IArStateListener", DoNotGenerateAcw=true)]
	internal class IArStateListenerInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener {
		/// <summary>
		/// Peer descriptor for the interface type; its class handle is what Validate checks
		/// incoming references against, while method lookups use the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/listeners/scan/IArStateListener", typeof (IArStateListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's runtime class, not the interface, as the threshold class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, set in the
		/// constructor, released in Dispose and used for method ID lookups.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle through the runtime's object lookup.
		/// </summary>
		public static global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A reference whose object does not
		/// implement the Java interface is rejected with an InvalidCastException naming its actual
		/// class, instead of failing on the first call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.sdk.listeners.scan.IArStateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference and zeroes the field, so disposing twice does not
			// delete the same reference again; base disposal runs afterwards.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IArStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference usable on later calls, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached connector delegate, created once on first request and reused on every later
		/// request.
		/// </summary>
		static Delegate cb_onArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the interface method's Register attribute; the runtime calls it to
		/// get the delegate bound as the native implementation of onArStateChanged for managed
		/// implementations.
		/// </summary>
		static Delegate GetOnArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_Handler ()
		{
			if (cb_onArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_ == null)
				cb_onArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_);
			return cb_onArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_;
		}

		static void n_OnArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldState, IntPtr native_newState)
		{
			// DoNotTransfer because these references belong to the calling JNI frame, so the
			// wrappers must not release them.
			global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Sdk.Listeners.Scan.ArState oldState = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (native_oldState, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Sdk.Listeners.Scan.ArState newState = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (native_newState, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so whichever managed class implements
			// IArStateListener receives the call.
			__this.OnArStateChanged (oldState, newState);
		}
#pragma warning restore 0169

		IntPtr id_onArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_;
		public unsafe void OnArStateChanged (global::Com.Bear.Common.Sdk.Listeners.Scan.ArState oldState, global::Com.Bear.Common.Sdk.Listeners.Scan.ArState newState)
		{
			// The method ID is looked up on the object's own class on the first call and cached in
			// the instance, so later calls skip the lookup.
			if (id_onArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_ == IntPtr.Zero)
			    id_onArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_ = JNIEnv.GetMethodID (class_ref, "onArStateChanged", "(Lcom/bear/common/sdk/listeners/scan/ArState;Lcom/bear/common/sdk/listeners/scan/ArState;)V");
			JValue* __args = stackalloc JValue [2];
			// Null states are sent as null Java references.
			__args [0] = new JValue (oldState == null ? IntPtr.Zero : ((global::Java.Lang.Object) oldState).Handle);
			__args [1] = new JValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
			// Virtual JNI call, so the Java object's own implementation of onArStateChanged runs.
			JNIEnv.CallVoidMethod  (Handle, id_onArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_, __args);
		}

	}
}
