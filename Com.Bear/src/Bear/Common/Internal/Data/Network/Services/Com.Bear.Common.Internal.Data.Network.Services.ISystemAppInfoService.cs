/*
 * Wraps a Java SystemAppInfoService object so managed code can call getSystemAppInfo, which takes
 * an int ID and a version string and returns a ReactiveX Single. It also forwards Java calls of
 * that method into managed implementations. Outbound calls convert the string to a Java local
 * reference, look up the method ID once against the cached runtime class, and free the string
 * after the call. Inbound calls borrow the Java string, call the managed method and return a local
 * reference to its result. The class reference is created in the constructor and released in
 * Dispose.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Com.Bear.Common.Internal.Data.Network.Services
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='SystemAppInfoService']"
	[Register ("com/bear/common/internal/data/network/services/SystemAppInfoService", DoNotGenerateAcw=true)]
	internal class ISystemAppInfoServiceInvoker : Java.Lang.Object, ISystemAppInfoService {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bear/common/internal/data/network/services/SystemAppInfoService", typeof (ISystemAppInfoServiceInvoker));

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
		/// Global reference to the runtime class of the wrapped object; getSystemAppInfo is
		/// resolved against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ISystemAppInfoService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISystemAppInfoService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Type check made before the base constructor adopts the handle; a mismatch throws
			// InvalidCastException naming both classes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						string.Format (
							"Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance(handle),
							"com.bear.common.internal.data.network.services.SystemAppInfoService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes it, so a repeated Dispose does nothing
			// to it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISystemAppInfoServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current JNI frame, so a global copy
			// is kept and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getSystemAppInfo_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSystemAppInfo_ILjava_lang_String_Handler ()
		{
			// Creates the delegate for the (int, String) signature once and keeps it in a shared
			// static field.
			if (cb_getSystemAppInfo_ILjava_lang_String_ == null)
				cb_getSystemAppInfo_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetSystemAppInfo_ILjava_lang_String_);
			return cb_getSystemAppInfo_ILjava_lang_String_;
		}

		static IntPtr n_GetSystemAppInfo_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int systemAppId, IntPtr native_configVersion)
		{
			// DoNotTransfer leaves both incoming references owned by the Java caller.
			ISystemAppInfoService __this = global::Java.Lang.Object.GetObject<ISystemAppInfoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? configVersion = JNIEnv.GetString (native_configVersion, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference to its underlying
			// object.
			var __ret = __this.GetSystemAppInfo (systemAppId, configVersion!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getSystemAppInfo_ILjava_lang_String_;
		public unsafe global::ReactiveX.Single? GetSystemAppInfo (int systemAppId, string? configVersion)
		{
			// The method ID is cached per instance after the first call, so later calls skip the
			// JNI lookup.
			if (id_getSystemAppInfo_ILjava_lang_String_ == IntPtr.Zero)
				id_getSystemAppInfo_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSystemAppInfo", "(ILjava/lang/String;)Lio/reactivex/Single;");
			// The version string becomes a local reference owned here and deleted once the call
			// returns.
			IntPtr native_configVersion = JNIEnv.NewString (configVersion);
			JValue* __args = stackalloc JValue [2];
			// Slot order follows the signature: the int ID first, then the string.
			__args [0] = new JValue (systemAppId);
			__args [1] = new JValue (native_configVersion);
			// The returned Single's local reference is handed to the wrapper through
			// TransferLocalRef.
			global::ReactiveX.Single? __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSystemAppInfo_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_configVersion);
			return __ret;
		}

	}
}
