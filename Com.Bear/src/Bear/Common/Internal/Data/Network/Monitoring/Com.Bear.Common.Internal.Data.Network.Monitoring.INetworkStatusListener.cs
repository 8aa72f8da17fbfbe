/*
 * Wraps a Java object that implements the NetworkStatusListener interface so managed code can call
 * it, and carries calls made from Java into managed listener implementations. The constructor
 * checks the handle's type, then keeps a global reference to the object's runtime class, and
 * method IDs are looked up against that class on first use. In the other direction, the handler
 * getter supplies the delegate through which Java reaches n_OnStatusChanged, which turns the raw
 * handles into managed peers before forwarding. Dispose releases the cached class reference before
 * the base disposal runs.
 */
using System;

using Android.Runtime;

namespace Com.Bear.Common.Internal.Data.Network.Monitoring
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.monitoring']/interface[@name='NetworkStatusListener']"
	[Register ("com/bear/common/internal/data/network/monitoring/NetworkStatusListener", DoNotGenerateAcw=true)]
	internal class INetworkStatusListenerInvoker : Java.Lang.Object, INetworkStatusListener {
		/// <summary>
		/// Member table keyed by the Java interface name; java_class_ref resolves to the interface
		/// class, which Validate uses for its instance check.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bear/common/internal/data/network/monitoring/NetworkStatusListener", typeof (INetworkStatusListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not the interface;
		/// ThresholdClass returns it and the method ID lookup uses it. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static INetworkStatusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INetworkStatusListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor adopts the handle, so an object that does
			// not implement the interface throws InvalidCastException naming both classes and
			// never becomes a peer.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						string.Format (
							"Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance(handle),
							"com.bear.common.internal.data.network.monitoring.NetworkStatusListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted once and then zeroed, so a repeated Dispose skips the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame;
			// it is promoted to a global reference for the object's lifetime, then the local one
			// is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onStatusChanged_Lcom_bear_common_internal_data_network_monitoring_NetworkStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate on the first request and keeps it in a static field, so
		/// later requests reuse it.
		/// </summary>
		static Delegate GetOnStatusChanged_Lcom_bear_common_internal_data_network_monitoring_NetworkStatus_Handler ()
		{
			if (cb_onStatusChanged_Lcom_bear_common_internal_data_network_monitoring_NetworkStatus_ == null)
				cb_onStatusChanged_Lcom_bear_common_internal_data_network_monitoring_NetworkStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStatusChanged_Lcom_bear_common_internal_data_network_monitoring_NetworkStatus_);
			return cb_onStatusChanged_Lcom_bear_common_internal_data_network_monitoring_NetworkStatus_;
		}

		static void n_OnStatusChanged_Lcom_bear_common_internal_data_network_monitoring_NetworkStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
		{
			// Both incoming handles are borrowed (DoNotTransfer), so neither reference is deleted
			// here and ownership stays with the Java caller.
			INetworkStatusListener __this = global::Java.Lang.Object.GetObject<INetworkStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			NetworkStatus? status = global::Java.Lang.Object.GetObject<NetworkStatus> (native_status, JniHandleOwnership.DoNotTransfer);
			__this.OnStatusChanged (status);
		}
#pragma warning restore 0169

		IntPtr id_onStatusChanged_Lcom_bear_common_internal_data_network_monitoring_NetworkStatus_;
		public unsafe void OnStatusChanged (NetworkStatus? status)
		{
			// The method ID is looked up once per instance against class_ref and cached in the
			// field above; the signature string must match the Java method exactly.
			if (id_onStatusChanged_Lcom_bear_common_internal_data_network_monitoring_NetworkStatus_ == IntPtr.Zero)
				id_onStatusChanged_Lcom_bear_common_internal_data_network_monitoring_NetworkStatus_ = JNIEnv.GetMethodID (class_ref, "onStatusChanged", "(Lcom/bear/common/internal/data/network/monitoring/NetworkStatus;)V");
			JValue* __args = stackalloc JValue [1];
			// A null status is sent to Java as a null reference (IntPtr.Zero); otherwise the enum
			// peer's existing handle is passed without creating a new reference.
			__args [0] = new JValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStatusChanged_Lcom_bear_common_internal_data_network_monitoring_NetworkStatus_, __args);
		}

	}
}
