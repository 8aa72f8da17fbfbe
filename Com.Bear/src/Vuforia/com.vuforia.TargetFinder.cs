/*
 * Wraps the Java class com/vuforia/TargetFinder so managed code can drive it through JNI, and lets
 * Java call back into managed subclasses. Each public member builds an id of the form
 * "name.signature" and passes it to the shared static _members table, which finds the Java method
 * and makes a virtual call. For each overridable Java method there is a lazily cached delegate and
 * an n_ callback that finds the managed peer and forwards to the virtual member, so overrides run
 * when Java calls them. The constants mirror the Java class's integer codes for filters,
 * initialization states and update results.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {

	/// <summary>
	/// <para> The TargetFinder class allows to search for targets that are either locally available or on the cloud if the user has enabled cloud recognition in their account.
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/vuforia/TargetFinder
	/// </java-name>
	[global::Android.Runtime.Register ("com/vuforia/TargetFinder", DoNotGenerateAcw=true)]
	public class TargetFinder : global::Java.Lang.Object {
		/// <summary>
		/// <para>Filter type constant signifying non currently tracked targets that are returned in the query results.
		/// </para>
		/// </summary>

		[Register ("FILTER_CURRENTLY_TRACKED")]
		public const int FilterCurrentlyTracked = (int) 1;
		/// <summary>
		/// <para>No filter constant signifying all targets are returned in the query results.
		/// </para>
		/// </summary>

		[Register ("FILTER_NONE")]
		public const int FilterNone = (int) 0;
		/// <summary>
		/// The INIT_ codes reuse numbers from the FILTER_ codes: InitDefault and FilterNone are
		/// both 0, and InitRunning and FilterCurrentlyTracked are both 1. A bare int therefore does
		/// not show which group it belongs to.
		/// </summary>
		[Register ("INIT_DEFAULT")]
		public const int InitDefault = (int) 0;
		[Register ("INIT_ERROR_NO_NETWORK_CONNECTION")]
		public const int InitErrorNoNetworkConnection = (int) -1;
		[Register ("INIT_ERROR_SERVICE_NOT_AVAILABLE")]
		public const int InitErrorServiceNotAvailable = (int) -2;
		[Register ("INIT_RUNNING")]
		public const int InitRunning = (int) 1;
		[Register ("INIT_SUCCESS")]
		public const int InitSuccess = (int) 2;
		/// <summary>
		/// The UPDATE_ codes are negative for errors, from -1 to -8, and 0, 1 or 2 otherwise.
		/// Several values overlap the INIT_ codes; for example, UpdateErrorAuthorizationFailed and
		/// InitErrorNoNetworkConnection are both -1. Compare against the constant from the group
		/// that matches the value's source.
		/// </summary>
		[Register ("UPDATE_ERROR_AUTHORIZATION_FAILED")]
		public const int UpdateErrorAuthorizationFailed = (int) -1;
		[Register ("UPDATE_ERROR_BAD_FRAME_QUALITY")]
		public const int UpdateErrorBadFrameQuality = (int) -5;
		[Register ("UPDATE_ERROR_NO_NETWORK_CONNECTION")]
		public const int UpdateErrorNoNetworkConnection = (int) -3;
		[Register ("UPDATE_ERROR_PROJECT_SUSPENDED")]
		public const int UpdateErrorProjectSuspended = (int) -2;
		[Register ("UPDATE_ERROR_REQUEST_TIMEOUT")]
		public const int UpdateErrorRequestTimeout = (int) -8;
		[Register ("UPDATE_ERROR_SERVICE_NOT_AVAILABLE")]
		public const int UpdateErrorServiceNotAvailable = (int) -4;
		[Register ("UPDATE_ERROR_TIMESTAMP_OUT_OF_RANGE")]
		public const int UpdateErrorTimestampOutOfRange = (int) -7;
		[Register ("UPDATE_ERROR_UPDATE_SDK")]
		public const int UpdateErrorUpdateSdk = (int) -6;
		[Register ("UPDATE_NO_MATCH")]
		public const int UpdateNoMatch = (int) 0;
		[Register ("UPDATE_NO_REQUEST")]
		public const int UpdateNoRequest = (int) 1;
		/// <summary>
		/// <para>Update result constants signifying results are available.
		/// </para>
		/// </summary>

		[Register ("UPDATE_RESULTS_AVAILABLE")]
		public const int UpdateResultsAvailable = (int) 2;

		/// <summary>
		/// Reads and writes the Java instance field swigCMemOwn directly over JNI; "Z" is the JNI
		/// signature for boolean. Each access is a separate JNI field get or set, so no value is
		/// cached on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("swigCMemOwn")]
		protected bool SwigCMemOwn
		{
			get { return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this); }
			set { _members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value); }
		}

		/// <summary>
		/// JNI class handle for com/vuforia/TargetFinder, taken from the shared _members table. It
		/// is declared new so that it hides the base class's class_ref.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Cached marshaling delegate for the getInitState callback. It stays null until
		/// GetGetInitStateHandler first builds it, and is then reused for every later registration.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_getInitState;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector string in the Register attribute on InitState; the runtime calls
		/// it when it binds a managed override of getInitState. The null check means the delegate
		/// is created once, but two threads arriving together could each create one.
		/// </summary>
		static Delegate GetGetInitStateHandler ()
		{
			if (cb_getInitState == null)
				cb_getInitState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInitState);
			return cb_getInitState;
		}

		/// <summary>
		/// Entry point for Java calling getInitState on an object that has a managed peer. It
		/// resolves the peer and returns the virtual InitState, so an override in a subclass takes
		/// effect.
		/// </summary>
		static int n_GetInitState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the JNI call frame; taking
			// ownership here would free a reference the JVM still controls.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InitState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gives the base Java.Lang.Object the same _members table used by every call in this
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this binding's managed type to the base Java.Lang.Object, paired with
		/// ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base constructor whether it
		/// now owns the reference or must not free it.
		/// </summary>
		protected TargetFinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java TargetFinder through its (long, boolean) constructor, which is the
		/// JNI signature "(JZ)V". The base call starts with no handle, so the body below decides
		/// whether a Java object is still needed.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register (".ctor", "(JZ)V", "")]
		protected unsafe TargetFinder (long p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object already exists for this peer, so a second
			// Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(JZ)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// StartCreateInstance uses GetType() so that a managed subclass gets the matching Java
			// type, then creates the object and returns a local reference to it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The managed peer takes ownership of the local reference. FinishCreateInstance is
			// then called with the same id and arguments to complete construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// <para>Gets the initialization state.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>integer value.</para>
		/// </returns>
		/// <java-name>
		/// getInitState
		/// </java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		public virtual unsafe int InitState {
			[global::Android.Runtime.Register ("getInitState", "()I", "GetGetInitStateHandler")]
			get {
				// The id joins the Java method name and its JNI signature; "()I" means no
				// arguments and an int result.
				const string __id = "getInitState.()I";
				// Makes a virtual JNI call, so a Java subclass override is the one that runs.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_isRequesting;
#pragma warning disable 0169
		/// <summary>
		/// Creates the isRequesting callback delegate on first use and returns the cached one
		/// afterward.
		/// </summary>
		static Delegate GetIsRequestingHandler ()
		{
			if (cb_isRequesting == null)
				cb_isRequesting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequesting);
			return cb_isRequesting;
		}

		/// <summary>
		/// Java-to-managed path for isRequesting; it forwards to the virtual IsRequesting property.
		/// </summary>
		static bool n_IsRequesting (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRequesting;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Convenience method to check if the target finder is currently requesting recognition results.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>boolean value.</para>
		/// </returns>
		/// <java-name>
		/// isRequesting
		/// </java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		public virtual unsafe bool IsRequesting {
			[global::Android.Runtime.Register ("isRequesting", "()Z", "GetIsRequestingHandler")]
			get {
				const string __id = "isRequesting.()Z";
				// Asks the Java object on every access; the result is not cached on the managed
				// side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_getObjectTargets;
#pragma warning disable 0169
		static Delegate GetGetObjectTargetsHandler ()
		{
			if (cb_getObjectTargets == null)
				cb_getObjectTargets = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectTargets);
			return cb_getObjectTargets;
		}

		static IntPtr n_GetObjectTargets (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a fresh local reference to the returned list,
			// or zero when the property returns null.
			return JNIEnv.ToLocalJniHandle (__this.ObjectTargets);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the all object targets.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para> ObjectTargetList containing currently loaded ObjectTargets.</para>
		/// </returns>
		/// <java-name>
		/// getObjectTargets
		/// </java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		public virtual unsafe global::Com.Vuforia.ObjectTargetList ObjectTargets {
			[global::Android.Runtime.Register ("getObjectTargets", "()Lcom/vuforia/ObjectTargetList;", "GetGetObjectTargetsHandler")]
			get {
				const string __id = "getObjectTargets.()Lcom/vuforia/ObjectTargetList;";
				// The Java call returns a local reference. TransferLocalRef hands it to the
				// managed wrapper, which then frees it, so it is neither leaked nor freed twice.
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.ObjectTargetList> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_clearTrackables;
#pragma warning disable 0169
		static Delegate GetClearTrackablesHandler ()
		{
			if (cb_clearTrackables == null)
				cb_clearTrackables = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearTrackables);
			return cb_clearTrackables;
		}

		/// <summary>
		/// Java-to-managed path for clearTrackables; it calls the virtual ClearTrackables on the
		/// resolved peer.
		/// </summary>
		static void n_ClearTrackables (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearTrackables ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Clear the list of currently loaded target trackables.
		/// </para>
		/// </summary>
		/// <java-name>
		/// clearTrackables
		/// </java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("clearTrackables", "()V", "GetClearTrackablesHandler")]
		public virtual unsafe void ClearTrackables ()
		{
			const string __id = "clearTrackables.()V";
			// A void JNI call; any result is only a change in Java-side state.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_deinit;
#pragma warning disable 0169
		static Delegate GetDeinitHandler ()
		{
			if (cb_deinit == null)
				cb_deinit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Deinit);
			return cb_deinit;
		}

		/// <summary>
		/// Java-to-managed path for deinit; it returns the bool from the virtual Deinit.
		/// </summary>
		static bool n_Deinit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Deinit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>De-initializes the TargetFinder.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>boolean value.</para>
		/// </returns>
		/// <java-name>
		/// deinit
		/// </java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("deinit", "()Z", "GetDeinitHandler")]
		public virtual unsafe bool Deinit ()
		{
			const string __id = "deinit.()Z";
			// Returns the Java method's boolean result unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Java-to-managed path for delete; it lets a managed override of Delete run when Java
		/// calls delete.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual, so only this class and its subclasses can call it, through a
		/// virtual JNI call to the Java delete method.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("delete", "()V", "GetDeleteHandler")]
		protected virtual unsafe void Delete ()
		{
			const string __id = "delete.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_enableTracking_Lcom_vuforia_TargetSearchResult_;
#pragma warning disable 0169
		static Delegate GetEnableTracking_Lcom_vuforia_TargetSearchResult_Handler ()
		{
			if (cb_enableTracking_Lcom_vuforia_TargetSearchResult_ == null)
				cb_enableTracking_Lcom_vuforia_TargetSearchResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EnableTracking_Lcom_vuforia_TargetSearchResult_);
			return cb_enableTracking_Lcom_vuforia_TargetSearchResult_;
		}

		/// <summary>
		/// Java-to-managed path for enableTracking. It wraps the Java argument without taking
		/// ownership, calls the virtual EnableTracking, and returns a new local reference to the
		/// result.
		/// </summary>
		static IntPtr n_EnableTracking_Lcom_vuforia_TargetSearchResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetSearchResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnableTracking (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='TargetFinder']/method[@name='enableTracking' and count(parameter)=1 and parameter[1][@type='com.vuforia.TargetSearchResult']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("enableTracking", "(Lcom/vuforia/TargetSearchResult;)Lcom/vuforia/ObjectTarget;", "GetEnableTracking_Lcom_vuforia_TargetSearchResult_Handler")]
		public virtual unsafe global::Com.Vuforia.ObjectTarget EnableTracking (global::Com.Vuforia.TargetSearchResult? p0)
		{
			const string __id = "enableTracking.(Lcom/vuforia/TargetSearchResult;)Lcom/vuforia/ObjectTarget;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed as a zero handle, so the Java method receives null.
				// Otherwise the peer's existing JNI handle is passed as-is.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper created for
				// the ObjectTarget result.
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.ObjectTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's managed peer alive until the JNI call has returned, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("getCPtr", "(Lcom/vuforia/TargetFinder;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.TargetFinder? p0)
		{
			// Calls the Java static getCPtr with p0, or with null when p0 is null, and returns the
			// long it produces. The static call goes through _members.StaticMethods, with no
			// instance.
			const string __id = "getCPtr.(Lcom/vuforia/TargetFinder;)J";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __result = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __result;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_startInit_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the startInit callback delegate on first use and returns the cached one
		/// afterward.
		/// </summary>
		static Delegate GetStartInit_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_startInit_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_startInit_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_StartInit_Ljava_lang_String_Ljava_lang_String_);
			return cb_startInit_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_StartInit_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java strings become managed strings by copy. DoNotTransfer leaves the JNI
			// frame's references for the JVM to free.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.StartInit (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='TargetFinder']/method[@name='startInit' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("startInit", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetStartInit_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool StartInit (string? p0, string? p1)
		{
			const string __id = "startInit.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Each managed string becomes a new Java string local reference; a null string becomes
			// a zero handle, so Java receives null.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// The finally block frees both local references even when the JNI call throws, so
				// repeated StartInit calls do not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_startRecognition;
#pragma warning disable 0169
		/// <summary>
		/// Creates the startRecognition callback delegate on first use and returns the cached one
		/// afterward.
		/// </summary>
		static Delegate GetStartRecognitionHandler ()
		{
			if (cb_startRecognition == null)
				cb_startRecognition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartRecognition);
			return cb_startRecognition;
		}

		static bool n_StartRecognition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartRecognition ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>StartRecognition.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>boolean value.</para>
		/// </returns>
		/// <java-name>
		/// startRecognition
		/// </java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("startRecognition", "()Z", "GetStartRecognitionHandler")]
		public virtual unsafe bool StartRecognition ()
		{
			const string __id = "startRecognition.()Z";
			// Returns the Java method's boolean result unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Java-to-managed path for stop; it returns the bool from the virtual Stop.
		/// </summary>
		static bool n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Stop the target finder.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>True, if the target finder is stopped.</para>
		/// </returns>
		/// <java-name>
		/// stop
		/// </java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("stop", "()Z", "GetStopHandler")]
		public virtual unsafe bool Stop ()
		{
			const string __id = "stop.()Z";
			// Returns the boolean from the Java stop method unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_updateQueryResults;
#pragma warning disable 0169
		static Delegate GetUpdateQueryResultsHandler ()
		{
			if (cb_updateQueryResults == null)
				cb_updateQueryResults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_UpdateQueryResults);
			return cb_updateQueryResults;
		}

		/// <summary>
		/// Java-to-managed path for the no-argument updateQueryResults; it returns a new local
		/// reference to the result, or zero for null.
		/// </summary>
		static IntPtr n_UpdateQueryResults (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateQueryResults ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> updateQueryResults</para>
		/// </summary>
		/// <returns>
		/// <para>TargetFinderQueryResult containing only those targets that the user should see.</para>
		/// </returns>
		/// <java-name>
		/// updateQueryResults
		/// </java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("updateQueryResults", "()Lcom/vuforia/TargetFinderQueryResult;", "GetUpdateQueryResultsHandler")]
		public virtual unsafe global::Com.Vuforia.TargetFinderQueryResult UpdateQueryResults ()
		{
			const string __id = "updateQueryResults.()Lcom/vuforia/TargetFinderQueryResult;";
			// The no-argument overload has the signature "()"; the int overload below has "(I)".
			// They are two separate Java methods, each registered with its own handler.
			return global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinderQueryResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_updateQueryResults_I;
#pragma warning disable 0169
		static Delegate GetUpdateQueryResults_IHandler ()
		{
			if (cb_updateQueryResults_I == null)
				cb_updateQueryResults_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_UpdateQueryResults_I);
			return cb_updateQueryResults_I;
		}

		/// <summary>
		/// Java-to-managed path for updateQueryResults(int); it passes the int through to the
		/// virtual overload.
		/// </summary>
		static IntPtr n_UpdateQueryResults_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateQueryResults (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>updateQueryResults.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para> TargetFinderQueryResult containing only those targets that the user should see.</para>
		/// </returns>
		/// <java-name>
		/// updateQueryResults
		/// </java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("updateQueryResults", "(I)Lcom/vuforia/TargetFinderQueryResult;", "GetUpdateQueryResults_IHandler")]
		public virtual unsafe global::Com.Vuforia.TargetFinderQueryResult UpdateQueryResults (int p0)
		{
			const string __id = "updateQueryResults.(I)Lcom/vuforia/TargetFinderQueryResult;";
			var __args = stackalloc JniArgumentValue [1];
			// The int is passed to Java unchanged; it is not checked against any of the constants
			// above.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinderQueryResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_waitUntilInitFinished;
#pragma warning disable 0169
		static Delegate GetWaitUntilInitFinishedHandler ()
		{
			if (cb_waitUntilInitFinished == null)
				cb_waitUntilInitFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WaitUntilInitFinished);
			return cb_waitUntilInitFinished;
		}

		/// <summary>
		/// Java-to-managed path for waitUntilInitFinished; it calls the virtual
		/// WaitUntilInitFinished.
		/// </summary>
		static void n_WaitUntilInitFinished (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaitUntilInitFinished ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Blocks until initialization is completed.
		/// </para>
		/// </summary>
		/// <java-name>
		/// waitUntilInitFinished
		/// </java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("waitUntilInitFinished", "()V", "GetWaitUntilInitFinishedHandler")]
		public virtual unsafe void WaitUntilInitFinished ()
		{
			const string __id = "waitUntilInitFinished.()V";
			// The call returns only when the Java method returns, so the calling thread is held
			// for that whole time.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// One static table is shared by every instance. It resolves and caches the JNI class,
		/// method and field ids for com/vuforia/TargetFinder, and every wrapper member above goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/TargetFinder", typeof (TargetFinder));
	}
}
