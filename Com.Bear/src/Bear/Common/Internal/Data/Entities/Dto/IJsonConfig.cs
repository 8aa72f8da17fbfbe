/*
 * Exposes a Java object that implements the IJsonConfig interface to managed code as an
 * IJsonConfig, and also lets Java call into a managed implementation of that interface. The
 * constructor first validates the handle, then keeps a global reference to the object's runtime
 * class. Each property getter looks up its Java method ID against that class on first use, caches
 * the ID in its own instance field, and calls the method on Handle. Alongside each getter sits a
 * static n_ callback plus a handler factory that wraps the callback in a cached delegate,
 * converting managed results into JNI values. Dispose releases the class reference that these
 * lookups depend on.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Data.Entities.Dto {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.entities.dto']/interface[@name='IJsonConfig']"
	[Register ("com/bear/common/internal/data/entities/dto/IJsonConfig", DoNotGenerateAcw=true)]
	internal class IJsonConfigInvoker : Java.Lang.Object, IJsonConfig {

		/// <summary>
		/// Global JNI reference to the wrapped object's concrete runtime class. It is created in
		/// the constructor and released in Dispose, and zero means it has been released. Every
		/// GetMethodID below resolves against this class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// JNI class of the IJsonConfig interface itself, read from the static _members. Validate
		/// checks incoming handles against this class rather than against class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns class_ref, the wrapped object's own runtime class, rather than the interface
			// class that java_class_ref holds.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Comes from _members, which is built with typeof (IJsonConfigInvoker), so it reports
			// this invoker as the managed peer type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get a typed IJsonConfig for a raw handle. The
		/// transfer argument says whether the reference passed in is taken over or stays with the
		/// caller.
		/// </summary>
		public static new IJsonConfig? GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IJsonConfig> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list. A handle whose Java object does not
		/// implement the interface is therefore rejected before the base class takes it over and
		/// before any class reference is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message includes the actual Java class name of the instance, which shows what
			// kind of object reached this cast.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.bear.common.internal.data.entities.dto.IJsonConfig'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference only when one is held. It is then zeroed so that a
			// second Dispose does not delete it twice, and the base class disposes the object
			// handle last.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated before base receives the handle, so by the time this body
		/// runs, Handle is known to implement the interface.
		/// </summary>
		public IJsonConfigInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid for the current JNI
			// frame. It is promoted to a global reference so that class_ref outlives this
			// constructor, and the local reference is deleted right away so it does not pile up.
			var lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAccessKey callback. It stays null until the
		/// handler factory first runs; after that, every call returns the same delegate.
		/// </summary>
		static Delegate? cb_getAccessKey;
#pragma warning disable 0169
		static Delegate GetGetAccessKeyHandler ()
		{
			if (cb_getAccessKey == null)
				cb_getAccessKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessKey);
			return cb_getAccessKey;
		}

		/// <summary>
		/// Entry point when Java calls getAccessKey on an object backed by a managed
		/// implementation. native__this is mapped to its managed peer with DoNotTransfer, so the
		/// caller keeps ownership of that reference. AccessKey is read, and NewString turns the
		/// managed string into a Java string reference to return. Because of the ! operator, a peer
		/// lookup that yields null surfaces here as a NullReferenceException.
		/// </summary>
		static IntPtr n_GetAccessKey (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AccessKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAccessKey on class_ref. Zero means it has not been looked up yet, so
		/// only the first getter call pays for GetMethodID and later calls reuse the ID.
		/// </summary>
		IntPtr id_getAccessKey;
		public string? AccessKey {
			get {
				if (id_getAccessKey == IntPtr.Zero)
					id_getAccessKey = JNIEnv.GetMethodID (class_ref, "getAccessKey", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to the Java string. GetString with
				// TransferLocalRef converts it to a managed string and takes over that reference,
				// so no separate delete follows. The nullable string type leaves room for a null
				// result.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAccessKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApiUrl follows the same layout as AccessKey: a cached callback delegate, an n_ entry
		/// point, a lazily resolved method ID, and a getter that returns a string.
		/// </summary>
		static Delegate? cb_getApiUrl;
#pragma warning disable 0169
		static Delegate GetGetApiUrlHandler ()
		{
			if (cb_getApiUrl == null)
				cb_getApiUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiUrl);
			return cb_getApiUrl;
		}

		static IntPtr n_GetApiUrl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ApiUrl);
		}
#pragma warning restore 0169

		IntPtr id_getApiUrl;
		public string? ApiUrl {
			get {
				if (id_getApiUrl == IntPtr.Zero)
					id_getApiUrl = JNIEnv.GetMethodID (class_ref, "getApiUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApiUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// AppEmail repeats the string pattern. Only the Java method name and the managed property
		/// read in the callback differ.
		/// </summary>
		static Delegate? cb_getAppEmail;
#pragma warning disable 0169
		static Delegate GetGetAppEmailHandler ()
		{
			if (cb_getAppEmail == null)
				cb_getAppEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppEmail);
			return cb_getAppEmail;
		}

		static IntPtr n_GetAppEmail (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AppEmail);
		}
#pragma warning restore 0169

		IntPtr id_getAppEmail;
		public string? AppEmail {
			get {
				if (id_getAppEmail == IntPtr.Zero)
					id_getAppEmail = JNIEnv.GetMethodID (class_ref, "getAppEmail", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppEmail), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// AppPassword repeats the string pattern. Its value passes through NewString and GetString
		/// exactly like the other string properties.
		/// </summary>
		static Delegate? cb_getAppPassword;
#pragma warning disable 0169
		static Delegate GetGetAppPasswordHandler ()
		{
			if (cb_getAppPassword == null)
				cb_getAppPassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppPassword);
			return cb_getAppPassword;
		}

		static IntPtr n_GetAppPassword (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AppPassword);
		}
#pragma warning restore 0169

		IntPtr id_getAppPassword;
		public string? AppPassword {
			get {
				if (id_getAppPassword == IntPtr.Zero)
					id_getAppPassword = JNIEnv.GetMethodID (class_ref, "getAppPassword", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppPassword), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ContentUrl repeats the string pattern, with its method ID cached per invoker instance.
		/// </summary>
		static Delegate? cb_getContentUrl;
#pragma warning disable 0169
		static Delegate GetGetContentUrlHandler ()
		{
			if (cb_getContentUrl == null)
				cb_getContentUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentUrl);
			return cb_getContentUrl;
		}

		static IntPtr n_GetContentUrl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ContentUrl);
		}
#pragma warning restore 0169

		IntPtr id_getContentUrl;
		public string? ContentUrl {
			get {
				if (id_getContentUrl == IntPtr.Zero)
					id_getContentUrl = JNIEnv.GetMethodID (class_ref, "getContentUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getContentUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Endpoint repeats the string pattern. The factory creates the delegate once and returns
		/// the cached one afterwards.
		/// </summary>
		static Delegate? cb_getEndpoint;
#pragma warning disable 0169
		static Delegate GetGetEndpointHandler ()
		{
			if (cb_getEndpoint == null)
				cb_getEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndpoint);
			return cb_getEndpoint;
		}

		static IntPtr n_GetEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Endpoint);
		}
#pragma warning restore 0169

		IntPtr id_getEndpoint;
		public string? Endpoint {
			get {
				if (id_getEndpoint == IntPtr.Zero)
					id_getEndpoint = JNIEnv.GetMethodID (class_ref, "getEndpoint", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEndpoint), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ImageLogPeriod uses a float delegate type, Func&lt;IntPtr, IntPtr, float&gt;, because
		/// the value crosses JNI as a primitive.
		/// </summary>
		static Delegate? cb_getImageLogPeriod;
#pragma warning disable 0169
		static Delegate GetGetImageLogPeriodHandler ()
		{
			if (cb_getImageLogPeriod == null)
				cb_getImageLogPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetImageLogPeriod);
			return cb_getImageLogPeriod;
		}

		/// <summary>
		/// Returns the float directly. Primitives cross JNI by value, so unlike the string
		/// callbacks there is no NewString and no reference to manage.
		/// </summary>
		static float n_GetImageLogPeriod (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ImageLogPeriod;
		}
#pragma warning restore 0169

		IntPtr id_getImageLogPeriod;
		public float ImageLogPeriod {
			get {
				if (id_getImageLogPeriod == IntPtr.Zero)
					id_getImageLogPeriod = JNIEnv.GetMethodID (class_ref, "getImageLogPeriod", "()F");
				// CallFloatMethod returns the value itself, so there is no local reference to
				// convert or release.
				return JNIEnv.CallFloatMethod (Handle, id_getImageLogPeriod);
			}
		}

		/// <summary>
		/// Each boolean flag from here through IsVuforiaSmartTerrainEnabled shares one shape: a
		/// Func&lt;IntPtr, IntPtr, bool&gt; callback and a getter using the ()Z signature.
		/// </summary>
		static Delegate? cb_isAdIdEnabled;
#pragma warning disable 0169
		static Delegate GetIsAdIdEnabledHandler ()
		{
			if (cb_isAdIdEnabled == null)
				cb_isAdIdEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdIdEnabled);
			return cb_isAdIdEnabled;
		}

		/// <summary>
		/// Reads the flag from the managed peer and returns it as a plain bool, with no reference
		/// handling.
		/// </summary>
		static bool n_IsAdIdEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsAdIdEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isAdIdEnabled;
		public bool IsAdIdEnabled {
			get {
				if (id_isAdIdEnabled == IntPtr.Zero)
					id_isAdIdEnabled = JNIEnv.GetMethodID (class_ref, "isAdIdEnabled", "()Z");
				// CallBooleanMethod invokes the Java method on Handle and returns its boolean
				// result directly.
				return JNIEnv.CallBooleanMethod (Handle, id_isAdIdEnabled);
			}
		}

		static Delegate? cb_isBarcodeRecoEnabled;
#pragma warning disable 0169
		static Delegate GetIsBarcodeRecoEnabledHandler ()
		{
			if (cb_isBarcodeRecoEnabled == null)
				cb_isBarcodeRecoEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBarcodeRecoEnabled);
			return cb_isBarcodeRecoEnabled;
		}

		static bool n_IsBarcodeRecoEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsBarcodeRecoEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isBarcodeRecoEnabled;
		public bool IsBarcodeRecoEnabled {
			get {
				if (id_isBarcodeRecoEnabled == IntPtr.Zero)
					id_isBarcodeRecoEnabled = JNIEnv.GetMethodID (class_ref, "isBarcodeRecoEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isBarcodeRecoEnabled);
			}
		}

		static Delegate? cb_isGeolocationEnabled;
#pragma warning disable 0169
		static Delegate GetIsGeolocationEnabledHandler ()
		{
			if (cb_isGeolocationEnabled == null)
				cb_isGeolocationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGeolocationEnabled);
			return cb_isGeolocationEnabled;
		}

		static bool n_IsGeolocationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsGeolocationEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isGeolocationEnabled;
		public bool IsGeolocationEnabled {
			get {
				if (id_isGeolocationEnabled == IntPtr.Zero)
					id_isGeolocationEnabled = JNIEnv.GetMethodID (class_ref, "isGeolocationEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isGeolocationEnabled);
			}
		}

		static Delegate? cb_isImageLogEnabled;
#pragma warning disable 0169
		static Delegate GetIsImageLogEnabledHandler ()
		{
			if (cb_isImageLogEnabled == null)
				cb_isImageLogEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsImageLogEnabled);
			return cb_isImageLogEnabled;
		}

		static bool n_IsImageLogEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsImageLogEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isImageLogEnabled;
		public bool IsImageLogEnabled {
			get {
				if (id_isImageLogEnabled == IntPtr.Zero)
					id_isImageLogEnabled = JNIEnv.GetMethodID (class_ref, "isImageLogEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isImageLogEnabled);
			}
		}

		static Delegate? cb_isOCREnabled;
#pragma warning disable 0169
		static Delegate GetIsOCREnabledHandler ()
		{
			if (cb_isOCREnabled == null)
				cb_isOCREnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOCREnabled);
			return cb_isOCREnabled;
		}

		static bool n_IsOCREnabled (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsOCREnabled;
		}
#pragma warning restore 0169

		IntPtr id_isOCREnabled;
		public bool IsOCREnabled {
			get {
				if (id_isOCREnabled == IntPtr.Zero)
					id_isOCREnabled = JNIEnv.GetMethodID (class_ref, "isOCREnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isOCREnabled);
			}
		}

		static Delegate? cb_isQRRecoEnabled;
#pragma warning disable 0169
		static Delegate GetIsQRRecoEnabledHandler ()
		{
			if (cb_isQRRecoEnabled == null)
				cb_isQRRecoEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsQRRecoEnabled);
			return cb_isQRRecoEnabled;
		}

		static bool n_IsQRRecoEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsQRRecoEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isQRRecoEnabled;
		public bool IsQRRecoEnabled {
			get {
				if (id_isQRRecoEnabled == IntPtr.Zero)
					id_isQRRecoEnabled = JNIEnv.GetMethodID (class_ref, "isQRRecoEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isQRRecoEnabled);
			}
		}

		static Delegate? cb_isVuforiaSmartTerrainEnabled;
#pragma warning disable 0169
		static Delegate GetIsVuforiaSmartTerrainEnabledHandler ()
		{
			if (cb_isVuforiaSmartTerrainEnabled == null)
				cb_isVuforiaSmartTerrainEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVuforiaSmartTerrainEnabled);
			return cb_isVuforiaSmartTerrainEnabled;
		}

		static bool n_IsVuforiaSmartTerrainEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsVuforiaSmartTerrainEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isVuforiaSmartTerrainEnabled;
		public bool IsVuforiaSmartTerrainEnabled {
			get {
				if (id_isVuforiaSmartTerrainEnabled == IntPtr.Zero)
					id_isVuforiaSmartTerrainEnabled = JNIEnv.GetMethodID (class_ref, "isVuforiaSmartTerrainEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isVuforiaSmartTerrainEnabled);
			}
		}

		/// <summary>
		/// LicenceKey goes back to the string pattern: NewString in the callback, and GetString
		/// with TransferLocalRef in the getter.
		/// </summary>
		static Delegate? cb_getLicenceKey;
#pragma warning disable 0169
		static Delegate GetGetLicenceKeyHandler ()
		{
			if (cb_getLicenceKey == null)
				cb_getLicenceKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLicenceKey);
			return cb_getLicenceKey;
		}

		static IntPtr n_GetLicenceKey (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LicenceKey);
		}
#pragma warning restore 0169

		IntPtr id_getLicenceKey;
		public string? LicenceKey {
			get {
				if (id_getLicenceKey == IntPtr.Zero)
					id_getLicenceKey = JNIEnv.GetMethodID (class_ref, "getLicenceKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLicenceKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SecretKey uses the same string pattern. Its value is read on each access from the Java
		/// object and is not stored by the invoker.
		/// </summary>
		static Delegate? cb_getSecretKey;
#pragma warning disable 0169
		static Delegate GetGetSecretKeyHandler ()
		{
			if (cb_getSecretKey == null)
				cb_getSecretKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSecretKey);
			return cb_getSecretKey;
		}

		static IntPtr n_GetSecretKey (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SecretKey);
		}
#pragma warning restore 0169

		IntPtr id_getSecretKey;
		public string? SecretKey {
			get {
				if (id_getSecretKey == IntPtr.Zero)
					id_getSecretKey = JNIEnv.GetMethodID (class_ref, "getSecretKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSecretKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSystemAppId;
#pragma warning disable 0169
		static Delegate GetGetSystemAppIdHandler ()
		{
			if (cb_getSystemAppId == null)
				cb_getSystemAppId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSystemAppId);
			return cb_getSystemAppId;
		}

		/// <summary>
		/// Returns the int read from the managed peer directly, with no conversion or reference
		/// handling.
		/// </summary>
		static int n_GetSystemAppId (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Data.Entities.Dto.IJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SystemAppId;
		}
#pragma warning restore 0169

		IntPtr id_getSystemAppId;
		public int SystemAppId {
			get {
				if (id_getSystemAppId == IntPtr.Zero)
					id_getSystemAppId = JNIEnv.GetMethodID (class_ref, "getSystemAppId", "()I");
				// CallIntMethod returns the value itself. As with the float and boolean getters,
				// there is no reference to release.
				return JNIEnv.CallIntMethod (Handle, id_getSystemAppId);
			}
		}

		/// <summary>
		/// Keyed by the Java interface name, this field records IJsonConfigInvoker as the managed
		/// peer type. java_class_ref, JniPeerMembers and ThresholdType all read from it. Being
		/// static readonly, one instance is shared by every invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/entities/dto/IJsonConfig", typeof (IJsonConfigInvoker));
	}
}
#pragma warning restore 1591
