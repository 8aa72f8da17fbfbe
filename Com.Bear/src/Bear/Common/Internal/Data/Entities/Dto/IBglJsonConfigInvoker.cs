/*
 * Exposes a Java object implementing the IBglJsonConfig interface to managed code, so its settings
 * can be read and written through JNI calls. The constructor first checks that the handle's object
 * implements the interface, then keeps a global reference to the object's concrete class. Each
 * property accessor looks up its Java method ID on first use, caches it per instance, and calls
 * that method on the wrapped handle. The static n_ methods run the other way: the Get...Handler
 * methods lazily build delegates around them, and when those are invoked from Java they find the
 * managed peer for the Java object and forward to the matching property. Dispose releases the
 * class reference before the base cleanup runs.
 */
using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;


namespace Com.Bear.Common.Internal.Data.Entities.Dto {
	/// <summary>
	/// Binds this class to the Java interface name; DoNotGenerateAcw=true tells the Android build
	/// not to emit a Java callable wrapper for this class, since it only wraps objects that already
	/// exist in Java.
	/// </summary>
	[Register ("com/bear/common/internal/data/entities/dto/IBglJsonConfig", DoNotGenerateAcw=true)]
	internal class IBglJsonConfigInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig {
		/// <summary>
		/// Peer member table keyed on the Java interface name and shared by every instance;
		/// java_class_ref and JniPeerMembers both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/entities/dto/IBglJsonConfig", typeof (IBglJsonConfigInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface class;
		/// every method ID below is looked up against it, so it must be set, as the constructor
		/// does, before any property is used.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface Invokers' JNI Handle never changes.")]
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a JNI handle; transfer tells the runtime whether it takes
		/// over the caller's reference or leaves it alone.
		/// </summary>
		public static IBglJsonConfig GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBglJsonConfig> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before any peer state exists, so a handle whose
		/// object does not implement the interface fails with InvalidCastException naming the
		/// object's actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.data.entities.dto.IBglJsonConfig"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when one is held, then zeroes it, so a second Dispose
		/// does not delete the same global reference twice; the base Dispose runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first; if it throws, no class reference is created and there is nothing
		/// for Dispose to release.
		/// </summary>
		public IBglJsonConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference that outlives the call, and the local
			// one is deleted at once to keep the local reference table from growing.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache shared by all instances; it stays null until the handler is first
		/// requested and is reused afterwards.
		/// </summary>
		static Delegate cb_getAndroidSdkVersion;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetAndroidSdkVersion with JNINativeWrapper.CreateDelegate the first time it is
		/// called and returns that same delegate on later calls; the other Get...Handler methods
		/// below follow this pattern for their own callbacks.
		/// </summary>
		static Delegate GetGetAndroidSdkVersionHandler ()
		{
			if (cb_getAndroidSdkVersion == null)
				cb_getAndroidSdkVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAndroidSdkVersion);
			return cb_getAndroidSdkVersion;
		}

		/// <summary>
		/// Called from Java with the raw object handle; DoNotTransfer leaves ownership of
		/// native__this with the caller, and the value comes from the managed AndroidSdkVersion
		/// property.
		/// </summary>
		static int n_GetAndroidSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AndroidSdkVersion;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet for this instance; the first getter
		/// call fills it.
		/// </summary>
		IntPtr id_getAndroidSdkVersion;
		/// <summary>
		/// Read-only: only a Java getter is bound, so there is no setter callback or setter method
		/// ID for this value.
		/// </summary>
		public int AndroidSdkVersion {
			get {
				if (id_getAndroidSdkVersion == IntPtr.Zero)
					id_getAndroidSdkVersion = JNIEnv.GetMethodID (class_ref, "getAndroidSdkVersion", "()I");
				// Calls the Java getter on the wrapped object and returns its int result
				// unchanged.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAndroidSdkVersion);
			}
		}

		static Delegate cb_getCacheFolder;
#pragma warning disable 0169
		static Delegate GetGetCacheFolderHandler ()
		{
			if (cb_getCacheFolder == null)
				cb_getCacheFolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCacheFolder);
			return cb_getCacheFolder;
		}

		/// <summary>
		/// Copies the managed CacheFolder string into a new Java string and returns that reference
		/// to the Java caller.
		/// </summary>
		static IntPtr n_GetCacheFolder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CacheFolder);
		}
#pragma warning restore 0169

		static Delegate cb_setCacheFolder_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCacheFolder_Ljava_lang_String_Handler ()
		{
			if (cb_setCacheFolder_Ljava_lang_String_ == null)
				cb_setCacheFolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCacheFolder_Ljava_lang_String_);
			return cb_setCacheFolder_Ljava_lang_String_;
		}

		/// <summary>
		/// native_value belongs to the Java caller's frame, so GetString only reads it with
		/// DoNotTransfer and does not delete it.
		/// </summary>
		static void n_SetCacheFolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.CacheFolder = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter each keep their own cached method ID, filled independently on first
		/// use.
		/// </summary>
		IntPtr id_getCacheFolder;
		IntPtr id_setCacheFolder_Ljava_lang_String_;
		public unsafe string? CacheFolder {
			get {
				if (id_getCacheFolder == IntPtr.Zero)
					id_getCacheFolder = JNIEnv.GetMethodID (class_ref, "getCacheFolder", "()Ljava/lang/String;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to
				// GetString, which takes ownership of it while producing the managed string, so
				// the getter leaves no extra local reference behind.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCacheFolder), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setCacheFolder_Ljava_lang_String_ == IntPtr.Zero)
					id_setCacheFolder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCacheFolder", "(Ljava/lang/String;)V");
				// Creates a local reference to a new Java string built from value; it is released
				// after the call below.
				IntPtr native_value = JNIEnv.NewString (value);
				// One-slot JNI argument array on the stack; it lives only until the setter
				// returns, which is long enough for the synchronous call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setCacheFolder_Ljava_lang_String_, __args);
				// The local reference is deleted right after the call; anything the Java setter
				// keeps holds its own reference, so deleting here does not affect it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getImagesFolder;
#pragma warning disable 0169
		static Delegate GetGetImagesFolderHandler ()
		{
			if (cb_getImagesFolder == null)
				cb_getImagesFolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImagesFolder);
			return cb_getImagesFolder;
		}

		/// <summary>
		/// Same marshalling as n_GetCacheFolder, reading ImagesFolder instead.
		/// </summary>
		static IntPtr n_GetImagesFolder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ImagesFolder);
		}
#pragma warning restore 0169

		static Delegate cb_setImagesFolder_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetImagesFolder_Ljava_lang_String_Handler ()
		{
			if (cb_setImagesFolder_Ljava_lang_String_ == null)
				cb_setImagesFolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImagesFolder_Ljava_lang_String_);
			return cb_setImagesFolder_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as the CacheFolder setter callback: reads the Java string without taking ownership
		/// and assigns it to ImagesFolder.
		/// </summary>
		static void n_SetImagesFolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ImagesFolder = value;
		}
#pragma warning restore 0169

		IntPtr id_getImagesFolder;
		IntPtr id_setImagesFolder_Ljava_lang_String_;
		/// <summary>
		/// Follows the CacheFolder pattern: cached method IDs, TransferLocalRef on read, and a
		/// temporary Java string released after each write.
		/// </summary>
		public unsafe string? ImagesFolder {
			get {
				if (id_getImagesFolder == IntPtr.Zero)
					id_getImagesFolder = JNIEnv.GetMethodID (class_ref, "getImagesFolder", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getImagesFolder), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setImagesFolder_Ljava_lang_String_ == IntPtr.Zero)
					id_setImagesFolder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setImagesFolder", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setImagesFolder_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getScanTimeout;
#pragma warning disable 0169
		static Delegate GetGetScanTimeoutHandler ()
		{
			if (cb_getScanTimeout == null)
				cb_getScanTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScanTimeout);
			return cb_getScanTimeout;
		}

		/// <summary>
		/// Primitive int from the managed property goes straight back to Java; no references are
		/// created.
		/// </summary>
		static int n_GetScanTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanTimeout;
		}
#pragma warning restore 0169

		static Delegate cb_setScanTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetScanTimeout_IHandler ()
		{
			if (cb_setScanTimeout_I == null)
				cb_setScanTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScanTimeout_I);
			return cb_setScanTimeout_I;
		}

		/// <summary>
		/// The int arrives by value, so it is assigned directly with no conversion or cleanup.
		/// </summary>
		static void n_SetScanTimeout_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanTimeout = value;
		}
#pragma warning restore 0169

		IntPtr id_getScanTimeout;
		IntPtr id_setScanTimeout_I;
		/// <summary>
		/// int property: unlike the string properties, the setter passes the value in the JValue
		/// itself and has no reference to delete.
		/// </summary>
		public unsafe int ScanTimeout {
			get {
				if (id_getScanTimeout == IntPtr.Zero)
					id_getScanTimeout = JNIEnv.GetMethodID (class_ref, "getScanTimeout", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getScanTimeout);
			}
			set {
				if (id_setScanTimeout_I == IntPtr.Zero)
					id_setScanTimeout_I = JNIEnv.GetMethodID (class_ref, "setScanTimeout", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// For example, setting ScanTimeout to 30 stores 30 in the single argument slot and
				// calls setScanTimeout with signature (I)V.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setScanTimeout_I, __args);
			}
		}

		static Delegate cb_getUiColor;
#pragma warning disable 0169
		static Delegate GetGetUiColorHandler ()
		{
			if (cb_getUiColor == null)
				cb_getUiColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUiColor);
			return cb_getUiColor;
		}

		/// <summary>
		/// Returns the managed UiColor int to Java as is.
		/// </summary>
		static int n_GetUiColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UiColor;
		}
#pragma warning restore 0169

		static Delegate cb_setUiColor_I;
#pragma warning disable 0169
		static Delegate GetSetUiColor_IHandler ()
		{
			if (cb_setUiColor_I == null)
				cb_setUiColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUiColor_I);
			return cb_setUiColor_I;
		}

		/// <summary>
		/// Assigns the int from Java to UiColor with no conversion.
		/// </summary>
		static void n_SetUiColor_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UiColor = value;
		}
#pragma warning restore 0169

		IntPtr id_getUiColor;
		IntPtr id_setUiColor_I;
		/// <summary>
		/// Same int pattern as ScanTimeout, bound to getUiColor and setUiColor.
		/// </summary>
		public unsafe int UiColor {
			get {
				if (id_getUiColor == IntPtr.Zero)
					id_getUiColor = JNIEnv.GetMethodID (class_ref, "getUiColor", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getUiColor);
			}
			set {
				if (id_setUiColor_I == IntPtr.Zero)
					id_setUiColor_I = JNIEnv.GetMethodID (class_ref, "setUiColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setUiColor_I, __args);
			}
		}

		static Delegate cb_getViewHeight;
#pragma warning disable 0169
		static Delegate GetGetViewHeightHandler ()
		{
			if (cb_getViewHeight == null)
				cb_getViewHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewHeight);
			return cb_getViewHeight;
		}

		/// <summary>
		/// Returns the managed ViewHeight to the Java caller.
		/// </summary>
		static int n_GetViewHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setViewHeight_I;
#pragma warning disable 0169
		static Delegate GetSetViewHeight_IHandler ()
		{
			if (cb_setViewHeight_I == null)
				cb_setViewHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetViewHeight_I);
			return cb_setViewHeight_I;
		}

		/// <summary>
		/// Forwards the int from Java to ViewHeight.
		/// </summary>
		static void n_SetViewHeight_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ViewHeight = value;
		}
#pragma warning restore 0169

		IntPtr id_getViewHeight;
		IntPtr id_setViewHeight_I;
		/// <summary>
		/// int property bound to getViewHeight and setViewHeight; each accessor looks up its method
		/// ID once per instance.
		/// </summary>
		public unsafe int ViewHeight {
			get {
				if (id_getViewHeight == IntPtr.Zero)
					id_getViewHeight = JNIEnv.GetMethodID (class_ref, "getViewHeight", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getViewHeight);
			}
			set {
				if (id_setViewHeight_I == IntPtr.Zero)
					id_setViewHeight_I = JNIEnv.GetMethodID (class_ref, "setViewHeight", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setViewHeight_I, __args);
			}
		}

		static Delegate cb_getViewScale;
#pragma warning disable 0169
		static Delegate GetGetViewScaleHandler ()
		{
			if (cb_getViewScale == null)
				cb_getViewScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetViewScale);
			return cb_getViewScale;
		}

		/// <summary>
		/// float return: the delegate type and the managed property both use float so the value
		/// crosses JNI as a Java float.
		/// </summary>
		static float n_GetViewScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewScale;
		}
#pragma warning restore 0169

		static Delegate cb_setViewScale_F;
#pragma warning disable 0169
		static Delegate GetSetViewScale_FHandler ()
		{
			if (cb_setViewScale_F == null)
				cb_setViewScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetViewScale_F);
			return cb_setViewScale_F;
		}

		/// <summary>
		/// Receives the Java float by value and assigns it to ViewScale.
		/// </summary>
		static void n_SetViewScale_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ViewScale = value;
		}
#pragma warning restore 0169

		IntPtr id_getViewScale;
		IntPtr id_setViewScale_F;
		/// <summary>
		/// Uses the F signature and CallFloatMethod instead of the int variants; a value such as
		/// 1.5f goes into the JValue unchanged.
		/// </summary>
		public unsafe float ViewScale {
			get {
				if (id_getViewScale == IntPtr.Zero)
					id_getViewScale = JNIEnv.GetMethodID (class_ref, "getViewScale", "()F");
				return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getViewScale);
			}
			set {
				if (id_setViewScale_F == IntPtr.Zero)
					id_setViewScale_F = JNIEnv.GetMethodID (class_ref, "setViewScale", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setViewScale_F, __args);
			}
		}

		static Delegate cb_getViewWidth;
#pragma warning disable 0169
		static Delegate GetGetViewWidthHandler ()
		{
			if (cb_getViewWidth == null)
				cb_getViewWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewWidth);
			return cb_getViewWidth;
		}

		/// <summary>
		/// Returns the managed ViewWidth to the Java caller.
		/// </summary>
		static int n_GetViewWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewWidth;
		}
#pragma warning restore 0169

		static Delegate cb_setViewWidth_I;
#pragma warning disable 0169
		static Delegate GetSetViewWidth_IHandler ()
		{
			if (cb_setViewWidth_I == null)
				cb_setViewWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetViewWidth_I);
			return cb_setViewWidth_I;
		}

		/// <summary>
		/// Forwards the int from Java to ViewWidth.
		/// </summary>
		static void n_SetViewWidth_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ViewWidth = value;
		}
#pragma warning restore 0169

		IntPtr id_getViewWidth;
		IntPtr id_setViewWidth_I;
		/// <summary>
		/// Same pattern as ViewHeight, bound to getViewWidth and setViewWidth.
		/// </summary>
		public unsafe int ViewWidth {
			get {
				if (id_getViewWidth == IntPtr.Zero)
					id_getViewWidth = JNIEnv.GetMethodID (class_ref, "getViewWidth", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getViewWidth);
			}
			set {
				if (id_setViewWidth_I == IntPtr.Zero)
					id_setViewWidth_I = JNIEnv.GetMethodID (class_ref, "setViewWidth", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setViewWidth_I, __args);
			}
		}

		static Delegate cb_isVuforiaSmartTerrainEnabled;
#pragma warning disable 0169
		static Delegate GetIsVuforiaSmartTerrainEnabledHandler ()
		{
			if (cb_isVuforiaSmartTerrainEnabled == null)
				cb_isVuforiaSmartTerrainEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVuforiaSmartTerrainEnabled);
			return cb_isVuforiaSmartTerrainEnabled;
		}

		/// <summary>
		/// Boolean callback for the getter whose Java name begins with is; it returns the managed
		/// property value.
		/// </summary>
		static bool n_IsVuforiaSmartTerrainEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VuforiaSmartTerrainEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setVuforiaSmartTerrainEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetVuforiaSmartTerrainEnabled_ZHandler ()
		{
			if (cb_setVuforiaSmartTerrainEnabled_Z == null)
				cb_setVuforiaSmartTerrainEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVuforiaSmartTerrainEnabled_Z);
			return cb_setVuforiaSmartTerrainEnabled_Z;
		}

		/// <summary>
		/// The Java boolean arrives as p0 and is assigned to VuforiaSmartTerrainEnabled.
		/// </summary>
		static void n_SetVuforiaSmartTerrainEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VuforiaSmartTerrainEnabled = p0;
		}
#pragma warning restore 0169

		IntPtr id_isVuforiaSmartTerrainEnabled;
		IntPtr id_setVuforiaSmartTerrainEnabled_Z;
		/// <summary>
		/// The getter binds isVuforiaSmartTerrainEnabled with ()Z and the setter binds
		/// setVuforiaSmartTerrainEnabled with (Z)V; the bool travels by value in the JValue.
		/// </summary>
		public unsafe bool VuforiaSmartTerrainEnabled {
			get {
				if (id_isVuforiaSmartTerrainEnabled == IntPtr.Zero)
					id_isVuforiaSmartTerrainEnabled = JNIEnv.GetMethodID (class_ref, "isVuforiaSmartTerrainEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isVuforiaSmartTerrainEnabled);
			}
			set {
				if (id_setVuforiaSmartTerrainEnabled_Z == IntPtr.Zero)
					id_setVuforiaSmartTerrainEnabled_Z = JNIEnv.GetMethodID (class_ref, "setVuforiaSmartTerrainEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setVuforiaSmartTerrainEnabled_Z, __args);
			}
		}
	}
}
