/*
 * Lets managed code call a Java provider's getEncryptedConfigFromRest, passing a config version
 * string and receiving an RxJava Single. It also lets Java reach a managed implementation of the
 * same method. The constructor validates the handle and caches the runtime class as a global
 * reference. The method lookup uses that reference on the first call, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Bear.Common.Internal.Data.Providers.Abs
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.providers.abs']/interface[@name='ISystemAppInfoProvider']"
	[Register("com/bear/common/internal/data/providers/abs/ISystemAppInfoProvider", DoNotGenerateAcw=true)]
	internal class ISystemAppInfoProviderInvoker : Java.Lang.Object, ISystemAppInfoProvider {
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ISystemAppInfoProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISystemAppInfoProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not an ISystemAppInfoProvider instance is rejected here, before
			// base construction.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.data.providers.abs.ISystemAppInfoProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/providers/abs/ISystemAppInfoProvider", typeof (ISystemAppInfoProviderInvoker));

		public ISystemAppInfoProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getEncryptedConfigFromRest_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Static cache: the delegate that wraps n_GetEncryptedConfigFromRest_Ljava_lang_String_ is
		/// created on the first request and reused afterwards.
		/// </summary>
		static Delegate GetGetEncryptedConfigFromRest_Ljava_lang_String_Handler ()
		{
			if (cb_getEncryptedConfigFromRest_Ljava_lang_String_ == null)
				cb_getEncryptedConfigFromRest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetEncryptedConfigFromRest_Ljava_lang_String_);
			return cb_getEncryptedConfigFromRest_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. The managed object and the configVersion string are obtained
		/// without taking ownership of the caller's references, and the result is returned as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetEncryptedConfigFromRest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configVersion)
		{
			global::Com.Bear.Common.Internal.Data.Providers.Abs.ISystemAppInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Providers.Abs.ISystemAppInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? configVersion = JNIEnv.GetString (native_configVersion, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetEncryptedConfigFromRest (configVersion));
		}
#pragma warning restore 0169

		IntPtr id_getEncryptedConfigFromRest_Ljava_lang_String_;
		public unsafe global::ReactiveX.Single GetEncryptedConfigFromRest (string? configVersion)
		{
			// The signature (Ljava/lang/String;)Lio/reactivex/Single; means one String in and a
			// Single out. The ID is cached in an instance field after the first lookup.
			if (id_getEncryptedConfigFromRest_Ljava_lang_String_ == IntPtr.Zero)
				id_getEncryptedConfigFromRest_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getEncryptedConfigFromRest", "(Ljava/lang/String;)Lio/reactivex/Single;");
			IntPtr native_configVersion = JNIEnv.NewString (configVersion);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_configVersion);
			// CallObjectMethod yields a local reference, which the Single wrapper takes over
			// through TransferLocalRef.
			global::ReactiveX.Single __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getEncryptedConfigFromRest_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The temporary Java string is released only after the call returns, because Java
			// reads it during the call.
			JNIEnv.DeleteLocalRef (native_configVersion);
			return __ret;
		}
	}
}
