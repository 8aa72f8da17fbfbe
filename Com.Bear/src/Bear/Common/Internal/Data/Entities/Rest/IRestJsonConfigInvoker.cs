/*
 * Lets managed code use a Java object that implements the IRestJsonConfig interface through the
 * matching .NET interface, and lets Java call back into a managed implementation. Each property
 * and method looks up its Java method ID the first time it is used, resolving it against the
 * wrapped object's own runtime class, and keeps that ID in an instance field for later calls over
 * JNI. Strings, booleans and object references are converted in both directions. The constructor
 * checks the handle and holds a global reference to the object's class until Dispose releases it.
 * The static n_ methods run the other way: they find the managed peer of a Java this-pointer and
 * forward to its member, and the Get…Handler methods build and cache delegates that wrap them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Data.Entities.Rest
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/interface[@name='IRestJsonConfig']"
	[global::Android.Runtime.Register ("com/bear/common/internal/data/entities/rest/IRestJsonConfig", DoNotGenerateAcw=true)]
	internal class IRestJsonConfigInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig {

		/// <summary>
		/// Peer-member table keyed by the Java interface name. JniPeerMembers, java_class_ref and
		/// ThresholdType all read from this one shared static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/entities/rest/IRestJsonConfig", typeof (IRestJsonConfigInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java interface class itself, not the concrete class of any one object.
		/// Validate uses it to test handles before an invoker is built.
		/// </summary>
		static  IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns class_ref, the concrete runtime class of this particular wrapped object, set
			// in the constructor.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every GetMethodID below resolves
		/// against it, so method IDs come from the implementing class rather than from
		/// java_class_ref. This instance owns the reference and releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the managed peer for the handle; transfer says whether the caller's
			// reference is handed over or only borrowed.
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate is evaluated as the base constructor's argument, so a handle whose object
			// does not implement the interface is rejected before any peer exists. The message
			// names both the actual Java class and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.data.entities.rest.IRestJsonConfig"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check, together with the reset to zero below, means a second Dispose finds zero
			// and never deletes the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released before the base class disposes the object handle
			// itself.
			base.Dispose (disposing);
		}

		public IRestJsonConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid until the current native
			// frame ends.
			var type = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps class_ref valid for every later property
			// call, whenever it happens.
			class_ref = JNIEnv.NewGlobalRef (type);
			// The local reference is freed at once because the global one now keeps the class
			// alive.
			JNIEnv.DeleteLocalRef (type);
		}

		/// <summary>
		/// Static, so one delegate serves every instance; holding it in a field keeps it from being
		/// garbage-collected while native code may still call through it.
		/// </summary>
		static Delegate cb_getAccessKey;
#pragma warning disable 0169
		static Delegate GetGetAccessKeyHandler ()
		{
			// Built on first request only; every later call returns the same cached delegate
			// wrapping n_GetAccessKey.
			if (cb_getAccessKey == null)
				cb_getAccessKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessKey);
			return cb_getAccessKey;
		}

		static IntPtr n_GetAccessKey (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; the peer lookup must
			// not take ownership of it or delete it.
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local Java string, which becomes the return value handed
			// back to the Java caller.
			return JNIEnv.NewString (__this.AccessKey);
		}
#pragma warning restore 0169

		IntPtr id_getAccessKey;
		public string AccessKey {
			get {
				// Zero means the ID has not been fetched yet; the first read looks it up once and
				// later reads on this instance reuse it.
				if (id_getAccessKey == IntPtr.Zero)
					id_getAccessKey = JNIEnv.GetMethodID (class_ref, "getAccessKey", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference to a java.lang.String;
				// TransferLocalRef lets GetString delete it after copying the text, so repeated
				// reads do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAccessKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isAdIdEnabled;
#pragma warning disable 0169
		static Delegate GetIsAdIdEnabledHandler ()
		{
			if (cb_isAdIdEnabled == null)
				cb_isAdIdEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdIdEnabled);
			return cb_isAdIdEnabled;
		}

		static bool n_IsAdIdEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A boolean crosses JNI as a plain value, so no reference needs creating or deleting
			// here.
			return __this.AdIdEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setAdIdEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetAdIdEnabled_ZHandler ()
		{
			if (cb_setAdIdEnabled_Z == null)
				cb_setAdIdEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdIdEnabled_Z);
			return cb_setAdIdEnabled_Z;
		}

		static void n_SetAdIdEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is the boolean the Java caller passed to setAdIdEnabled, assigned straight to the
			// managed property.
			__this.AdIdEnabled = p0;
		}
#pragma warning restore 0169

		IntPtr id_isAdIdEnabled;
		IntPtr id_setAdIdEnabled_Z;
		/// <summary>
		/// Getter and setter keep separate cached IDs, so reading the flag never fetches the
		/// setter's ID and the reverse.
		/// </summary>
		public unsafe bool AdIdEnabled {
			get {
				if (id_isAdIdEnabled == IntPtr.Zero)
					id_isAdIdEnabled = JNIEnv.GetMethodID (class_ref, "isAdIdEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAdIdEnabled);
			}
			set {
				if (id_setAdIdEnabled_Z == IntPtr.Zero)
					id_setAdIdEnabled_Z = JNIEnv.GetMethodID (class_ref, "setAdIdEnabled", "(Z)V");
				// A one-element stack array holds the single argument; it lives only for this
				// call, needs no heap allocation, and is why the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAdIdEnabled_Z, __args);
			}
		}

		static Delegate cb_getApiUrl;
#pragma warning disable 0169
		static Delegate GetGetApiUrlHandler ()
		{
			if (cb_getApiUrl == null)
				cb_getApiUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiUrl);
			return cb_getApiUrl;
		}

		static IntPtr n_GetApiUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApiUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setApiUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetApiUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setApiUrl_Ljava_lang_String_ == null)
				cb_setApiUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApiUrl_Ljava_lang_String_);
			return cb_setApiUrl_Ljava_lang_String_;
		}

		static void n_SetApiUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string is copied with DoNotTransfer because the Java caller still owns
			// native_value.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ApiUrl = value;
		}
#pragma warning restore 0169

		IntPtr id_getApiUrl;
		IntPtr id_setApiUrl_Ljava_lang_String_;
		public unsafe string ApiUrl {
			get {
				if (id_getApiUrl == IntPtr.Zero)
					id_getApiUrl = JNIEnv.GetMethodID (class_ref, "getApiUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApiUrl), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setApiUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setApiUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApiUrl", "(Ljava/lang/String;)V");
				// A local Java string is created only for the duration of this call.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setApiUrl_Ljava_lang_String_, __args);
				// Deleted after the call returns; without this, each assignment would leave a
				// local reference alive until the enclosing native frame ends. Deleting it before
				// CallVoidMethod would pass Java a dead reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getAppEmail;
#pragma warning disable 0169
		static Delegate GetGetAppEmailHandler ()
		{
			if (cb_getAppEmail == null)
				cb_getAppEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppEmail);
			return cb_getAppEmail;
		}

		static IntPtr n_GetAppEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppEmail);
		}
#pragma warning restore 0169

		IntPtr id_getAppEmail;
		/// <summary>
		/// Read-only here: only a getter and its callback exist, unlike ApiUrl, which also has a
		/// setter path.
		/// </summary>
		public string AppEmail {
			get {
				if (id_getAppEmail == IntPtr.Zero)
					id_getAppEmail = JNIEnv.GetMethodID (class_ref, "getAppEmail", "()Ljava/lang/String;");
				// Same conversion as AccessKey: the returned local string reference is copied into
				// a managed string and then released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppEmail), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAppPassword;
#pragma warning disable 0169
		static Delegate GetGetAppPasswordHandler ()
		{
			if (cb_getAppPassword == null)
				cb_getAppPassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppPassword);
			return cb_getAppPassword;
		}

		static IntPtr n_GetAppPassword (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppPassword);
		}
#pragma warning restore 0169

		IntPtr id_getAppPassword;
		/// <summary>
		/// Read-only like AppEmail; the value is fetched from the Java object on every read, with
		/// no managed copy kept.
		/// </summary>
		public string AppPassword {
			get {
				if (id_getAppPassword == IntPtr.Zero)
					id_getAppPassword = JNIEnv.GetMethodID (class_ref, "getAppPassword", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppPassword), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getContentUrl;
#pragma warning disable 0169
		static Delegate GetGetContentUrlHandler ()
		{
			if (cb_getContentUrl == null)
				cb_getContentUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentUrl);
			return cb_getContentUrl;
		}

		static IntPtr n_GetContentUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ContentUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setContentUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetContentUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setContentUrl_Ljava_lang_String_ == null)
				cb_setContentUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContentUrl_Ljava_lang_String_);
			return cb_setContentUrl_Ljava_lang_String_;
		}

		static void n_SetContentUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The managed implementation receives a copy of the Java string; later changes on
			// either side do not affect the other.
			__this.ContentUrl = value;
		}
#pragma warning restore 0169

		IntPtr id_getContentUrl;
		IntPtr id_setContentUrl_Ljava_lang_String_;
		/// <summary>
		/// Follows the ApiUrl pattern: separate cached IDs for get and set, and one local string
		/// created and released on each set.
		/// </summary>
		public unsafe string ContentUrl {
			get {
				if (id_getContentUrl == IntPtr.Zero)
					id_getContentUrl = JNIEnv.GetMethodID (class_ref, "getContentUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContentUrl), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setContentUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setContentUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContentUrl", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setContentUrl_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getEndpoint;
#pragma warning disable 0169
		static Delegate GetGetEndpointHandler ()
		{
			if (cb_getEndpoint == null)
				cb_getEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndpoint);
			return cb_getEndpoint;
		}

		static IntPtr n_GetEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Endpoint);
		}
#pragma warning restore 0169

		static Delegate cb_setEndpoint_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEndpoint_Ljava_lang_String_Handler ()
		{
			if (cb_setEndpoint_Ljava_lang_String_ == null)
				cb_setEndpoint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndpoint_Ljava_lang_String_);
			return cb_setEndpoint_Ljava_lang_String_;
		}

		static void n_SetEndpoint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Endpoint = value;
		}
#pragma warning restore 0169

		IntPtr id_getEndpoint;
		IntPtr id_setEndpoint_Ljava_lang_String_;
		/// <summary>
		/// Same round trip as ContentUrl, resolving getEndpoint and setEndpoint against class_ref
		/// by their exact JNI descriptors.
		/// </summary>
		public unsafe string Endpoint {
			get {
				if (id_getEndpoint == IntPtr.Zero)
					id_getEndpoint = JNIEnv.GetMethodID (class_ref, "getEndpoint", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEndpoint), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setEndpoint_Ljava_lang_String_ == IntPtr.Zero)
					id_setEndpoint_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEndpoint", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setEndpoint_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getLicenceKey;
#pragma warning disable 0169
		static Delegate GetGetLicenceKeyHandler ()
		{
			if (cb_getLicenceKey == null)
				cb_getLicenceKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLicenceKey);
			return cb_getLicenceKey;
		}

		static IntPtr n_GetLicenceKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LicenceKey);
		}
#pragma warning restore 0169

		IntPtr id_getLicenceKey;
		/// <summary>
		/// Read-only string like AppEmail; the descriptor requires a java.lang.String return.
		/// </summary>
		public string LicenceKey {
			get {
				if (id_getLicenceKey == IntPtr.Zero)
					id_getLicenceKey = JNIEnv.GetMethodID (class_ref, "getLicenceKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLicenceKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isOCREnabled;
#pragma warning disable 0169
		static Delegate GetIsOCREnabledHandler ()
		{
			if (cb_isOCREnabled == null)
				cb_isOCREnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOCREnabled);
			return cb_isOCREnabled;
		}

		static bool n_IsOCREnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OCREnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setOCREnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetOCREnabled_ZHandler ()
		{
			if (cb_setOCREnabled_Z == null)
				cb_setOCREnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOCREnabled_Z);
			return cb_setOCREnabled_Z;
		}

		static void n_SetOCREnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OCREnabled = p0;
		}
#pragma warning restore 0169

		IntPtr id_isOCREnabled;
		IntPtr id_setOCREnabled_Z;
		/// <summary>
		/// Boolean flag handled like AdIdEnabled: isOCREnabled with descriptor ()Z to read and
		/// setOCREnabled with (Z)V to write.
		/// </summary>
		public unsafe bool OCREnabled {
			get {
				if (id_isOCREnabled == IntPtr.Zero)
					id_isOCREnabled = JNIEnv.GetMethodID (class_ref, "isOCREnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isOCREnabled);
			}
			set {
				if (id_setOCREnabled_Z == IntPtr.Zero)
					id_setOCREnabled_Z = JNIEnv.GetMethodID (class_ref, "setOCREnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setOCREnabled_Z, __args);
			}
		}

		static Delegate cb_getSecretKey;
#pragma warning disable 0169
		static Delegate GetGetSecretKeyHandler ()
		{
			if (cb_getSecretKey == null)
				cb_getSecretKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSecretKey);
			return cb_getSecretKey;
		}

		static IntPtr n_GetSecretKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SecretKey);
		}
#pragma warning restore 0169

		IntPtr id_getSecretKey;
		/// <summary>
		/// Read-only string; each read makes a fresh JNI call and copies the result.
		/// </summary>
		public string SecretKey {
			get {
				if (id_getSecretKey == IntPtr.Zero)
					id_getSecretKey = JNIEnv.GetMethodID (class_ref, "getSecretKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSecretKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSystemAppId;
#pragma warning disable 0169
		static Delegate GetGetSystemAppIdHandler ()
		{
			if (cb_getSystemAppId == null)
				cb_getSystemAppId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSystemAppId);
			return cb_getSystemAppId;
		}

		static IntPtr n_GetSystemAppId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Java Integer held by the
			// managed peer, or zero when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.SystemAppId);
		}
#pragma warning restore 0169

		IntPtr id_getSystemAppId;
		/// <summary>
		/// Typed as the Java Integer wrapper rather than int, so the Java method can return null.
		/// </summary>
		public global::Java.Lang.Integer SystemAppId {
			get {
				if (id_getSystemAppId == IntPtr.Zero)
					id_getSystemAppId = JNIEnv.GetMethodID (class_ref, "getSystemAppId", "()Ljava/lang/Integer;");
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// owns and later releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getSystemAppId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_toObject_Z;
#pragma warning disable 0169
		static Delegate GetToObject_ZHandler ()
		{
			if (cb_toObject_Z == null)
				cb_toObject_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ToObject_Z);
			return cb_toObject_Z;
		}

		static IntPtr n_ToObject_Z (IntPtr jnienv, IntPtr native__this, bool isDev)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local reference that the Java caller receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.ToObject (isDev));
		}
#pragma warning restore 0169

		IntPtr id_toObject_Z;
		/// <summary>
		/// isDev is passed through as the single boolean argument; this invoker does not interpret
		/// it.
		/// </summary>
		public unsafe global::Java.Lang.Object ToObject (bool isDev)
		{
			if (id_toObject_Z == IntPtr.Zero)
				id_toObject_Z = JNIEnv.GetMethodID (class_ref, "toObject", "(Z)Lcom/bear/common/internal/data/entities/dto/IJsonConfig;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isDev);
			// The result is wrapped as a plain Java.Lang.Object; the wrapper takes ownership of
			// the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toObject_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_update_Z;
#pragma warning disable 0169
		static Delegate GetUpdate_ZHandler ()
		{
			if (cb_update_Z == null)
				cb_update_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Update_Z);
			return cb_update_Z;
		}

		static IntPtr n_Update_Z (IntPtr jnienv, IntPtr native__this, bool isDev)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.IRestJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned config object is converted to a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Update (isDev));
		}
#pragma warning restore 0169

		IntPtr id_update_Z;
		/// <summary>
		/// Forwards isDev to the Java update method and wraps whatever object it returns as
		/// AbstractRestJsonConfig2.
		/// </summary>
		public unsafe global::Com.Bear.Common.Internal.Data.Entities.Rest.AbstractRestJsonConfig2 Update (bool isDev)
		{
			if (id_update_Z == IntPtr.Zero)
				id_update_Z = JNIEnv.GetMethodID (class_ref, "update", "(Z)Lcom/bear/common/internal/data/entities/rest/AbstractRestJsonConfig;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isDev);
			// TransferLocalRef makes the returned wrapper responsible for the local reference that
			// CallObjectMethod produced.
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.AbstractRestJsonConfig2> (JNIEnv.CallObjectMethod (Handle, id_update_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
