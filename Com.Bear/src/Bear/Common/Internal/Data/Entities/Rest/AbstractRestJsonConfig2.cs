/*
 * Exposes a Java configuration class to managed code as an abstract peer, so C# can read and write
 * its folder paths, view size, scale, scan timeout, colour and SDK level, and call its toObject
 * and update methods. Managed-to-Java calls all go through the shared _members table, which looks
 * up each Java method by a "name.signature" key and invokes it over JNI on the object behind
 * Handle. Java-to-managed calls run the other way: each Register attribute names a handler that
 * lazily builds and caches a delegate around a static n_ method, which finds the managed peer for
 * the incoming Java reference and reads or writes the matching C# property. The abstract
 * properties have no Java call path here, so a managed subclass must implement them, and Java
 * reaches those implementations through the n_ methods. Each JNI local reference the code creates
 * or receives is either deleted, returned to Java, or handed to a managed wrapper that takes
 * ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Data.Entities.Rest {
	/// <java-name>
	/// com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig
	/// </java-name>
	[Register ("com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T extends com.bear.common.internal.data.entities.dto.IJsonConfig" })]
	public abstract class AbstractRestJsonConfig2 : Java.Lang.Object, global::Com.Bear.Common.Internal.Data.Entities.Dto.IBglJsonConfig, IRestJsonConfig {
		// Binds this managed type to its Java class path; every constructor, getter, setter and
		// method below resolves its JNI method ID through this table, so the path and the
		// signature strings must match the Java class exactly or the lookup fails at run time.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig", typeof (AbstractRestJsonConfig2));

		// Raw JNI handle of the Java class, read from the peer table rather than looked up again
		// on each access.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Returning the class-specific table lets the JNI call helpers compare an instance's
		// runtime type with this binding type when deciding whether a call should dispatch
		// virtually or be made non-virtually against this Java class.
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Java class handle that the Java.Lang.Object base uses as its reference point for this
		// binding.
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Managed counterpart of ThresholdClass; the two must describe the same binding for the
		// base class to treat instances consistently.
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists; transfer states whether this peer takes
		// ownership of javaReference or only borrows it.
		protected AbstractRestJsonConfig2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Creates a new Java object through its no-argument constructor and attaches it to this
		// managed peer.
		[Register (".ctor", "()V", "")]
		public unsafe AbstractRestJsonConfig2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the base constructor has attached an existing Java
			// object, for example when Java created the object and the managed peer is only being
			// activated, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass allocate its own
			// Java counterpart instead of the abstract Java class itself.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the peer own the returned local reference, so it is not
			// deleted here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is attached, so any callback the
			// constructor makes into managed code finds this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Same creation sequence as the no-argument constructor, with eight arguments whose order
		// must follow the JNI signature: two strings, two ints, a float, then three ints.
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIFIII)V", "")]
		public unsafe AbstractRestJsonConfig2 (string cacheFolder, string imagesFolder, int viewHeight, int viewWidth, float viewScale, int scanTimeout, int uiColor, int androidSdkVersion) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references; a null managed string yields a null Java
			// string.
			IntPtr native_cacheFolder = JNIEnv.NewString (cacheFolder);
			IntPtr native_imagesFolder = JNIEnv.NewString (imagesFolder);
			try {
				// Stack-allocated argument block, indexed in exactly the order of the signature;
				// swapping, say, viewHeight and viewWidth would compile but pass them in the wrong
				// places.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_cacheFolder);
				__args [1] = new JniArgumentValue (native_imagesFolder);
				__args [2] = new JniArgumentValue (viewHeight);
				__args [3] = new JniArgumentValue (viewWidth);
				// The one float slot, matching the F in the signature; every other numeric
				// argument is an int.
				__args [4] = new JniArgumentValue (viewScale);
				__args [5] = new JniArgumentValue (scanTimeout);
				__args [6] = new JniArgumentValue (uiColor);
				__args [7] = new JniArgumentValue (androidSdkVersion);
				// The same signature string is passed to both Start and Finish so they resolve the
				// same Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;IIFIII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;IIFIII)V", this, __args);
			} finally {
				// Runs even when creation throws, so the two string references never leak; once
				// the Java constructor has returned it holds its own references to the strings, so
				// deleting these local ones is safe.
				JNIEnv.DeleteLocalRef (native_cacheFolder);
				JNIEnv.DeleteLocalRef (native_imagesFolder);
			}
		}

		// Cached marshalling delegate for Java calls to getAndroidSdkVersion on a managed
		// subclass; it stays null until first requested.
		static Delegate cb_getAndroidSdkVersion;
		// Connector named by the Register attribute on the getter; the runtime calls it when
		// registering native methods so Java's getAndroidSdkVersion is routed to
		// n_GetAndroidSdkVersion.
		static Delegate GetGetAndroidSdkVersionHandler ()
		{
			// Built once and reused. JNINativeWrapper wraps the delegate so a managed exception
			// thrown in the callback is marshalled instead of unwinding across the JNI boundary.
			if (cb_getAndroidSdkVersion == null)
				cb_getAndroidSdkVersion = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetAndroidSdkVersion));
			return cb_getAndroidSdkVersion;
		}

		// Entry point from Java: jnienv is the calling thread's environment and native__this the
		// Java object receiving the call.
		static int n_GetAndroidSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller still owns native__this; the lookup returns the
			// existing managed peer rather than taking ownership.
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a subclass override supplies the value Java
			// sees.
			return __this.AndroidSdkVersion;
		}

		/// <java-name>
		/// getAndroidSdkVersion
		/// </java-name>
		public virtual unsafe int AndroidSdkVersion {
			// Marks the accessor for export to Java under this name and JNI signature, with the
			// connector that supplies its callback.
			[Register ("getAndroidSdkVersion", "()I", "GetGetAndroidSdkVersionHandler")]
			get {
				// Calls Java's getAndroidSdkVersion; the int comes back directly, with no
				// reference to free.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAndroidSdkVersion.()I", this, null);
			}
		}

		// Delegate cache for Java calls to getCacheFolder; the same lazy pattern is repeated for
		// each exported accessor below.
		static Delegate cb_getCacheFolder;
		static Delegate GetGetCacheFolderHandler ()
		{
			if (cb_getCacheFolder == null)
				cb_getCacheFolder = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetCacheFolder));
			return cb_getCacheFolder;
		}

		// Returns a newly created Java string as a local reference; once it is returned, releasing
		// it is JNI's job, not this method's.
		static IntPtr n_GetCacheFolder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null CacheFolder becomes a null Java string.
			return JNIEnv.NewString (__this.CacheFolder);
		}

		static Delegate cb_setCacheFolder_Ljava_lang_String_;
		static Delegate GetSetCacheFolder_Ljava_lang_String_Handler ()
		{
			if (cb_setCacheFolder_Ljava_lang_String_ == null)
				cb_setCacheFolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetCacheFolder_Ljava_lang_String_));
			return cb_setCacheFolder_Ljava_lang_String_;
		}

		// native_value is borrowed from Java, so it is read without taking ownership and left for
		// the caller to release.
		static void n_SetCacheFolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string before it is assigned to the property.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.CacheFolder = value;
		}

		/// <java-name>
		/// getCacheFolder
		/// </java-name>
		public virtual unsafe string CacheFolder {
			// Getter and setter carry separate Register attributes because Java sees them as two
			// methods with different signatures.
			[Register ("getCacheFolder", "()Ljava/lang/String;", "GetGetCacheFolderHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCacheFolder.()Ljava/lang/String;", this, null);
				// TransferLocalRef deletes the returned local reference once its text has been
				// copied into the managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCacheFolder", "(Ljava/lang/String;)V", "GetSetCacheFolder_Ljava_lang_String_Handler")]
			set {
				// Converts the managed value to a Java local reference just for this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCacheFolder.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Freed whether or not the Java setter throws; the Java object keeps its own
					// reference if it stores the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Delegate cache for getImagesFolder, built the same way as the CacheFolder one.
		static Delegate cb_getImagesFolder;
		static Delegate GetGetImagesFolderHandler ()
		{
			if (cb_getImagesFolder == null)
				cb_getImagesFolder = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetImagesFolder));
			return cb_getImagesFolder;
		}

		static IntPtr n_GetImagesFolder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string return as n_GetCacheFolder: a new local reference that Java takes over.
			return JNIEnv.NewString (__this.ImagesFolder);
		}

		static Delegate cb_setImagesFolder_Ljava_lang_String_;
		static Delegate GetSetImagesFolder_Ljava_lang_String_Handler ()
		{
			if (cb_setImagesFolder_Ljava_lang_String_ == null)
				cb_setImagesFolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetImagesFolder_Ljava_lang_String_));
			return cb_setImagesFolder_Ljava_lang_String_;
		}

		static void n_SetImagesFolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ImagesFolder = value;
		}

		/// <java-name>
		/// getImagesFolder
		/// </java-name>
		public virtual unsafe string ImagesFolder {
			[Register ("getImagesFolder", "()Ljava/lang/String;", "GetGetImagesFolderHandler")]
			get {
				// Mirrors the CacheFolder getter: the returned local reference is converted and
				// released in one step.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getImagesFolder.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setImagesFolder", "(Ljava/lang/String;)V", "GetSetImagesFolder_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setImagesFolder.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Delegate cache for getScanTimeout; int accessors need no string or object conversion on
		// either side.
		static Delegate cb_getScanTimeout;
		static Delegate GetGetScanTimeoutHandler ()
		{
			if (cb_getScanTimeout == null)
				cb_getScanTimeout = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetScanTimeout));
			return cb_getScanTimeout;
		}

		static int n_GetScanTimeout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanTimeout;
		}

		static Delegate cb_setScanTimeout_I;
		static Delegate GetSetScanTimeout_IHandler ()
		{
			if (cb_setScanTimeout_I == null)
				cb_setScanTimeout_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetScanTimeout_I));
			return cb_setScanTimeout_I;
		}

		// The int arrives by value, so nothing is freed after the assignment.
		static void n_SetScanTimeout_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanTimeout = value;
		}

		/// <java-name>
		/// getScanTimeout
		/// </java-name>
		public virtual unsafe int ScanTimeout {
			[Register ("getScanTimeout", "()I", "GetGetScanTimeoutHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getScanTimeout.()I", this, null);
			}
			[Register ("setScanTimeout", "(I)V", "GetSetScanTimeout_IHandler")]
			set {
				// Primitive argument, so no local reference is created and no finally block is
				// needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setScanTimeout.(I)V", this, __args);
			}
		}

		// Delegate cache for getUiColor, another int accessor following the ScanTimeout pattern.
		static Delegate cb_getUiColor;
		static Delegate GetGetUiColorHandler ()
		{
			if (cb_getUiColor == null)
				cb_getUiColor = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetUiColor));
			return cb_getUiColor;
		}

		static int n_GetUiColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UiColor;
		}

		static Delegate cb_setUiColor_I;
		static Delegate GetSetUiColor_IHandler ()
		{
			if (cb_setUiColor_I == null)
				cb_setUiColor_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetUiColor_I));
			return cb_setUiColor_I;
		}

		static void n_SetUiColor_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UiColor = value;
		}

		/// <java-name>
		/// getUiColor
		/// </java-name>
		public virtual unsafe int UiColor {
			[Register ("getUiColor", "()I", "GetGetUiColorHandler")]
			get {
				// Returns the colour as stored on the Java side, with no conversion or range check
				// here.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getUiColor.()I", this, null);
			}
			[Register ("setUiColor", "(I)V", "GetSetUiColor_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUiColor.(I)V", this, __args);
			}
		}

		// Delegate cache for getViewHeight; its width counterpart follows the same pattern further
		// down.
		static Delegate cb_getViewHeight;
		static Delegate GetGetViewHeightHandler ()
		{
			if (cb_getViewHeight == null)
				cb_getViewHeight = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetViewHeight));
			return cb_getViewHeight;
		}

		// Forwards Java's call to ViewHeight, which may be overridden in a subclass.
		static int n_GetViewHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewHeight;
		}

		static Delegate cb_setViewHeight_I;
		static Delegate GetSetViewHeight_IHandler ()
		{
			if (cb_setViewHeight_I == null)
				cb_setViewHeight_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetViewHeight_I));
			return cb_setViewHeight_I;
		}

		static void n_SetViewHeight_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ViewHeight = value;
		}

		/// <java-name>
		/// getViewHeight
		/// </java-name>
		public virtual unsafe int ViewHeight {
			[Register ("getViewHeight", "()I", "GetGetViewHeightHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getViewHeight.()I", this, null);
			}
			[Register ("setViewHeight", "(I)V", "GetSetViewHeight_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setViewHeight.(I)V", this, __args);
			}
		}

		// Delegate cache for getViewScale, the only float accessor, which uses the float
		// marshaller types (the F suffixes).
		static Delegate cb_getViewScale;
		static Delegate GetGetViewScaleHandler ()
		{
			if (cb_getViewScale == null)
				cb_getViewScale = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_F (n_GetViewScale));
			return cb_getViewScale;
		}

		// The float passes straight through with no conversion.
		static float n_GetViewScale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewScale;
		}

		static Delegate cb_setViewScale_F;
		static Delegate GetSetViewScale_FHandler ()
		{
			if (cb_setViewScale_F == null)
				cb_setViewScale_F = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPF_V (n_SetViewScale_F));
			return cb_setViewScale_F;
		}

		static void n_SetViewScale_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ViewScale = value;
		}

		/// <java-name>
		/// getViewScale
		/// </java-name>
		public virtual unsafe float ViewScale {
			[Register ("getViewScale", "()F", "GetGetViewScaleHandler")]
			get {
				// Single-precision call matching the ()F signature; calling the int variant here
				// would resolve a different JNI method and fail.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getViewScale.()F", this, null);
			}
			[Register ("setViewScale", "(F)V", "GetSetViewScale_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setViewScale.(F)V", this, __args);
			}
		}

		// Delegate cache for getViewWidth, the last of the concrete int accessors.
		static Delegate cb_getViewWidth;
		static Delegate GetGetViewWidthHandler ()
		{
			if (cb_getViewWidth == null)
				cb_getViewWidth = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetViewWidth));
			return cb_getViewWidth;
		}

		static int n_GetViewWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewWidth;
		}

		static Delegate cb_setViewWidth_I;
		static Delegate GetSetViewWidth_IHandler ()
		{
			if (cb_setViewWidth_I == null)
				cb_setViewWidth_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetViewWidth_I));
			return cb_setViewWidth_I;
		}

		static void n_SetViewWidth_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ViewWidth = value;
		}

		/// <java-name>
		/// getViewWidth
		/// </java-name>
		public virtual unsafe int ViewWidth {
			[Register ("getViewWidth", "()I", "GetGetViewWidthHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getViewWidth.()I", this, null);
			}
			[Register ("setViewWidth", "(I)V", "GetSetViewWidth_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setViewWidth.(I)V", this, __args);
			}
		}

		// Delegate cache for toObject; the Z in the marshaller name is its boolean argument and
		// the L is its object result.
		static Delegate cb_toObject_Z;
		static Delegate GetToObject_ZHandler ()
		{
			if (cb_toObject_Z == null)
				cb_toObject_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPZ_L (n_ToObject_Z));
			return cb_toObject_Z;
		}

		// Passes isDev straight to the managed ToObject, so a subclass override receives the same
		// flag Java sent.
		static IntPtr n_ToObject_Z (IntPtr jnienv, IntPtr native__this, bool isDev)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference that Java takes over as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.ToObject (isDev));
		}

		/// <java-name>
		/// toObject
		/// </java-name>
		[Register ("toObject", "(Z)Lcom/bear/common/internal/data/entities/dto/IJsonConfig;", "GetToObject_ZHandler")]
		public virtual unsafe Java.Lang.Object ToObject (bool isDev)
		{
			// The Java method returns the class's type parameter, bounded by IJsonConfig, but this
			// class is not generic, so callers get a plain Java.Lang.Object and must convert it to
			// the interface they need.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isDev);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toObject.(Z)Lcom/bear/common/internal/data/entities/dto/IJsonConfig;", this, __args);
			// TransferLocalRef lets the returned wrapper own the reference, so the caller does not
			// free it.
			return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Delegate cache for update, which takes the same boolean flag as toObject.
		static Delegate cb_update_Z;
		static Delegate GetUpdate_ZHandler ()
		{
			if (cb_update_Z == null)
				cb_update_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPZ_L (n_Update_Z));
			return cb_update_Z;
		}

		// The managed Update result is converted into a local reference for Java, just as in
		// n_ToObject_Z.
		static IntPtr n_Update_Z (IntPtr jnienv, IntPtr native__this, bool isDev)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Update (isDev));
		}

		/// <java-name>
		/// update
		/// </java-name>
		[Register ("update", "(Z)Lcom/bear/common/internal/data/entities/rest/AbstractRestJsonConfig;", "GetUpdate_ZHandler")]
		public virtual unsafe AbstractRestJsonConfig2 Update (bool isDev)
		{
			// The flag is the only argument and is passed by value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isDev);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("update.(Z)Lcom/bear/common/internal/data/entities/rest/AbstractRestJsonConfig;", this, __args);
			// The result is wrapped as this peer type; the code does not show whether it is the
			// same Java object as this one or a new one.
			return Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Callback delegate for an abstract property; since no Java invoker exists here, this path
		// through n_IsVuforiaSmartTerrainEnabled is how Java reaches a subclass's implementation.
		static Delegate cb_isVuforiaSmartTerrainEnabled;
		static Delegate GetIsVuforiaSmartTerrainEnabledHandler ()
		{
			if (cb_isVuforiaSmartTerrainEnabled == null)
				cb_isVuforiaSmartTerrainEnabled = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_IsVuforiaSmartTerrainEnabled));
			return cb_isVuforiaSmartTerrainEnabled;
		}

		// Reads the value from the subclass's override of the abstract property.
		static bool n_IsVuforiaSmartTerrainEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VuforiaSmartTerrainEnabled;
		}

		static Delegate cb_setVuforiaSmartTerrainEnabled_Z;
		static Delegate GetSetVuforiaSmartTerrainEnabled_ZHandler ()
		{
			if (cb_setVuforiaSmartTerrainEnabled_Z == null)
				cb_setVuforiaSmartTerrainEnabled_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPZ_V (n_SetVuforiaSmartTerrainEnabled_Z));
			return cb_setVuforiaSmartTerrainEnabled_Z;
		}

		// The value arrives as p0 rather than value, but is applied the same way.
		static void n_SetVuforiaSmartTerrainEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VuforiaSmartTerrainEnabled = p0;
		}

		/// <java-name>
		/// isVuforiaSmartTerrainEnabled
		/// </java-name>
		public abstract bool VuforiaSmartTerrainEnabled {
			// An abstract accessor can still carry Register, so a subclass that implements it is
			// exported under this Java name and signature.
			[Register ("isVuforiaSmartTerrainEnabled", "()Z", "GetIsVuforiaSmartTerrainEnabledHandler")]
			get;
			[Register ("setVuforiaSmartTerrainEnabled", "(Z)V", "GetSetVuforiaSmartTerrainEnabled_ZHandler")]
			set;
		}

		// Delegate cache for the getter-only AccessKey; it has no setter, so Java has no
		// setAccessKey route into managed code.
		static Delegate cb_getAccessKey;
		static Delegate GetGetAccessKeyHandler ()
		{
			if (cb_getAccessKey == null)
				cb_getAccessKey = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetAccessKey));
			return cb_getAccessKey;
		}

		// Returns the subclass's string as a new Java local reference.
		static IntPtr n_GetAccessKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AccessKey);
		}

		/// <java-name>
		/// getAccessKey
		/// </java-name>
		public abstract string AccessKey {
			// Only a getter is declared, so implementing classes provide a read-only value as far
			// as this binding is concerned.
			[Register ("getAccessKey", "()Ljava/lang/String;", "GetGetAccessKeyHandler")]
			get;
		}

		// Delegate caches for the abstract AdIdEnabled flag, which, unlike AccessKey, has both
		// getter and setter routes.
		static Delegate cb_isAdIdEnabled;
		static Delegate GetIsAdIdEnabledHandler ()
		{
			if (cb_isAdIdEnabled == null)
				cb_isAdIdEnabled = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_IsAdIdEnabled));
			return cb_isAdIdEnabled;
		}

		// Returns the subclass's boolean unchanged.
		static bool n_IsAdIdEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdIdEnabled;
		}

		static Delegate cb_setAdIdEnabled_Z;
		static Delegate GetSetAdIdEnabled_ZHandler ()
		{
			if (cb_setAdIdEnabled_Z == null)
				cb_setAdIdEnabled_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPZ_V (n_SetAdIdEnabled_Z));
			return cb_setAdIdEnabled_Z;
		}

		// Stores the boolean sent from Java through the subclass's setter.
		static void n_SetAdIdEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdIdEnabled = p0;
		}

		/// <java-name>
		/// isAdIdEnabled
		/// </java-name>
		public abstract bool AdIdEnabled {
			[Register ("isAdIdEnabled", "()Z", "GetIsAdIdEnabledHandler")]
			get;
			[Register ("setAdIdEnabled", "(Z)V", "GetSetAdIdEnabled_ZHandler")]
			set;
		}

		// Delegate caches for the abstract ApiUrl string property, which has both read and write
		// routes.
		static Delegate cb_getApiUrl;
		static Delegate GetGetApiUrlHandler ()
		{
			if (cb_getApiUrl == null)
				cb_getApiUrl = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetApiUrl));
			return cb_getApiUrl;
		}

		static IntPtr n_GetApiUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null ApiUrl from the subclass reaches Java as a null string.
			return JNIEnv.NewString (__this.ApiUrl);
		}

		static Delegate cb_setApiUrl_Ljava_lang_String_;
		static Delegate GetSetApiUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setApiUrl_Ljava_lang_String_ == null)
				cb_setApiUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetApiUrl_Ljava_lang_String_));
			return cb_setApiUrl_Ljava_lang_String_;
		}

		// The incoming string is borrowed from Java and copied before being assigned.
		static void n_SetApiUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ApiUrl = value;
		}

		/// <java-name>
		/// getApiUrl
		/// </java-name>
		public abstract string ApiUrl {
			[Register ("getApiUrl", "()Ljava/lang/String;", "GetGetApiUrlHandler")]
			get;
			[Register ("setApiUrl", "(Ljava/lang/String;)V", "GetSetApiUrl_Ljava_lang_String_Handler")]
			set;
		}

		// Delegate cache for the getter-only AppEmail, which follows the AccessKey pattern.
		static Delegate cb_getAppEmail;
		static Delegate GetGetAppEmailHandler ()
		{
			if (cb_getAppEmail == null)
				cb_getAppEmail = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetAppEmail));
			return cb_getAppEmail;
		}

		static IntPtr n_GetAppEmail (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the subclass's string as a local reference that Java takes over.
			return JNIEnv.NewString (__this.AppEmail);
		}

		/// <java-name>
		/// getAppEmail
		/// </java-name>
		public abstract string AppEmail {
			[Register ("getAppEmail", "()Ljava/lang/String;", "GetGetAppEmailHandler")]
			get;
		}

		// Delegate cache for the getter-only AppPassword; nothing in this class stores or changes
		// its value.
		static Delegate cb_getAppPassword;
		static Delegate GetGetAppPasswordHandler ()
		{
			if (cb_getAppPassword == null)
				cb_getAppPassword = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetAppPassword));
			return cb_getAppPassword;
		}

		static IntPtr n_GetAppPassword (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppPassword);
		}

		/// <java-name>
		/// getAppPassword
		/// </java-name>
		public abstract string AppPassword {
			[Register ("getAppPassword", "()Ljava/lang/String;", "GetGetAppPasswordHandler")]
			get;
		}

		// Delegate caches for the abstract ContentUrl, a read-write string like ApiUrl.
		static Delegate cb_getContentUrl;
		static Delegate GetGetContentUrlHandler ()
		{
			if (cb_getContentUrl == null)
				cb_getContentUrl = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetContentUrl));
			return cb_getContentUrl;
		}

		static IntPtr n_GetContentUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ContentUrl);
		}

		static Delegate cb_setContentUrl_Ljava_lang_String_;
		static Delegate GetSetContentUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setContentUrl_Ljava_lang_String_ == null)
				cb_setContentUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetContentUrl_Ljava_lang_String_));
			return cb_setContentUrl_Ljava_lang_String_;
		}

		static void n_SetContentUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ContentUrl = value;
		}

		/// <java-name>
		/// getContentUrl
		/// </java-name>
		public abstract string ContentUrl {
			[Register ("getContentUrl", "()Ljava/lang/String;", "GetGetContentUrlHandler")]
			get;
			[Register ("setContentUrl", "(Ljava/lang/String;)V", "GetSetContentUrl_Ljava_lang_String_Handler")]
			set;
		}

		// Delegate caches for the abstract Endpoint, another read-write string property.
		static Delegate cb_getEndpoint;
		static Delegate GetGetEndpointHandler ()
		{
			if (cb_getEndpoint == null)
				cb_getEndpoint = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEndpoint));
			return cb_getEndpoint;
		}

		static IntPtr n_GetEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Endpoint);
		}

		static Delegate cb_setEndpoint_Ljava_lang_String_;
		static Delegate GetSetEndpoint_Ljava_lang_String_Handler ()
		{
			if (cb_setEndpoint_Ljava_lang_String_ == null)
				cb_setEndpoint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetEndpoint_Ljava_lang_String_));
			return cb_setEndpoint_Ljava_lang_String_;
		}

		static void n_SetEndpoint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Endpoint = value;
		}

		/// <java-name>
		/// getEndpoint
		/// </java-name>
		public abstract string Endpoint {
			[Register ("getEndpoint", "()Ljava/lang/String;", "GetGetEndpointHandler")]
			get;
			[Register ("setEndpoint", "(Ljava/lang/String;)V", "GetSetEndpoint_Ljava_lang_String_Handler")]
			set;
		}

		// Delegate cache for the getter-only LicenceKey.
		static Delegate cb_getLicenceKey;
		static Delegate GetGetLicenceKeyHandler ()
		{
			if (cb_getLicenceKey == null)
				cb_getLicenceKey = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetLicenceKey));
			return cb_getLicenceKey;
		}

		static IntPtr n_GetLicenceKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LicenceKey);
		}

		/// <java-name>
		/// getLicenceKey
		/// </java-name>
		public abstract string LicenceKey {
			[Register ("getLicenceKey", "()Ljava/lang/String;", "GetGetLicenceKeyHandler")]
			get;
		}

		// Delegate caches for the abstract OCREnabled flag, read-write like AdIdEnabled.
		static Delegate cb_isOCREnabled;
		static Delegate GetIsOCREnabledHandler ()
		{
			if (cb_isOCREnabled == null)
				cb_isOCREnabled = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_IsOCREnabled));
			return cb_isOCREnabled;
		}

		static bool n_IsOCREnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OCREnabled;
		}

		static Delegate cb_setOCREnabled_Z;
		static Delegate GetSetOCREnabled_ZHandler ()
		{
			if (cb_setOCREnabled_Z == null)
				cb_setOCREnabled_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPZ_V (n_SetOCREnabled_Z));
			return cb_setOCREnabled_Z;
		}

		static void n_SetOCREnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OCREnabled = p0;
		}

		/// <java-name>
		/// isOCREnabled
		/// </java-name>
		public abstract bool OCREnabled {
			[Register ("isOCREnabled", "()Z", "GetIsOCREnabledHandler")]
			get;
			[Register ("setOCREnabled", "(Z)V", "GetSetOCREnabled_ZHandler")]
			set;
		}

		// Delegate cache for the getter-only SecretKey; this binding only reads the value from the
		// subclass.
		static Delegate cb_getSecretKey;
		static Delegate GetGetSecretKeyHandler ()
		{
			if (cb_getSecretKey == null)
				cb_getSecretKey = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetSecretKey));
			return cb_getSecretKey;
		}

		static IntPtr n_GetSecretKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SecretKey);
		}

		/// <java-name>
		/// getSecretKey
		/// </java-name>
		public abstract string SecretKey {
			[Register ("getSecretKey", "()Ljava/lang/String;", "GetGetSecretKeyHandler")]
			get;
		}

		// Delegate cache for SystemAppId, the one abstract getter that returns an object instead
		// of a string or primitive.
		static Delegate cb_getSystemAppId;
		static Delegate GetGetSystemAppIdHandler ()
		{
			if (cb_getSystemAppId == null)
				cb_getSystemAppId = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetSystemAppId));
			return cb_getSystemAppId;
		}

		static IntPtr n_GetSystemAppId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractRestJsonConfig2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle rather than NewString because the value is a boxed Java Integer,
			// not a string.
			return JNIEnv.ToLocalJniHandle (__this.SystemAppId);
		}

		/// <java-name>
		/// getSystemAppId
		/// </java-name>
		public abstract global::Java.Lang.Integer SystemAppId {
			// Java.Lang.Integer rather than int, so unlike the int properties above the value is a
			// reference type and may be null.
			[Register ("getSystemAppId", "()Ljava/lang/Integer;", "GetGetSystemAppIdHandler")]
			get;
		}
	}
}
