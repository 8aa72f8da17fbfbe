/*
 * Wraps the Java base class that implements RxJava's ObservableOnSubscribe around a
 * GoogleApiClient, so C# subclasses can override its methods and C# code can call them on Java
 * objects. Subscribe, OnDisposed and OnGoogleApiClientReady each pair with a static n_ entry point
 * that Java calls when the method is overridden in C#. The entry point turns raw JNI handles into
 * wrappers and calls the virtual member. The C# members in turn reach the Java implementation
 * through _members. Each Register attribute names a Get...Handler method, which builds the
 * delegate for its entry point once and caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace PL.Ellador.Android.Reactivelocation2.Observables {

	// Metadata.xml XPath class reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables']/class[@name='BaseObservableOnSubscribe']"
	[global::Android.Runtime.Register ("pl/ellador/android/reactivelocation2/observables/BaseObservableOnSubscribe", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class BaseObservableOnSubscribe : global::Java.Lang.Object, global::ReactiveX.IObservableOnSubscribe {

		// JNI handle of this Java class, read through _members.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Adopts an existing Java object; transfer decides whether the wrapper owns javaReference.
		protected BaseObservableOnSubscribe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Cached delegate for the onDisposed entry point; stays null until its handler method
		// first runs.
		static Delegate cb_onDisposed_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
		// Creates the delegate only on the first call and reuses it afterwards;
		// JNINativeWrapper.CreateDelegate wraps the entry point with the runtime's exception
		// handling for calls arriving from Java.
		static Delegate GetOnDisposed_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_onDisposed_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_onDisposed_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisposed_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_onDisposed_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		// Entry point Java calls with raw handles: it finds the managed peer for native__this and
		// wraps the client, with DoNotTransfer because both references belong to the Java caller.
		static void n_OnDisposed_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationClient)
		{
			global::PL.Ellador.Android.Reactivelocation2.Observables.BaseObservableOnSubscribe __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.BaseObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient locationClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_locationClient, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual member, so a C# override runs; without one, the base body below
			// calls back into Java.
			__this.OnDisposed (locationClient);
		}
#pragma warning restore 0169

		// Calls Java's onDisposed on this object; a null client is sent as a null Java reference.
		[global::Android.Runtime.Register ("onDisposed", "(Lcom/google/android/gms/common/api/GoogleApiClient;)V", "GetOnDisposed_Lcom_google_android_gms_common_api_GoogleApiClient_Handler")]
		protected virtual unsafe void OnDisposed (global::Android.Gms.Common.Apis.GoogleApiClient locationClient)
		{
			const string __id = "onDisposed.(Lcom/google/android/gms/common/api/GoogleApiClient;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((locationClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locationClient).Handle);
				// For a C# subclass this calls this class's Java method directly, so
				// base.OnDisposed from an override reaches the Java code instead of coming back
				// here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (locationClient);
			}
		}

		// Cached delegate for the onGoogleApiClientReady entry point, built on first request.
		static Delegate cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_;
#pragma warning disable 0169
		// Same lazy pattern as the onDisposed handler: build once, then return the cached
		// delegate.
		static Delegate GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler ()
		{
			if (cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ == null)
				cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_);
			return cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_;
		}

		// Receives the JNI environment, this object, the client and the emitter, and wraps each
		// handle without taking ownership.
		static void n_OnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::PL.Ellador.Android.Reactivelocation2.Observables.BaseObservableOnSubscribe __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.BaseObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ReactiveX.IObservableEmitter p1 = global::Java.Lang.Object.GetObject<global::ReactiveX.IObservableEmitter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnGoogleApiClientReady (p0, p1);
		}
#pragma warning restore 0169

		// Has no body: every concrete subclass supplies it, and the Register attribute routes
		// Java's calls through the handler above to that override.
		[global::Android.Runtime.Register ("onGoogleApiClientReady", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V", "GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler")]
		protected abstract void OnGoogleApiClientReady (global::Android.Gms.Common.Apis.GoogleApiClient p0, global::ReactiveX.IObservableEmitter p1);

		// Cached delegate for the subscribe entry point.
		static Delegate cb_subscribe_Lio_reactivex_ObservableEmitter_;
#pragma warning disable 0169
		static Delegate GetSubscribe_Lio_reactivex_ObservableEmitter_Handler ()
		{
			if (cb_subscribe_Lio_reactivex_ObservableEmitter_ == null)
				cb_subscribe_Lio_reactivex_ObservableEmitter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Subscribe_Lio_reactivex_ObservableEmitter_);
			return cb_subscribe_Lio_reactivex_ObservableEmitter_;
		}

		// Wraps the emitter handle passed by Java without taking its reference, then hands it to
		// Subscribe.
		static void n_Subscribe_Lio_reactivex_ObservableEmitter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emitter)
		{
			global::PL.Ellador.Android.Reactivelocation2.Observables.BaseObservableOnSubscribe __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.BaseObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ReactiveX.IObservableEmitter emitter = global::Java.Lang.Object.GetObject<global::ReactiveX.IObservableEmitter> (native_emitter, JniHandleOwnership.DoNotTransfer);
			// Subscribe is public and virtual, so this reaches a C# override, or else the Java
			// implementation.
			__this.Subscribe (emitter);
		}
#pragma warning restore 0169

		// Builds the Java object from a context and an array of API services; params lets callers
		// list services inline, and a call with none passes an empty array, not null.
		[global::Android.Runtime.Register (".ctor", "(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;[Lcom/google/android/gms/common/api/Api;)V", "")]
		protected unsafe BaseObservableOnSubscribe (global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableContext ctx, params global::Android.Gms.Common.Apis.Api[] services) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java already created this object, so no second one is built.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed services into a new Java array, because the Java constructor
			// takes an array reference.
			var __p2 = JNIEnv.NewArray (services);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue (__p2);
				// this.GetType() lets a C# subclass get its own Java counterpart class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;[Lcom/google/android/gms/common/api/Api;)V", ((object) this).GetType (), __args);
				// The wrapper takes over the new local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;[Lcom/google/android/gms/common/api/Api;)V", this, __args);
			} finally {
				// Runs even if construction throws; copy-back and release of the Java array happen
				// only for a non-null services.
				if (services != null) {
					// Brings back into services any element changes Java made to the array during
					// construction.
					JNIEnv.CopyArray (__p2, services);
					// Frees the local reference to the temporary Java array once its contents are
					// copied back.
					JNIEnv.DeleteLocalRef (__p2);
				}
				// Keeps ctx and services reachable until the JNI calls above finish.
				GC.KeepAlive (ctx);
				GC.KeepAlive (services);
			}
		}

		// Shared lookup cache for this Java class and its methods.
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/BaseObservableOnSubscribe", typeof (BaseObservableOnSubscribe));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// RxJava calls subscribe with an emitter when an observer subscribes; from C# this calls
		// Java's subscribe on this object.
		[global::Android.Runtime.Register ("subscribe", "(Lio/reactivex/ObservableEmitter;)V", "GetSubscribe_Lio_reactivex_ObservableEmitter_Handler")]
		public virtual unsafe void Subscribe (global::ReactiveX.IObservableEmitter emitter)
		{
			const string __id = "subscribe.(Lio/reactivex/ObservableEmitter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((emitter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emitter).Handle);
				// For a C# subclass the Java method of this class is called directly, so an
				// override calling base.Subscribe does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The emitter stays reachable until Java returns.
				GC.KeepAlive (emitter);
			}
		}

	}
}
