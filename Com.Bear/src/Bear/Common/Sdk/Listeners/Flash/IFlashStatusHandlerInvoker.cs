/*
 * Wraps a Java object that implements the flash status handler interface so managed code can call
 * it through JNI. Construction checks the object's type, then keeps a global reference to its
 * runtime class. Every call looks up a method ID on that class the first time, caches it, and then
 * invokes the Java method on the wrapped handle. The static n_ methods run the other way: given a
 * Java this pointer, each finds the managed handler and forwards the call, and each Get...Handler
 * method builds and caches the delegate that wraps one of them. Dispose releases the class
 * reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Sdk.Listeners.Flash {

	/// <summary>
	/// <para>Wraps a Java implementation of the flash status handler interface. </para>
	/// </summary>
	/// <java-name>com/bear/common/sdk/listeners/flash/IFlashStatusHandler</java-name>
	[global::Android.Runtime.Register ("com/bear/common/sdk/listeners/flash/IFlashStatusHandler", DoNotGenerateAcw=true)]
	internal class IFlashStatusHandlerInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler {

		/// <summary>
		/// Describes the Java interface itself; java_class_ref, used by Validate, comes from it,
		/// while instance calls use class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/listeners/flash/IFlashStatusHandler", typeof (IFlashStatusHandlerInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor and cleared by Dispose; every method ID below is looked up on it.
		/// </summary>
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
			// Returns the concrete class of this instance rather than the interface class held by
			// _members.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// <para>Returns the managed handler for a Java handle. </para>
		/// </summary>
		public static new global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// interface raises InvalidCastException, naming the actual class, before any wrapper owns
		/// it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.sdk.listeners.flash.IFlashStatusHandler"));
			return handle;
		}

		/// <summary>
		/// Deleting only a non-zero reference and then zeroing the field means a second Dispose
		/// does not delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFlashStatusHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current JNI call;
			// promoting it to a global reference keeps it usable for later calls, and the local
			// one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getFlashStatusObservingSubject;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate wrapping n_GetFlashStatusObservingSubject on first request and
		/// returns the same cached delegate afterwards; the other Get...Handler methods below
		/// follow the same pattern.
		/// </summary>
		static Delegate GetGetFlashStatusObservingSubjectHandler ()
		{
			if (cb_getFlashStatusObservingSubject == null)
				cb_getFlashStatusObservingSubject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFlashStatusObservingSubject);
			return cb_getFlashStatusObservingSubject;
		}

		static IntPtr n_GetFlashStatusObservingSubject (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming this reference owned by the Java caller; it is
			// only used to locate the managed handler.
			global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed subject is handed back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.FlashStatusObservingSubject);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; the getter fills it on first use
		/// and reuses it after that. The other id_ fields work the same way.
		/// </summary>
		IntPtr id_getFlashStatusObservingSubject;
		/// <java-name>
		/// getFlashStatusObservingSubject
		/// </java-name>
		public unsafe global::ReactiveX.Subjects.PublishSubject FlashStatusObservingSubject {
			get {
				if (id_getFlashStatusObservingSubject == IntPtr.Zero)
					id_getFlashStatusObservingSubject = JNIEnv.GetMethodID (class_ref, "getFlashStatusObservingSubject", "()Lio/reactivex/subjects/PublishSubject;");
				// CallObjectMethod returns a local reference, and TransferLocalRef makes the
				// wrapper responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Subjects.PublishSubject> (JNIEnv.CallObjectMethod  (Handle, id_getFlashStatusObservingSubject), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isFlashEnabled;
#pragma warning disable 0169
		static Delegate GetIsFlashEnabledHandler ()
		{
			if (cb_isFlashEnabled == null)
				cb_isFlashEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFlashEnabled);
			return cb_isFlashEnabled;
		}

		static bool n_IsFlashEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFlashEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isFlashEnabled;
		/// <java-name>
		/// isFlashEnabled
		/// </java-name>
		public unsafe bool IsFlashEnabled {
			get {
				if (id_isFlashEnabled == IntPtr.Zero)
					id_isFlashEnabled = JNIEnv.GetMethodID (class_ref, "isFlashEnabled", "()Z");
				// The Java method's boolean result is returned unchanged.
				return JNIEnv.CallBooleanMethod (Handle, id_isFlashEnabled);
			}
		}

		static Delegate cb_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_;
#pragma warning disable 0169
		static Delegate GetAddFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_Handler ()
		{
			if (cb_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ == null)
				cb_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_);
			return cb_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_;
		}

		static bool n_AddFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener reference is also borrowed from Java with DoNotTransfer; the handler's
			// boolean result goes back to the Java caller.
			global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener listener = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			return __this.AddFlashListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_;
		/// <java-name>
		/// addFlashListener
		/// </java-name>
		public unsafe bool AddFlashListener (global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener listener)
		{
			if (id_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ == IntPtr.Zero)
				id_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ = JNIEnv.GetMethodID (class_ref, "addFlashListener", "(Lcom/bear/common/sdk/listeners/flash/FlashStatusListener;)Z");
			JValue *__args = stackalloc JValue [1];
			// JValue carries the listener's Java handle as the single argument matching the
			// (FlashStatusListener)Z signature.
			__args [0] = new JValue (listener);
			return JNIEnv.CallBooleanMethod (Handle, id_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_, __args);
		}

		static Delegate cb_disableFlash;
#pragma warning disable 0169
		static Delegate GetDisableFlashHandler ()
		{
			if (cb_disableFlash == null)
				cb_disableFlash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisableFlash);
			return cb_disableFlash;
		}

		static void n_DisableFlash (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisableFlash ();
		}
#pragma warning restore 0169

		IntPtr id_disableFlash;
		/// <java-name>
		/// disableFlash
		/// </java-name>
		public unsafe void DisableFlash ()
		{
			if (id_disableFlash == IntPtr.Zero)
				id_disableFlash = JNIEnv.GetMethodID (class_ref, "disableFlash", "()V");
			// Takes no arguments and returns nothing; the call only triggers disableFlash on the
			// wrapped Java object.
			JNIEnv.CallVoidMethod (Handle, id_disableFlash);
		}

		static Delegate cb_enableFlash;
#pragma warning disable 0169
		static Delegate GetEnableFlashHandler ()
		{
			if (cb_enableFlash == null)
				cb_enableFlash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnableFlash);
			return cb_enableFlash;
		}

		static void n_EnableFlash (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableFlash ();
		}
#pragma warning restore 0169

		IntPtr id_enableFlash;
		/// <java-name>
		/// enableFlash
		/// </java-name>
		public unsafe void EnableFlash ()
		{
			if (id_enableFlash == IntPtr.Zero)
				id_enableFlash = JNIEnv.GetMethodID (class_ref, "enableFlash", "()V");
			// Same shape as DisableFlash, calling enableFlash instead.
			JNIEnv.CallVoidMethod (Handle, id_enableFlash);
		}

		static Delegate cb_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_;
#pragma warning disable 0169
		static Delegate GetRemoveFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_Handler ()
		{
			if (cb_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ == null)
				cb_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_);
			return cb_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_;
		}

		static bool n_RemoveFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener listener = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Mirrors the add callback: both references are borrowed, and the managed handler's
			// boolean is returned to Java.
			return __this.RemoveFlashListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_;
		/// <java-name>
		/// removeFlashListener
		/// </java-name>
		public unsafe bool RemoveFlashListener (global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener listener)
		{
			if (id_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ == IntPtr.Zero)
				id_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ = JNIEnv.GetMethodID (class_ref, "removeFlashListener", "(Lcom/bear/common/sdk/listeners/flash/FlashStatusListener;)Z");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			// Passes the listener handle exactly as AddFlashListener does and returns the Java
			// method's boolean result.
			return JNIEnv.CallBooleanMethod (Handle, id_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_, __args);
		}

	}

}
