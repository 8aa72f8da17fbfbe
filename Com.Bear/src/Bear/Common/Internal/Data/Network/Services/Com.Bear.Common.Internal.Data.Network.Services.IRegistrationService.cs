/*
 * Wraps a Java RegistrationService object so managed code can call its reg method and receive the
 * resulting ReactiveX Single, and carries Java calls of reg into managed implementations. On the
 * outbound path, the six strings become Java local references and are packed with the two ints
 * into an eight-slot argument array in signature order. The call goes through a method ID cached
 * on first use, and the strings are freed afterwards. On the inbound path, each Java string is
 * read without taking ownership, the managed Reg is called, and a new local reference to its
 * result is returned. The constructor and Dispose manage the global class reference that method
 * lookup depends on.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Com.Bear.Common.Internal.Data.Network.Services
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='RegistrationService']"
	[Register ("com/bear/common/internal/data/network/services/RegistrationService", DoNotGenerateAcw=true)]
	internal class IRegistrationServiceInvoker : Java.Lang.Object, IRegistrationService {
		/// <summary>
		/// Member table keyed by the interface name; java_class_ref, taken from it, is the
		/// interface class that Validate checks handles against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bear/common/internal/data/network/services/RegistrationService", typeof (IRegistrationServiceInvoker));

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
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// used for GetMethodID; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IRegistrationService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRegistrationService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not a RegistrationService before the base
			// constructor adopts it; the message names the actual class and the expected
			// interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						string.Format (
							"Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance(handle),
							"com.bear.common.internal.data.network.services.RegistrationService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class reference held since construction and zeroes it, so a second Dispose
			// skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRegistrationServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the local class reference to a global one so it outlives this JNI frame,
			// then deletes the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_reg_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReg_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Builds the marshalling delegate for the eight-argument signature on the first
			// request and keeps it in a static field shared by all instances.
			if (cb_reg_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_reg_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILILLLL_L) n_Reg_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_reg_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_Reg_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apnToken, int platform, IntPtr native_UDID, int systemApp, IntPtr native_appVersion, IntPtr native_osVersion, IntPtr native_model, IntPtr native_adId)
		{
			// All native arguments are borrowed: DoNotTransfer leaves the JNI references owned by
			// the Java caller, so none are deleted here.
			IRegistrationService __this = global::Java.Lang.Object.GetObject<IRegistrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? apnToken = JNIEnv.GetString (native_apnToken, JniHandleOwnership.DoNotTransfer);
			string? UDID = JNIEnv.GetString (native_UDID, JniHandleOwnership.DoNotTransfer);
			string? appVersion = JNIEnv.GetString (native_appVersion, JniHandleOwnership.DoNotTransfer);
			string? osVersion = JNIEnv.GetString (native_osVersion, JniHandleOwnership.DoNotTransfer);
			string? model = JNIEnv.GetString (native_model, JniHandleOwnership.DoNotTransfer);
			string? adId = JNIEnv.GetString (native_adId, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators perform no check; whatever GetString produced for each
			// string is passed to Reg as is.
			var __ret = __this.Reg (apnToken!, platform, UDID!, systemApp, appVersion!, osVersion!, model!, adId!);
			// Hands back a new local reference to the Java object behind the managed Single, which
			// the Java caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_reg_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe global::ReactiveX.Single? Reg (string? apnToken, int platform, string? UDID, int systemApp, string? appVersion, string? osVersion, string? model, string? adId)
		{
			// Looked up once per instance and cached. The signature places the ints after the
			// first and second strings, and it must match the Java method exactly or the lookup
			// fails.
			if (id_reg_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_reg_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reg", "(Ljava/lang/String;ILjava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Single;");
			// Each string becomes a new local reference owned by this method and deleted after the
			// call.
			IntPtr native_apnToken = JNIEnv.NewString (apnToken);
			IntPtr native_UDID = JNIEnv.NewString (UDID);
			IntPtr native_appVersion = JNIEnv.NewString (appVersion);
			IntPtr native_osVersion = JNIEnv.NewString (osVersion);
			IntPtr native_model = JNIEnv.NewString (model);
			IntPtr native_adId = JNIEnv.NewString (adId);
			// Slot order follows the JNI signature: apnToken, platform, UDID, systemApp,
			// appVersion, osVersion, model, adId. The two ints are stored by value.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (native_apnToken);
			__args [1] = new JValue (platform);
			__args [2] = new JValue (native_UDID);
			__args [3] = new JValue (systemApp);
			__args [4] = new JValue (native_appVersion);
			__args [5] = new JValue (native_osVersion);
			__args [6] = new JValue (native_model);
			__args [7] = new JValue (native_adId);
			// TransferLocalRef gives the returned Single's local reference to the wrapper, so it
			// is not deleted here.
			global::ReactiveX.Single? __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_reg_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the six string local references created above now that Java has finished
			// with the arguments.
			JNIEnv.DeleteLocalRef (native_apnToken);
			JNIEnv.DeleteLocalRef (native_UDID);
			JNIEnv.DeleteLocalRef (native_appVersion);
			JNIEnv.DeleteLocalRef (native_osVersion);
			JNIEnv.DeleteLocalRef (native_model);
			JNIEnv.DeleteLocalRef (native_adId);
			return __ret;
		}

	}
}
