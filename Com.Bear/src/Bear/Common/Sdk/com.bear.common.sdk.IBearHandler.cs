/*
 * Lets managed code drive a Java object that implements the com/bear/common/sdk/IBearHandler
 * interface, and lets Java call back into managed implementations of the same interface. Each
 * operation has three parts. A public instance method looks up a JNI method ID on first use and
 * invokes the Java method on the wrapped handle. A static n_ method is the entry point Java
 * reaches; it finds the managed peer and forwards the call. A Get...Handler method builds and
 * caches the delegate for that n_ method. The constructor checks the handle and keeps a global
 * reference to the object's class, which every method ID lookup needs and which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Sdk {
	/// <summary>
	/// Maps this type to the Java interface name. DoNotGenerateAcw means no Java callable wrapper
	/// is produced for this type; it is always built around a handle to an object that already
	/// exists in Java.
	/// </summary>
	[Register ("com/bear/common/sdk/IBearHandler", DoNotGenerateAcw=true)]
	internal class IBearHandlerInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Sdk.IBearHandler {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface class.
		/// Method IDs below are looked up against it, so calls reach that class's implementation.
		/// It is set in the constructor and released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base lookup with one typed to the interface. It returns the managed object
		/// already paired with handle, or makes one. The transfer argument decides whether that
		/// wrapper takes over the JNI reference.
		/// </summary>
		public static new global::Com.Bear.Common.Sdk.IBearHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (handle, transfer);
		}

		/// <summary>
		/// Called inside the constructor's base call, so it runs before the base class sees the
		/// handle. A handle whose object does not implement the interface is rejected here instead
		/// of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class held by _members. IsInstanceOf also accepts
			// objects whose class implements the interface through a superclass. The exception
			// message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.sdk.IBearHandler"));
			// The handle comes back unchanged, so the check can sit inline as the base-constructor
			// argument.
			return handle;
		}

		/// <summary>
		/// Releases the class reference this instance owns, then leaves release of the object
		/// handle to the base class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Skips the delete when the field is already zero, so a second Dispose does not free
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field is what makes that check work. ThresholdClass returns this field,
			// so it also reads zero once the object is disposed.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the argument to the base constructor, so an incompatible handle throws
		/// before the base class registers it. The class reference is only set up after the base
		/// has stored the handle, because it is read through Handle.
		/// </summary>
		public IBearHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// call frame. It cannot be kept in a field as it is.
			IntPtr local_ref =  JNIEnv.GetObjectClass(((global::Java.Lang.Object) this).Handle);
			// Promotes it to a global reference, which stays valid across calls and threads until
			// Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Frees the local reference right away. The global reference keeps the class alive on
			// its own, and this avoids filling the limited local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java's calls to cancelScreenshot. It is static, so one delegate serves
		/// every instance; it stays null until the handler below is first asked for it.
		/// </summary>
		static Delegate cb_cancelScreenshot;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one after that.
		/// JNINativeWrapper.CreateDelegate wraps n_CancelScreenshot so it can be used as a JNI
		/// native method.
		/// </summary>
		static Delegate GetCancelScreenshotHandler ()
		{
			if (cb_cancelScreenshot == null)
				cb_cancelScreenshot = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelScreenshot);
			return cb_cancelScreenshot;
		}

		/// <summary>
		/// Java calls this with its JNI environment pointer and a local handle to the object. The
		/// handle belongs to the calling JNI frame, so the lookup uses DoNotTransfer and takes no
		/// ownership. The call is then forwarded to the managed implementation.
		/// </summary>
		static void n_CancelScreenshot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelScreenshot ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, not statically. It is zero until the first call, and zero
		/// is the signal to look it up.
		/// </summary>
		IntPtr id_cancelScreenshot;
		/// <summary>
		/// Invokes cancelScreenshot on the wrapped Java object. The signature "()V" means no
		/// arguments and no result.
		/// </summary>
		public void CancelScreenshot ()
		{
			if (id_cancelScreenshot == IntPtr.Zero)
				id_cancelScreenshot = JNIEnv.GetMethodID (class_ref, "cancelScreenshot", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancelScreenshot);
		}

		/// <summary>
		/// Delegate cache for cleanArView. It follows the same lazy, static pattern as the
		/// cancelScreenshot delegate.
		/// </summary>
		static Delegate cb_cleanArView;
#pragma warning disable 0169
		static Delegate GetCleanArViewHandler ()
		{
			if (cb_cleanArView == null)
				cb_cleanArView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CleanArView);
			return cb_cleanArView;
		}

		/// <summary>
		/// Forwards Java's cleanArView call to the managed peer, without taking ownership of the
		/// incoming handle.
		/// </summary>
		static void n_CleanArView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CleanArView ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for cleanArView. It is resolved against class_ref on first use.
		/// </summary>
		IntPtr id_cleanArView;
		/// <summary>
		/// No arguments and no result, so the call goes out with no argument array.
		/// </summary>
		public void CleanArView ()
		{
			if (id_cleanArView == IntPtr.Zero)
				id_cleanArView = JNIEnv.GetMethodID (class_ref, "cleanArView", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cleanArView);
		}

		/// <summary>
		/// Delegate cache for cleanView. Nothing is built until the handler method is first called.
		/// </summary>
		static Delegate cb_cleanView;
#pragma warning disable 0169
		static Delegate GetCleanViewHandler ()
		{
			if (cb_cleanView == null)
				cb_cleanView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CleanView);
			return cb_cleanView;
		}

		/// <summary>
		/// Java entry for cleanView. It resolves the peer from the borrowed handle and calls
		/// CleanView on it.
		/// </summary>
		static void n_CleanView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CleanView ();
		}
#pragma warning restore 0169

		IntPtr id_cleanView;
		/// <summary>
		/// Calls the Java cleanView method. It looks up the ID only when id_cleanView is still
		/// zero.
		/// </summary>
		public void CleanView ()
		{
			if (id_cleanView == IntPtr.Zero)
				id_cleanView = JNIEnv.GetMethodID (class_ref, "cleanView", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cleanView);
		}

		/// <summary>
		/// Delegate cache for registerBearCallback. Its delegate type takes three pointers and
		/// returns bool, matching the one-argument boolean Java method.
		/// </summary>
		static Delegate cb_registerBearCallback_Lcom_bear_common_sdk_BearCallback_;
#pragma warning disable 0169
		static Delegate GetRegisterBearCallback_Lcom_bear_common_sdk_BearCallback_Handler ()
		{
			if (cb_registerBearCallback_Lcom_bear_common_sdk_BearCallback_ == null)
				cb_registerBearCallback_Lcom_bear_common_sdk_BearCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterBearCallback_Lcom_bear_common_sdk_BearCallback_);
			return cb_registerBearCallback_Lcom_bear_common_sdk_BearCallback_;
		}

		/// <summary>
		/// Two handles arrive from Java, and both are borrowed with DoNotTransfer. The managed
		/// RegisterBearCallback result goes back to Java as its boolean return value.
		/// </summary>
		static bool n_RegisterBearCallback_Lcom_bear_common_sdk_BearCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero callback handle gives a null managed callback, so the managed implementation
			// must accept null here.
			global::Com.Bear.Common.Sdk.IBearCallback __callback = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RegisterBearCallback (__callback);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_registerBearCallback_Lcom_bear_common_sdk_BearCallback_;
		/// <summary>
		/// The signature "(Lcom/bear/common/sdk/BearCallback;)Z" means one object argument and a
		/// boolean result. The method returns exactly what the Java implementation returns.
		/// </summary>
		public unsafe bool RegisterBearCallback (global::Com.Bear.Common.Sdk.IBearCallback callback)
		{
			if (id_registerBearCallback_Lcom_bear_common_sdk_BearCallback_ == IntPtr.Zero)
				id_registerBearCallback_Lcom_bear_common_sdk_BearCallback_ = JNIEnv.GetMethodID (class_ref, "registerBearCallback", "(Lcom/bear/common/sdk/BearCallback;)Z");
			// One-slot argument array on the stack. It only has to live for this call, because JNI
			// reads the arguments while the call runs.
			JValue* __args = stackalloc JValue [1];
			// A null callback goes across as a zero handle, which Java sees as null. Otherwise the
			// callback's existing Java handle is passed, without a new reference being created.
			__args [0] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_registerBearCallback_Lcom_bear_common_sdk_BearCallback_, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for startScan. It is shared by every instance of this type.
		/// </summary>
		static Delegate cb_startScan;
#pragma warning disable 0169
		static Delegate GetStartScanHandler ()
		{
			if (cb_startScan == null)
				cb_startScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartScan);
			return cb_startScan;
		}

		/// <summary>
		/// Java entry for startScan. It forwards to the managed StartScan with no arguments.
		/// </summary>
		static void n_StartScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartScan ();
		}
#pragma warning restore 0169

		IntPtr id_startScan;
		/// <summary>
		/// Calls the Java startScan method through the per-instance cached ID.
		/// </summary>
		public void StartScan ()
		{
			if (id_startScan == IntPtr.Zero)
				id_startScan = JNIEnv.GetMethodID (class_ref, "startScan", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startScan);
		}

		/// <summary>
		/// Delegate cache for stopScan. It is built lazily like the others.
		/// </summary>
		static Delegate cb_stopScan;
#pragma warning disable 0169
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Java entry for stopScan. It borrows the handle and forwards the call.
		/// </summary>
		static void n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopScan ();
		}
#pragma warning restore 0169

		IntPtr id_stopScan;
		/// <summary>
		/// Calls the Java stopScan method. It has no arguments and no result.
		/// </summary>
		public void StopScan ()
		{
			if (id_stopScan == IntPtr.Zero)
				id_stopScan = JNIEnv.GetMethodID (class_ref, "stopScan", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopScan);
		}

		/// <summary>
		/// Delegate cache for takeScreenshot. It takes one object argument and returns nothing.
		/// </summary>
		static Delegate cb_takeScreenshot_Lcom_bear_common_sdk_IBearHandler_ScreenshotCallback_;
#pragma warning disable 0169
		static Delegate GetTakeScreenshot_Lcom_bear_common_sdk_IBearHandler_ScreenshotCallback_Handler ()
		{
			if (cb_takeScreenshot_Lcom_bear_common_sdk_IBearHandler_ScreenshotCallback_ == null)
				cb_takeScreenshot_Lcom_bear_common_sdk_IBearHandler_ScreenshotCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TakeScreenshot_Lcom_bear_common_sdk_IBearHandler_ScreenshotCallback_);
			return cb_takeScreenshot_Lcom_bear_common_sdk_IBearHandler_ScreenshotCallback_;
		}

		static void n_TakeScreenshot_Lcom_bear_common_sdk_IBearHandler_ScreenshotCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The nested Java type IBearHandler$ScreenshotCallback maps to the managed
			// IBearHandlerScreenshotCallback. A zero handle gives null.
			global::Com.Bear.Common.Sdk.IBearHandlerScreenshotCallback __callback = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandlerScreenshotCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.TakeScreenshot (__callback);
		}
#pragma warning restore 0169

		IntPtr id_takeScreenshot_Lcom_bear_common_sdk_IBearHandler_ScreenshotCallback_;
		/// <summary>
		/// In the JNI signature the nested interface is written with '$'. The trailing V means the
		/// method returns nothing.
		/// </summary>
		public unsafe void TakeScreenshot (global::Com.Bear.Common.Sdk.IBearHandlerScreenshotCallback callback)
		{
			if (id_takeScreenshot_Lcom_bear_common_sdk_IBearHandler_ScreenshotCallback_ == IntPtr.Zero)
				id_takeScreenshot_Lcom_bear_common_sdk_IBearHandler_ScreenshotCallback_ = JNIEnv.GetMethodID (class_ref, "takeScreenshot", "(Lcom/bear/common/sdk/IBearHandler$ScreenshotCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes a zero handle, the same as in the other one-argument calls.
			__args [0] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_takeScreenshot_Lcom_bear_common_sdk_IBearHandler_ScreenshotCallback_, __args);
		}

		/// <summary>
		/// Delegate cache for triggerCameraFocus.
		/// </summary>
		static Delegate cb_triggerCameraFocus;
#pragma warning disable 0169
		static Delegate GetTriggerCameraFocusHandler ()
		{
			if (cb_triggerCameraFocus == null)
				cb_triggerCameraFocus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TriggerCameraFocus);
			return cb_triggerCameraFocus;
		}

		/// <summary>
		/// Java entry for triggerCameraFocus. It forwards to the managed peer.
		/// </summary>
		static void n_TriggerCameraFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TriggerCameraFocus ();
		}
#pragma warning restore 0169

		IntPtr id_triggerCameraFocus;
		/// <summary>
		/// Calls the Java triggerCameraFocus method through the cached method ID.
		/// </summary>
		public void TriggerCameraFocus ()
		{
			if (id_triggerCameraFocus == IntPtr.Zero)
				id_triggerCameraFocus = JNIEnv.GetMethodID (class_ref, "triggerCameraFocus", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_triggerCameraFocus);
		}

		/// <summary>
		/// Delegate cache for unregisterBearCallback. It has the same shape as the
		/// registerBearCallback delegate.
		/// </summary>
		static Delegate cb_unregisterBearCallback_Lcom_bear_common_sdk_BearCallback_;
#pragma warning disable 0169
		static Delegate GetUnregisterBearCallback_Lcom_bear_common_sdk_BearCallback_Handler ()
		{
			if (cb_unregisterBearCallback_Lcom_bear_common_sdk_BearCallback_ == null)
				cb_unregisterBearCallback_Lcom_bear_common_sdk_BearCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UnregisterBearCallback_Lcom_bear_common_sdk_BearCallback_);
			return cb_unregisterBearCallback_Lcom_bear_common_sdk_BearCallback_;
		}

		/// <summary>
		/// Borrows both handles and returns the managed UnregisterBearCallback result to Java.
		/// </summary>
		static bool n_UnregisterBearCallback_Lcom_bear_common_sdk_BearCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Sdk.IBearCallback __callback = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UnregisterBearCallback (__callback);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_unregisterBearCallback_Lcom_bear_common_sdk_BearCallback_;
		/// <summary>
		/// Mirrors RegisterBearCallback. It takes one BearCallback argument, and the Java method's
		/// boolean comes straight back.
		/// </summary>
		public unsafe bool UnregisterBearCallback (global::Com.Bear.Common.Sdk.IBearCallback callback)
		{
			if (id_unregisterBearCallback_Lcom_bear_common_sdk_BearCallback_ == IntPtr.Zero)
				id_unregisterBearCallback_Lcom_bear_common_sdk_BearCallback_ = JNIEnv.GetMethodID (class_ref, "unregisterBearCallback", "(Lcom/bear/common/sdk/BearCallback;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_unregisterBearCallback_Lcom_bear_common_sdk_BearCallback_, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the getter of FlashStatusObservingSubject. Its delegate returns a
		/// pointer because the value is an object.
		/// </summary>
		static Delegate cb_getFlashStatusObservingSubject;
#pragma warning disable 0169
		static Delegate GetGetFlashStatusObservingSubjectHandler ()
		{
			if (cb_getFlashStatusObservingSubject == null)
				cb_getFlashStatusObservingSubject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlashStatusObservingSubject);
			return cb_getFlashStatusObservingSubject;
		}

		/// <summary>
		/// Reads the property through the IFlashStatusHandler view of the peer. ToLocalJniHandle
		/// gives Java a new local reference to the subject, or zero when the property is null. The
		/// Java caller owns that reference after the return.
		/// </summary>
		static IntPtr n_GetFlashStatusObservingSubject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = ((global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler) __this).FlashStatusObservingSubject;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getFlashStatusObservingSubject;
		/// <summary>
		/// Calls the Java getter getFlashStatusObservingSubject. The local reference it returns is
		/// handed over with TransferLocalRef, so the wrapper owns and frees it. A null Java result
		/// gives null.
		/// </summary>
		public global::ReactiveX.Subjects.PublishSubject FlashStatusObservingSubject {
			get {
				if (id_getFlashStatusObservingSubject == IntPtr.Zero)
					id_getFlashStatusObservingSubject = JNIEnv.GetMethodID (class_ref, "getFlashStatusObservingSubject", "()Lio/reactivex/subjects/PublishSubject;");
				global::ReactiveX.Subjects.PublishSubject __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Subjects.PublishSubject> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getFlashStatusObservingSubject), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for the isFlashEnabled getter.
		/// </summary>
		static Delegate cb_isFlashEnabled;
#pragma warning disable 0169
		static Delegate GetIsFlashEnabledHandler ()
		{
			if (cb_isFlashEnabled == null)
				cb_isFlashEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFlashEnabled);
			return cb_isFlashEnabled;
		}

		/// <summary>
		/// A boolean crosses JNI as a plain value, so no reference handling is needed in either
		/// direction.
		/// </summary>
		static bool n_IsFlashEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler) __this).IsFlashEnabled;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isFlashEnabled;
		/// <summary>
		/// Calls the Java isFlashEnabled method. The signature "()Z" means no arguments and a
		/// boolean result.
		/// </summary>
		public bool IsFlashEnabled {
			get {
				if (id_isFlashEnabled == IntPtr.Zero)
					id_isFlashEnabled = JNIEnv.GetMethodID (class_ref, "isFlashEnabled", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isFlashEnabled);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for addFlashListener.
		/// </summary>
		static Delegate cb_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_;
#pragma warning disable 0169
		static Delegate GetAddFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_Handler ()
		{
			if (cb_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ == null)
				cb_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_);
			return cb_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_;
		}

		/// <summary>
		/// Borrows the listener handle, calls AddFlashListener through the IFlashStatusHandler
		/// view, and returns its boolean to Java.
		/// </summary>
		static bool n_AddFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener listener = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler) __this).AddFlashListener (listener);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_;
		/// <summary>
		/// Passes the listener's handle, or zero for null, and returns the Java method's boolean
		/// result.
		/// </summary>
		public unsafe bool AddFlashListener (global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener listener)
		{
			if (id_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ == IntPtr.Zero)
				id_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ = JNIEnv.GetMethodID (class_ref, "addFlashListener", "(Lcom/bear/common/sdk/listeners/flash/FlashStatusListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_addFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for disableFlash.
		/// </summary>
		static Delegate cb_disableFlash;
#pragma warning disable 0169
		static Delegate GetDisableFlashHandler ()
		{
			if (cb_disableFlash == null)
				cb_disableFlash = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableFlash);
			return cb_disableFlash;
		}

		/// <summary>
		/// Java entry for disableFlash. It is dispatched through the IFlashStatusHandler view of
		/// the peer.
		/// </summary>
		static void n_DisableFlash (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler) __this).DisableFlash ();
		}
#pragma warning restore 0169

		IntPtr id_disableFlash;
		/// <summary>
		/// Calls the Java disableFlash method with no arguments.
		/// </summary>
		public void DisableFlash ()
		{
			if (id_disableFlash == IntPtr.Zero)
				id_disableFlash = JNIEnv.GetMethodID (class_ref, "disableFlash", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_disableFlash);
		}

		/// <summary>
		/// Delegate cache for enableFlash.
		/// </summary>
		static Delegate cb_enableFlash;
#pragma warning disable 0169
		static Delegate GetEnableFlashHandler ()
		{
			if (cb_enableFlash == null)
				cb_enableFlash = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableFlash);
			return cb_enableFlash;
		}

		/// <summary>
		/// Java entry for enableFlash. It uses the same IFlashStatusHandler dispatch as
		/// disableFlash.
		/// </summary>
		static void n_EnableFlash (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler) __this).EnableFlash ();
		}
#pragma warning restore 0169

		IntPtr id_enableFlash;
		/// <summary>
		/// Calls the Java enableFlash method with no arguments.
		/// </summary>
		public void EnableFlash ()
		{
			if (id_enableFlash == IntPtr.Zero)
				id_enableFlash = JNIEnv.GetMethodID (class_ref, "enableFlash", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableFlash);
		}

		/// <summary>
		/// Delegate cache for removeFlashListener. It is the counterpart of the addFlashListener
		/// cache.
		/// </summary>
		static Delegate cb_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_;
#pragma warning disable 0169
		static Delegate GetRemoveFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_Handler ()
		{
			if (cb_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ == null)
				cb_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_);
			return cb_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_;
		}

		/// <summary>
		/// Borrows the listener handle, calls RemoveFlashListener, and returns its boolean to Java.
		/// </summary>
		static bool n_RemoveFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener listener = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandler) __this).RemoveFlashListener (listener);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_;
		/// <summary>
		/// Same argument handling as AddFlashListener. The boolean result is whatever the Java
		/// removeFlashListener returns.
		/// </summary>
		public unsafe bool RemoveFlashListener (global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener listener)
		{
			if (id_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ == IntPtr.Zero)
				id_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_ = JNIEnv.GetMethodID (class_ref, "removeFlashListener", "(Lcom/bear/common/sdk/listeners/flash/FlashStatusListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_removeFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the getter of ArStateObservingSubject.
		/// </summary>
		static Delegate cb_getArStateObservingSubject;
#pragma warning disable 0169
		static Delegate GetGetArStateObservingSubjectHandler ()
		{
			if (cb_getArStateObservingSubject == null)
				cb_getArStateObservingSubject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArStateObservingSubject);
			return cb_getArStateObservingSubject;
		}

		/// <summary>
		/// Reads the subject through the IArStateObserver view of the peer and hands Java a new
		/// local reference, or zero for null.
		/// </summary>
		static IntPtr n_GetArStateObservingSubject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = ((global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver) __this).ArStateObservingSubject;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getArStateObservingSubject;
		/// <summary>
		/// Calls the Java getArStateObservingSubject method. The wrapper takes ownership of the
		/// returned local reference.
		/// </summary>
		public global::ReactiveX.Subjects.PublishSubject ArStateObservingSubject {
			get {
				if (id_getArStateObservingSubject == IntPtr.Zero)
					id_getArStateObservingSubject = JNIEnv.GetMethodID (class_ref, "getArStateObservingSubject", "()Lio/reactivex/subjects/PublishSubject;");
				global::ReactiveX.Subjects.PublishSubject __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Subjects.PublishSubject> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getArStateObservingSubject), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for the getCurrentArState getter.
		/// </summary>
		static Delegate cb_getCurrentArState;
#pragma warning disable 0169
		static Delegate GetGetCurrentArStateHandler ()
		{
			if (cb_getCurrentArState == null)
				cb_getCurrentArState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentArState);
			return cb_getCurrentArState;
		}

		/// <summary>
		/// Returns the current state to Java as a new local reference made from the managed
		/// property value.
		/// </summary>
		static IntPtr n_GetCurrentArState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = ((global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver) __this).CurrentArState;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentArState;
		/// <summary>
		/// ArState crosses as a Java object reference, with signature
		/// "()Lcom/bear/common/sdk/listeners/scan/ArState;". It is wrapped with TransferLocalRef
		/// like the other object results.
		/// </summary>
		public global::Com.Bear.Common.Sdk.Listeners.Scan.ArState CurrentArState {
			get {
				if (id_getCurrentArState == IntPtr.Zero)
					id_getCurrentArState = JNIEnv.GetMethodID (class_ref, "getCurrentArState", "()Lcom/bear/common/sdk/listeners/scan/ArState;");
				global::Com.Bear.Common.Sdk.Listeners.Scan.ArState __ret = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentArState), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for addArStateListener.
		/// </summary>
		static Delegate cb_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_;
#pragma warning disable 0169
		static Delegate GetAddArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_Handler ()
		{
			if (cb_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ == null)
				cb_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_);
			return cb_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_;
		}

		/// <summary>
		/// Borrows the listener handle and calls AddArStateListener through the IArStateObserver
		/// view of the peer.
		/// </summary>
		static bool n_AddArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener listener = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver) __this).AddArStateListener (listener);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_;
		/// <summary>
		/// In the JNI signature the listener type is IArStateListener. A null listener goes across
		/// as a zero handle.
		/// </summary>
		public unsafe bool AddArStateListener (global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener listener)
		{
			if (id_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ == IntPtr.Zero)
				id_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ = JNIEnv.GetMethodID (class_ref, "addArStateListener", "(Lcom/bear/common/sdk/listeners/scan/IArStateListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for removeArStateListener.
		/// </summary>
		static Delegate cb_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_;
#pragma warning disable 0169
		static Delegate GetRemoveArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_Handler ()
		{
			if (cb_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ == null)
				cb_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_);
			return cb_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_;
		}

		/// <summary>
		/// Borrows the listener handle and returns the managed RemoveArStateListener result to
		/// Java.
		/// </summary>
		static bool n_RemoveArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Bear.Common.Sdk.IBearHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener listener = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver) __this).RemoveArStateListener (listener);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_;
		/// <summary>
		/// Counterpart of AddArStateListener. It uses the same single-slot argument array and a
		/// boolean result.
		/// </summary>
		public unsafe bool RemoveArStateListener (global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener listener)
		{
			if (id_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ == IntPtr.Zero)
				id_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ = JNIEnv.GetMethodID (class_ref, "removeArStateListener", "(Lcom/bear/common/sdk/listeners/scan/IArStateListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_, __args);
			return __rm;
		}

		/// <summary>
		/// Shared by every instance. It names the Java interface and ties it to this managed type,
		/// and it supplies the class used by Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/IBearHandler", typeof (IBearHandlerInvoker));

		/// <summary>
		/// Handle of the interface class itself, read only by Validate. Unlike class_ref it is not
		/// held per instance and Dispose does not release it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the shared member table. The attributes hide the property from the
		/// debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the wrapped object's runtime class rather than the interface class.
		/// It reads zero after Dispose.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is IBearHandlerInvoker.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
