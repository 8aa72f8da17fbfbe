/*
 * Wraps a Java object that implements the status listener interface so managed code can notify it
 * through JNI, and provides the reverse path for Java to reach a managed listener. Construction
 * checks the object's type and holds a global reference to its runtime class. OnStatusChanged
 * looks up its method ID on that class once and then calls it with the status. n_OnStatusChanged,
 * reached through the cached delegate, turns Java references back into managed objects and
 * forwards the call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Sdk.Listeners.Flash {

	/// <summary>
	/// <para>Wraps a Java implementation of the flash/torch status listener interface.</para>
	/// </summary>
	/// <java-name>com/bear/common/sdk/listeners/flash/FlashStatusListener</java-name>
	[global::Android.Runtime.Register ("com/bear/common/sdk/listeners/flash/FlashStatusListener", DoNotGenerateAcw=true)]
	internal class IFlashStatusListenerInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener {

		/// <summary>
		/// Represents the Java interface; Validate checks incoming handles against its class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/listeners/flash/FlashStatusListener", typeof (IFlashStatusListenerInvoker));

		IntPtr class_ref;
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// <para>Returns the managed flash status listener for a Java handle.</para>
		/// </summary>
		public static new global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the interface with InvalidCastException
		/// before the base constructor takes ownership.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.sdk.listeners.flash.FlashStatusListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a repeated Dispose from deleting the global
		/// reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFlashStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The class reference is promoted to global so it stays valid after this call, and the
			// temporary local reference is released.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onStatusChanged_Lcom_bear_common_sdk_listeners_flash_FlashStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate wrapping n_OnStatusChanged once and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetOnStatusChanged_Lcom_bear_common_sdk_listeners_flash_FlashStatus_Handler ()
		{
			if (cb_onStatusChanged_Lcom_bear_common_sdk_listeners_flash_FlashStatus_ == null)
				cb_onStatusChanged_Lcom_bear_common_sdk_listeners_flash_FlashStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStatusChanged_Lcom_bear_common_sdk_listeners_flash_FlashStatus_);
			return cb_onStatusChanged_Lcom_bear_common_sdk_listeners_flash_FlashStatus_;
		}

		static void n_OnStatusChanged_Lcom_bear_common_sdk_listeners_flash_FlashStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
		{
			global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both the listener and the status enum are borrowed with DoNotTransfer, so the Java
			// caller keeps ownership of its references.
			global::Com.Bear.Common.Sdk.Listeners.Flash.FlashStatus status = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.FlashStatus> (native_status, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStatusChanged (status);
		}
#pragma warning restore 0169

		IntPtr id_onStatusChanged_Lcom_bear_common_sdk_listeners_flash_FlashStatus_;
		/// <java-name>
		/// onStatusChanged
		/// </java-name>
		public unsafe void OnStatusChanged (global::Com.Bear.Common.Sdk.Listeners.Flash.FlashStatus status)
		{
			// The method ID is looked up on the concrete class on the first call; zero means it
			// has not been resolved yet.
			if (id_onStatusChanged_Lcom_bear_common_sdk_listeners_flash_FlashStatus_ == IntPtr.Zero)
				id_onStatusChanged_Lcom_bear_common_sdk_listeners_flash_FlashStatus_ = JNIEnv.GetMethodID (class_ref, "onStatusChanged", "(Lcom/bear/common/sdk/listeners/flash/FlashStatus;)V");
			JValue *__args = stackalloc JValue [1];
			// The status travels as its Java handle, the single argument matching the
			// (FlashStatus)V signature.
			__args [0] = new JValue (status);
			JNIEnv.CallVoidMethod (Handle, id_onStatusChanged_Lcom_bear_common_sdk_listeners_flash_FlashStatus_, __args);
		}

	}

}
