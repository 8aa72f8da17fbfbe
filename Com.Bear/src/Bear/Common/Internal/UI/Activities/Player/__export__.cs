/*
 * Exposes three Java types to managed code over JNI: a video player activity whose static method
 * and whose nested Companion instance method both call a Java newInstance(Context, String, long);
 * an invoker that wraps a Java object implementing the AR state handler interface; and a holder of
 * static scan result callbacks. The activity, its Companion and the callback holder look up Java
 * methods through a static JniPeerMembers, using the method name plus its JNI signature. The
 * invoker instead caches method IDs that it looks up on the wrapped object's own class. Each call
 * fills a stack-allocated argument array with raw handles and invokes Java. A finally block then
 * releases any local references the call created and keeps the managed arguments reachable.
 */
namespace Com.Bear.Common.Internal.UI.Activities.Player {

	using System;
	using System.Collections.Generic;
	using Android.Runtime;
	using Java.Interop;

	/// <summary>
	/// Binds this managed class to the named Java class; DoNotGenerateAcw=true means no Android
	/// callable wrapper is produced for it, so the Java class must already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/ui/activities/player/VideoPlayerActivity", DoNotGenerateAcw=true)]
	public sealed class VideoPlayerActivity : global::Com.Bear.Common.Internal.UI.Activities.Player.PlayerActivity {
		/// <summary>
		/// Handle of the Java class, taken from _members; new hides the member of the same name
		/// inherited from PlayerActivity.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this level's members so that invocations routed through JniPeerMembers resolve
		/// against the VideoPlayerActivity Java class and not the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, tells the runtime which Java class and managed type this
		/// binding level stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// that reference or only borrows it.
		/// </summary>
		internal VideoPlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor; the base is given
		/// IntPtr.Zero so that no Java object is bound yet.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VideoPlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle was already attached while the base constructors ran, making another
			// Java object would leave two Java objects for one wrapper, so the constructor returns
			// early.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating a Java instance for GetType(), the actual managed runtime type,
			// using the "()V" constructor signature.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new local reference to this wrapper and hands ownership to it, before
			// creation finishes, so the wrapper owns the instance while the constructor completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature that was used to start it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Calls the static Java newInstance with a context, a URL and a timestamp; the Java method
		/// returns void, so its whole effect happens on the Java side.
		/// </summary>
		[Android.Runtime.Register ("newInstance", "(Landroid/content/Context;Ljava/lang/String;J)V", "")]
		public static unsafe void NewInstance (global::Android.Content.Context? context, string? url, long timeStamp)
		{
			// Creates a Java string local reference for url; it is created before the try block
			// and released in the finally block.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				// Three slots, filled in the order of the JNI signature: Context (L), String (L),
				// long (J).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context goes to Java as a null reference; otherwise the wrapper's
				// existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_url);
				__args [2] = new JniArgumentValue (timeStamp);
				// The key is the method name, a dot and the JNI signature; JniPeerMembers resolves
				// and caches the method by this key, so it must match the Java method exactly.
				_members.StaticMethods.InvokeVoidMethod ("newInstance.(Landroid/content/Context;Ljava/lang/String;J)V", __args);
			} finally {
				// Frees the string's local reference even if the Java call throws, because local
				// references are a limited per-frame resource.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				// Keeps the context wrapper reachable until the call has returned, so its raw
				// handle passed above cannot be released while Java still uses it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Static binding data keyed by the JNI class name; every member lookup in this class goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/bear/common/internal/ui/activities/player/VideoPlayerActivity", typeof (VideoPlayerActivity));

		/// <summary>
		/// Binds the nested Java class VideoPlayerActivity$Companion; new hides any Companion
		/// declared higher in the hierarchy.
		/// </summary>
		[global::Android.Runtime.Register ("com/bear/common/internal/ui/activities/player/VideoPlayerActivity$Companion", DoNotGenerateAcw=true)]
		public new sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion reference under the ownership rule given by
			/// transfer.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Instance counterpart of the static NewInstance above, with the same argument
			/// marshalling and cleanup.
			/// </summary>
			[Android.Runtime.Register ("newInstance", "(Landroid/content/Context;Ljava/lang/String;J)V", "")]
			public unsafe void NewInstance (global::Android.Content.Context? context, string? url, long timeStamp)
			{
				IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (native_url);
					__args [2] = new JniArgumentValue (timeStamp);
					// Non-virtual dispatch runs exactly the Companion class's newInstance with
					// this object as receiver, so no Java override can intercept the call.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("newInstance.(Landroid/content/Context;Ljava/lang/String;J)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
					global::System.GC.KeepAlive (context);
				}
			}

			/// <summary>
			/// Separate binding data for the nested class, keyed by its $Companion name.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/bear/common/internal/ui/activities/player/VideoPlayerActivity$Companion", typeof (Companion));
		}
	}
}
namespace Com.Bear.Common.Internal.Scanning {

	using System;
	using System.Collections.Generic;
	using Android.Runtime;
	using Java.Interop;

	/// <summary>
	/// Wraps a Java object known only as an IArStateHandler and forwards each interface member to
	/// that object over JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/scanning/IArStateHandler", DoNotGenerateAcw=true)]
	internal class IArStateHandlerInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Scanning.IArStateHandler {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object; it is set in the
		/// constructor, released in Dispose, and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Cached delegate that lets Java call into a managed implementation's ArState getter; it
		/// stays null until first requested.
		/// </summary>
		static Delegate cb_getArState;
#pragma warning disable 0169
		/// <summary>
		/// The first call builds the delegate with JNINativeWrapper.CreateDelegate, and later calls
		/// return the cached one.
		/// </summary>
		static Delegate GetGetArStateHandler ()
		{
			if (cb_getArState == null)
				cb_getArState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArState);
			return cb_getArState;
		}

		/// <summary>
		/// JNI entry point: finds the managed object behind native__this and returns its ArState to
		/// Java.
		/// </summary>
		static IntPtr n_GetArState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because JNI owns the incoming reference and the wrapper must not
			// release it.
			global::Com.Bear.Common.Internal.Scanning.IArStateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Scanning.IArStateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference, which becomes the Java caller's return value.
			return JNIEnv.ToLocalJniHandle (__this.ArState);
		}
#pragma warning restore 0169

		static Delegate cb_setArState_Lcom_bear_common_sdk_listeners_scan_ArState_;
#pragma warning disable 0169
		static Delegate GetSetArState_Lcom_bear_common_sdk_listeners_scan_ArState_Handler ()
		{
			if (cb_setArState_Lcom_bear_common_sdk_listeners_scan_ArState_ == null)
				cb_setArState_Lcom_bear_common_sdk_listeners_scan_ArState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetArState_Lcom_bear_common_sdk_listeners_scan_ArState_);
			return cb_setArState_Lcom_bear_common_sdk_listeners_scan_ArState_;
		}

		/// <summary>
		/// JNI entry point for the setter: resolves both the receiver and the argument without
		/// taking ownership, then assigns the managed property.
		/// </summary>
		static void n_SetArState_Lcom_bear_common_sdk_listeners_scan_ArState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Bear.Common.Internal.Scanning.IArStateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Scanning.IArStateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The trailing ! only silences the nullable warning; it performs no check.
			global::Com.Bear.Common.Sdk.Listeners.Scan.ArState value = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.ArState = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance and stay zero until the first use of each accessor.
		/// </summary>
		IntPtr id_getArState;
		IntPtr id_setArState_Lcom_bear_common_sdk_listeners_scan_ArState_;
		public unsafe global::Com.Bear.Common.Sdk.Listeners.Scan.ArState ArState {
			get {
				// Looked up lazily against class_ref using the getter's exact return type
				// signature.
				if (id_getArState == IntPtr.Zero)
					id_getArState = JNIEnv.GetMethodID (class_ref, "getArState", "()Lcom/bear/common/sdk/listeners/scan/ArState;");
				// CallObjectMethod yields a local reference; TransferLocalRef hands it to
				// GetObject, which takes ownership, so no separate DeleteLocalRef is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (JNIEnv.CallObjectMethod (Handle, id_getArState), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setArState_Lcom_bear_common_sdk_listeners_scan_ArState_ == IntPtr.Zero)
					id_setArState_Lcom_bear_common_sdk_listeners_scan_ArState_ = JNIEnv.GetMethodID (class_ref, "setArState", "(Lcom/bear/common/sdk/listeners/scan/ArState;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is sent as a null Java reference.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// This path uses the JValue array with JNIEnv.CallVoidMethod, unlike the
				// JniArgumentValue calls made through JniPeerMembers elsewhere.
				JNIEnv.CallVoidMethod (Handle, id_setArState_Lcom_bear_common_sdk_listeners_scan_ArState_, __args);
			}
		}

		/// <summary>
		/// Same lazily cached callback pattern, here for the listener list getter.
		/// </summary>
		static Delegate cb_getArStateListeners;
#pragma warning disable 0169
		static Delegate GetGetArStateListenersHandler ()
		{
			if (cb_getArStateListeners == null)
				cb_getArStateListeners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArStateListeners);
			return cb_getArStateListeners;
		}

		static IntPtr n_GetArStateListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Scanning.IArStateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Scanning.IArStateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a local handle for a java.util.List, which is
			// returned to Java.
			return JavaList<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener>.ToLocalJniHandle (__this.ArStateListeners);
		}
#pragma warning restore 0169

		IntPtr id_getArStateListeners;
		/// <summary>
		/// Read-only, and may be null; it maps getArStateListeners, whose JNI signature returns a
		/// raw List.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener>? ArStateListeners {
			get {
				if (id_getArStateListeners == IntPtr.Zero)
					id_getArStateListeners = JNIEnv.GetMethodID (class_ref, "getArStateListeners", "()Ljava/util/List;");
				// Takes ownership of the returned local reference while converting it into a
				// managed IList.
				return global::Android.Runtime.JavaList<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getArStateListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getArStateSubject;
#pragma warning disable 0169
		static Delegate GetGetArStateSubjectHandler ()
		{
			if (cb_getArStateSubject == null)
				cb_getArStateSubject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArStateSubject);
			return cb_getArStateSubject;
		}

		static IntPtr n_GetArStateSubject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Scanning.IArStateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Scanning.IArStateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ArStateSubject);
		}
#pragma warning restore 0169

		IntPtr id_getArStateSubject;
		/// <summary>
		/// Returns the Java PublishSubject that the wrapped handler exposes, with lookup and
		/// ownership handled as in the ArState getter.
		/// </summary>
		public unsafe global::ReactiveX.Subjects.PublishSubject ArStateSubject {
			get {
				if (id_getArStateSubject == IntPtr.Zero)
					id_getArStateSubject = JNIEnv.GetMethodID (class_ref, "getArStateSubject", "()Lio/reactivex/subjects/PublishSubject;");
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Subjects.PublishSubject> (JNIEnv.CallObjectMethod (Handle, id_getArStateSubject), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Keyed by the interface name; it serves java_class_ref and Validate, while member calls
		/// use the instance's class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/scanning/IArStateHandler", typeof (IArStateHandlerInvoker));

		/// <summary>
		/// The interface's class handle, as distinct from the class_ref instance field, which holds
		/// the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's concrete class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for handle typed as IArStateHandler; transfer decides who
		/// owns the reference.
		/// </summary>
		public static new global::Com.Bear.Common.Internal.Scanning.IArStateHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Scanning.IArStateHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so an incompatible handle is rejected
		/// before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// If the handle's object does not implement the interface, the thrown message names
			// its actual Java class; for example, a plain java.lang.Object fails here.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.scanning.IArStateHandler"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference at most once: zeroing it makes a repeated Dispose
		/// skip the delete. Base disposal follows and handles the object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate guards the handle first; the body then caches the object's class for the method
		/// ID lookups.
		/// </summary>
		public IArStateHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes it to a global reference so it stays valid across later calls and threads
			// until Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	/// <summary>
	/// Static methods that each take the handler as an explicit first argument and call the Java
	/// static method of the same name with it.
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/scanning/IScanResultHandler$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class ScanResultHandlerDefaultImpls : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference under the ownership rule given by transfer.
		/// </summary>
		internal ScanResultHandlerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passes the handler to the Java onArViewInitialized.
		/// </summary>
		[Android.Runtime.Register ("onArViewInitialized", "(Lcom/bear/common/internal/scanning/IScanResultHandler;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.bear.common.sdk.BearCallback"})]
		public static unsafe void OnArViewInitialized (global::Com.Bear.Common.Internal.Scanning.IScanResultHandler _this)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handler is sent as a null Java reference.
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				// The key must match the Java name and signature exactly, because JniPeerMembers
				// resolves the static method by it.
				_members.StaticMethods.InvokeVoidMethod ("onArViewInitialized.(Lcom/bear/common/internal/scanning/IScanResultHandler;)V", __args);
			} finally {
				// Keeps the handler reachable until Java has returned, because only its raw handle
				// was passed.
				global::System.GC.KeepAlive (_this);
			}
		}

		[Android.Runtime.Register ("onAssetClicked", "(Lcom/bear/common/internal/scanning/IScanResultHandler;I)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.bear.common.sdk.BearCallback"})]
		public static unsafe void OnAssetClicked (global::Com.Bear.Common.Internal.Scanning.IScanResultHandler _this, int id)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				// id travels as a JNI int (I).
				__args [1] = new JniArgumentValue (id);
				_members.StaticMethods.InvokeVoidMethod ("onAssetClicked.(Lcom/bear/common/internal/scanning/IScanResultHandler;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

		[Android.Runtime.Register ("onError", "(Lcom/bear/common/internal/scanning/IScanResultHandler;Ljava/lang/Throwable;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.bear.common.sdk.BearCallback"})]
		public static unsafe void OnError (global::Com.Bear.Common.Internal.Scanning.IScanResultHandler _this, global::Java.Lang.Throwable? error)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				// error may be null and is then sent as a null Java reference.
				__args [1] = new JniArgumentValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onError.(Lcom/bear/common/internal/scanning/IScanResultHandler;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
				// Both managed arguments are kept alive, since both were passed as raw handles.
				global::System.GC.KeepAlive (error);
			}
		}

		[Android.Runtime.Register ("onMarkerNotRecognized", "(Lcom/bear/common/internal/scanning/IScanResultHandler;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.bear.common.sdk.BearCallback"})]
		public static unsafe void OnMarkerNotRecognized (global::Com.Bear.Common.Internal.Scanning.IScanResultHandler _this)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onMarkerNotRecognized.(Lcom/bear/common/internal/scanning/IScanResultHandler;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

		/// <summary>
		/// For markerId 7 and assetsId [1, 2], Java receives the handler, the int 7 and a
		/// java.util.List holding two Integers.
		/// </summary>
		[Android.Runtime.Register ("onMarkerRecognized", "(Lcom/bear/common/internal/scanning/IScanResultHandler;ILjava/util/List;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.bear.common.sdk.BearCallback"})]
		public static unsafe void OnMarkerRecognized (global::Com.Bear.Common.Internal.Scanning.IScanResultHandler _this, int markerId, global::System.Collections.Generic.IList<global::Java.Lang.Integer> assetsId)
		{
			// Converted before the try block; the resulting local list reference is freed in the
			// finally block.
			IntPtr native_assetsId = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (assetsId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (markerId);
				__args [2] = new JniArgumentValue (native_assetsId);
				_members.StaticMethods.InvokeVoidMethod ("onMarkerRecognized.(Lcom/bear/common/internal/scanning/IScanResultHandler;ILjava/util/List;)V", __args);
			} finally {
				// Frees the list's local reference whether or not the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_assetsId);
				global::System.GC.KeepAlive (_this);
				// assetsId is also kept alive until the call has finished.
				global::System.GC.KeepAlive (assetsId);
			}
		}

		[Android.Runtime.Register ("onMarkerWithUnsupportedAsset", "(Lcom/bear/common/internal/scanning/IScanResultHandler;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.bear.common.sdk.BearCallback"})]
		public static unsafe void OnMarkerWithUnsupportedAsset (global::Com.Bear.Common.Internal.Scanning.IScanResultHandler _this)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onMarkerWithUnsupportedAsset.(Lcom/bear/common/internal/scanning/IScanResultHandler;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

		[Android.Runtime.Register ("onReachabilityStatusChanged", "(Lcom/bear/common/internal/scanning/IScanResultHandler;Z)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.bear.common.sdk.BearCallback"})]
		public static unsafe void OnReachabilityStatusChanged (global::Com.Bear.Common.Internal.Scanning.IScanResultHandler _this, bool reachable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				// reachable is passed as a JNI boolean (Z).
				__args [1] = new JniArgumentValue (reachable);
				_members.StaticMethods.InvokeVoidMethod ("onReachabilityStatusChanged.(Lcom/bear/common/internal/scanning/IScanResultHandler;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

		/// <summary>
		/// Binding data keyed by the IScanResultHandler$DefaultImpls class name; all the static
		/// calls above resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/scanning/IScanResultHandler$DefaultImpls", typeof (ScanResultHandlerDefaultImpls));

	}
}
