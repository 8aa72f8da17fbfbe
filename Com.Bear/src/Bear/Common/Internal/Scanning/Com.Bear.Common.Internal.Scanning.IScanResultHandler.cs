/*
 * Wraps a Java object that implements the scan result handler interface, in both directions:
 * managed calls go out to Java, and Java calls come into a managed implementation. The setup
 * matches the OCR handler wrapper. The constructor validates the handle and keeps a global
 * reference to the runtime class, each outgoing member resolves and caches its method ID on first
 * use, and static n_ entry points forward Java calls to the managed peer. Most members are void
 * notifications with no arguments or a single primitive argument. The ones to change with care are
 * those that return or receive Java objects or lists, because each of them has to manage JNI
 * reference ownership explicitly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Bear.Common.Internal.Scanning {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IScanResultHandler']"
	[Register ("com/bear/common/internal/scanning/IScanResultHandler", DoNotGenerateAcw=true)]
	internal class IScanResultHandlerInvoker : Java.Lang.Object, IScanResultHandler {
		/// <summary>
		/// Peer data shared by every instance; java_class_ref reads the interface class from it so
		/// Validate can run an instanceof check.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/scanning/IScanResultHandler", typeof (IScanResultHandlerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// deleted in Dispose; all GetMethodID calls here use it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IScanResultHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IScanResultHandler> (handle, transfer);
		}

		/// <summary>
		/// Called in the base constructor argument list, so an object that does not implement the
		/// interface is rejected with InvalidCastException before the class reference is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.scanning.IScanResultHandler"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference first and zeroes the field, which makes a repeated
		/// Dispose a no-op for this reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScanResultHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global reference that
			// lasts as long as this wrapper, then deleted right away so it does not take up space
			// in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getArStateHandler;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily and caches it in a static field, so every instance shares
		/// one delegate for this callback.
		/// </summary>
		static Delegate GetGetArStateHandlerHandler ()
		{
			if (cb_getArStateHandler == null)
				cb_getArStateHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArStateHandler);
			return cb_getArStateHandler;
		}

		static IntPtr n_GetArStateHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Bear.Common.Internal.Scanning.IScanResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference from the managed result, and JNI
			// hands that reference back to the Java caller as the return value.
			return JNIEnv.ToLocalJniHandle (__this.ArStateHandler);
		}
#pragma warning restore 0169

		IntPtr id_getArStateHandler;
		public Com.Bear.Common.Internal.Scanning.IArStateHandler ArStateHandler {
			get {
				if (id_getArStateHandler == IntPtr.Zero)
					id_getArStateHandler = JNIEnv.GetMethodID (class_ref, "getArStateHandler", "()Lcom/bear/common/internal/scanning/IArStateHandler;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands ownership of
				// it to the resulting wrapper, so no separate DeleteLocalRef is needed here.
				return GetObject<Com.Bear.Common.Internal.Scanning.IArStateHandler> (JNIEnv.CallObjectMethod (Handle, id_getArStateHandler), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getScanStatusListeners;
#pragma warning disable 0169
		static Delegate GetGetScanStatusListenersHandler ()
		{
			if (cb_getScanStatusListeners == null)
				cb_getScanStatusListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScanStatusListeners);
			return cb_getScanStatusListeners;
		}

		static IntPtr n_GetScanStatusListeners (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Bear.Common.Internal.Scanning.IScanResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList into a java.util.List local reference, and that reference
			// becomes the value returned to Java.
			return Android.Runtime.JavaList.ToLocalJniHandle (__this.ScanStatusListeners);
		}
#pragma warning restore 0169

		IntPtr id_getScanStatusListeners;
		public System.Collections.IList ScanStatusListeners {
			get {
				if (id_getScanStatusListeners == IntPtr.Zero)
					id_getScanStatusListeners = JNIEnv.GetMethodID (class_ref, "getScanStatusListeners", "()Ljava/util/List;");
				// The returned java.util.List handle is wrapped as a non-generic IList, and the
				// wrapper takes ownership of the local reference.
				return Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getScanStatusListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_onArViewInitialized;
#pragma warning disable 0169
		static Delegate GetOnArViewInitializedHandler ()
		{
			if (cb_onArViewInitialized == null)
				cb_onArViewInitialized = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnArViewInitialized);
			return cb_onArViewInitialized;
		}

		static void n_OnArViewInitialized (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Bear.Common.Internal.Scanning.IScanResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnArViewInitialized ();
		}
#pragma warning restore 0169

		IntPtr id_onArViewInitialized;
		public void OnArViewInitialized ()
		{
			if (id_onArViewInitialized == IntPtr.Zero)
				id_onArViewInitialized = JNIEnv.GetMethodID (class_ref, "onArViewInitialized", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onArViewInitialized);
		}

		static Delegate cb_onAssetClicked_I;
#pragma warning disable 0169
		static Delegate GetOnAssetClicked_IHandler ()
		{
			if (cb_onAssetClicked_I == null)
				cb_onAssetClicked_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAssetClicked_I);
			return cb_onAssetClicked_I;
		}

		/// <summary>
		/// The int id comes in as a JNI int and needs no wrapping; only the this pointer is looked
		/// up.
		/// </summary>
		static void n_OnAssetClicked_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			var __this = GetObject<Com.Bear.Common.Internal.Scanning.IScanResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAssetClicked (id);
		}
#pragma warning restore 0169

		IntPtr id_onAssetClicked_I;
		public void OnAssetClicked (int id)
		{
			if (id_onAssetClicked_I == IntPtr.Zero)
				id_onAssetClicked_I = JNIEnv.GetMethodID (class_ref, "onAssetClicked", "(I)V");
			// "(I)V" is a single int argument returning void; the id is passed as it is in one
			// JValue.
			JNIEnv.CallVoidMethod (Handle, id_onAssetClicked_I, new JValue (id));
		}

		static Delegate cb_onError_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onError_Ljava_lang_Throwable_ == null)
				cb_onError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Throwable_);
			return cb_onError_Ljava_lang_Throwable_;
		}

		static void n_OnError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = GetObject<Com.Bear.Common.Internal.Scanning.IScanResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Throwable is wrapped with DoNotTransfer, because the Java caller still owns the
			// error reference during the callback.
			var error = GetObject<Java.Lang.Throwable> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnError (error);
		}
#pragma warning restore 0169

		IntPtr id_onError_Ljava_lang_Throwable_;
		public void OnError (Java.Lang.Throwable error)
		{
			if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
			JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, new JValue (error));
		}

		static Delegate cb_onMarkerNotRecognized;
#pragma warning disable 0169
		static Delegate GetOnMarkerNotRecognizedHandler ()
		{
			if (cb_onMarkerNotRecognized == null)
				cb_onMarkerNotRecognized = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMarkerNotRecognized);
			return cb_onMarkerNotRecognized;
		}

		static void n_OnMarkerNotRecognized (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Bear.Common.Internal.Scanning.IScanResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMarkerNotRecognized ();
		}
#pragma warning restore 0169

		IntPtr id_onMarkerNotRecognized;
		public void OnMarkerNotRecognized ()
		{
			if (id_onMarkerNotRecognized == IntPtr.Zero)
				id_onMarkerNotRecognized = JNIEnv.GetMethodID (class_ref, "onMarkerNotRecognized", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMarkerNotRecognized);
		}

		static Delegate cb_onMarkerRecognized_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnMarkerRecognized_ILjava_util_List_Handler ()
		{
			if (cb_onMarkerRecognized_ILjava_util_List_ == null)
				cb_onMarkerRecognized_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnMarkerRecognized_ILjava_util_List_);
			return cb_onMarkerRecognized_ILjava_util_List_;
		}

		static void n_OnMarkerRecognized_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int markerId, IntPtr native_assetsId)
		{
			var __this = GetObject<Com.Bear.Common.Internal.Scanning.IScanResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.List is wrapped as a list of Java Integer objects without
			// taking ownership, since Java keeps the reference.
			var assetsId = Android.Runtime.JavaList<Java.Lang.Integer>.FromJniHandle (native_assetsId, JniHandleOwnership.DoNotTransfer);
			__this.OnMarkerRecognized (markerId, assetsId);
		}
#pragma warning restore 0169

		IntPtr id_onMarkerRecognized_ILjava_util_List_;
		public void OnMarkerRecognized (int markerId, System.Collections.Generic.IList<Java.Lang.Integer> assetsId)
		{
			if (id_onMarkerRecognized_ILjava_util_List_ == IntPtr.Zero)
				id_onMarkerRecognized_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onMarkerRecognized", "(ILjava/util/List;)V");
			// The managed list becomes a new local Java list reference. It has to stay valid for
			// the whole CallVoidMethod and is deleted only afterwards. For example, markerId 5
			// with assets [1, 2] is sent as the int 5 plus one List handle, and that handle is
			// then freed.
			IntPtr native_assetsId = Android.Runtime.JavaList<Java.Lang.Integer>.ToLocalJniHandle (assetsId);
			JNIEnv.CallVoidMethod (Handle, id_onMarkerRecognized_ILjava_util_List_, new JValue (markerId), new JValue (native_assetsId));
			JNIEnv.DeleteLocalRef (native_assetsId);
		}

		static Delegate cb_onMarkerWithUnsupportedAsset;
#pragma warning disable 0169
		static Delegate GetOnMarkerWithUnsupportedAssetHandler ()
		{
			if (cb_onMarkerWithUnsupportedAsset == null)
				cb_onMarkerWithUnsupportedAsset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMarkerWithUnsupportedAsset);
			return cb_onMarkerWithUnsupportedAsset;
		}

		static void n_OnMarkerWithUnsupportedAsset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Bear.Common.Internal.Scanning.IScanResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMarkerWithUnsupportedAsset ();
		}
#pragma warning restore 0169

		IntPtr id_onMarkerWithUnsupportedAsset;
		public void OnMarkerWithUnsupportedAsset ()
		{
			if (id_onMarkerWithUnsupportedAsset == IntPtr.Zero)
				id_onMarkerWithUnsupportedAsset = JNIEnv.GetMethodID (class_ref, "onMarkerWithUnsupportedAsset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMarkerWithUnsupportedAsset);
		}

		static Delegate cb_onReachabilityStatusChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnReachabilityStatusChanged_ZHandler ()
		{
			if (cb_onReachabilityStatusChanged_Z == null)
				cb_onReachabilityStatusChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnReachabilityStatusChanged_Z);
			return cb_onReachabilityStatusChanged_Z;
		}

		/// <summary>
		/// The JNI boolean comes in already marshalled to a managed bool and is forwarded
		/// unchanged.
		/// </summary>
		static void n_OnReachabilityStatusChanged_Z (IntPtr jnienv, IntPtr native__this, bool reachable)
		{
			var __this = GetObject<Com.Bear.Common.Internal.Scanning.IScanResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReachabilityStatusChanged (reachable);
		}
#pragma warning restore 0169

		IntPtr id_onReachabilityStatusChanged_Z;
		public void OnReachabilityStatusChanged (bool reachable)
		{
			// "(Z)V" takes one boolean and returns void, so the bool is passed in a single JValue.
			if (id_onReachabilityStatusChanged_Z == IntPtr.Zero)
				id_onReachabilityStatusChanged_Z = JNIEnv.GetMethodID (class_ref, "onReachabilityStatusChanged", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_onReachabilityStatusChanged_Z, new JValue (reachable));
		}

	}
}
