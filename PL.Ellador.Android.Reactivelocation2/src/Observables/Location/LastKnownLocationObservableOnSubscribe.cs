/*
 * Wraps a Java class that builds an Observable from just an ObservableContext and an
 * ObservableFactory, alongside a Java OnGoogleApiClientReady hook. It has the same structure as
 * the location-intent variant. The static CreateObservable marshals two handles, calls Java, and
 * wraps the result. OnGoogleApiClientReady is callable from managed code and, through the n_
 * callback, from Java into managed overrides. Every Java lookup shares the one _members table
 * keyed by the registered class name.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Gms.Common.Apis;
using ReactiveX;

namespace PL.Ellador.Android.Reactivelocation2.Observables.Location {
    [global::Android.Runtime.Register("pl/ellador/android/reactivelocation2/observables/location/LastKnownLocationObservableOnSubscribe", DoNotGenerateAcw=true)]
    public class LastKnownLocationObservableOnSubscribe : global::PL.Ellador.Android.Reactivelocation2.Observables.BaseLocationObservableOnSubscribe {
        /// <summary>
        /// Peer table for this class; the JNI class name must match the Register attribute above,
        /// or method lookups resolve against the wrong class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/location/LastKnownLocationObservableOnSubscribe", typeof (LastKnownLocationObservableOnSubscribe));

        /// <summary>
        /// JNI handle of the Java class, for use elsewhere in the assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Used by the runtime when choosing a virtual or a non-virtual Java call for instances of
        /// managed subclasses.
        /// </summary>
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

        /// <summary>
        /// Constructor the runtime uses to wrap a Java instance it already holds; there is no
        /// public constructor.
        /// </summary>
        protected LastKnownLocationObservableOnSubscribe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("createObservable", "(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;)Lio/reactivex/Observable;", "")]
        public static unsafe global::ReactiveX.Observable CreateObservable (global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableContext ctx, global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableFactory factory)
        {
            try {
                // Two slots, matching the two parameters of the JNI signature in order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null context is sent to Java as a null reference.
                __args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ctx.Handle);
                __args [1] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : factory.Handle);
                // Static call on the Java class; the name and signature string must match the Java
                // declaration exactly.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createObservable.(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;)Lio/reactivex/Observable;", __args);
                // The wrapper takes ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Prevents the wrappers from being finalized while Java still uses their handles
                // during the call.
                global::System.GC.KeepAlive (ctx);
                global::System.GC.KeepAlive (factory);
            }
        }

        /// <summary>
        /// Lazily created callback for Java-to-managed calls; it stays null until a managed
        /// override needs registering.
        /// </summary>
        static Delegate cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name from the Register attribute on OnGoogleApiClientReady; it builds the
        /// delegate once and returns the cached one after that.
        /// </summary>
        static Delegate GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler ()
        {
            if (cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ == null)
                cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_);
            return cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_;
        }

        /// <summary>
        /// Java side enters here; it rebuilds wrappers for this, the client and the emitter without
        /// taking ownership of the caller's references.
        /// </summary>
        static void n_OnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_emitter)
        {
            global::PL.Ellador.Android.Reactivelocation2.Observables.Location.LastKnownLocationObservableOnSubscribe __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.Location.LastKnownLocationObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            global::ReactiveX.IObservableEmitter emitter = global::Java.Lang.Object.GetObject<global::ReactiveX.IObservableEmitter> (native_emitter, JniHandleOwnership.DoNotTransfer);
            // Dispatches through the virtual method so a managed override handles the call.
            __this.OnGoogleApiClientReady (apiClient, emitter);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("onGoogleApiClientReady", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V", "GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler")]
        protected override unsafe void OnGoogleApiClientReady (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, global::ReactiveX.IObservableEmitter emitter)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((apiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiClient).Handle);
                __args [1] = new JniArgumentValue ((emitter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emitter).Handle);
                // Invokes the Java onGoogleApiClientReady on this object with both handles; null
                // arguments reach Java as null.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onGoogleApiClientReady.(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V", this, __args);
            } finally {
                // Keeps the client and emitter wrappers alive for the duration of the JNI call.
                global::System.GC.KeepAlive (apiClient);
                global::System.GC.KeepAlive (emitter);
            }
        }

    }
}
