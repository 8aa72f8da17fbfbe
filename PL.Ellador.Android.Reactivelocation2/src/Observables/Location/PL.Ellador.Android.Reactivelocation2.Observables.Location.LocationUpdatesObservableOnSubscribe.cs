/*
 * Wraps a Java class whose static factory returns an RxJava Observable of location updates for a
 * given LocationRequest. Each member either reads class data from the static _members table or
 * forwards a call across JNI. The factory marshals the context, the factory and the request as
 * Java handles. The Google API client callback has two paths: the runtime registers
 * n_OnGoogleApiClientReady for calls coming from Java, and the managed method calls back into the
 * Java implementation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Ellador.Android.Reactivelocation2.Observables.Location {
    [Register ("pl/ellador/android/reactivelocation2/observables/location/LocationUpdatesObservableOnSubscribe", DoNotGenerateAcw = true)]
    public class LocationUpdatesObservableOnSubscribe : BaseLocationObservableOnSubscribe {
        /// <summary>
        /// Created the first time the handler getter runs and reused for every later registration.
        /// </summary>
        static Delegate cb_onGoogleApiClientReady;

        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/location/LocationUpdatesObservableOnSubscribe", typeof (LocationUpdatesObservableOnSubscribe));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Protected and wraps an already existing Java object; this class offers no way to create
        /// a new Java instance.
        /// </summary>
        protected LocationUpdatesObservableOnSubscribe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Create observable instance that returns location updates.
        /// </summary>
        /// <param name="ctx">The context.</param>
        /// <param name="locationRequest">Location request with desired settings</param>
        [Register ("createObservable", "(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Lcom/google/android/gms/location/LocationRequest;)Lio/reactivex/Observable;", "")]
        public static unsafe ReactiveX.Observable CreateObservable (ObservableContext ctx, ObservableFactory factory, global::Android.Gms.Location.LocationRequest locationRequest)
        {
            // JNI signature for three object arguments returning io.reactivex.Observable; it has
            // to match the Java method exactly, or the lookup fails when the call is made.
            const string __id = "createObservable.(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Lcom/google/android/gms/location/LocationRequest;)Lio/reactivex/Observable;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null context, factory or request is passed as IntPtr.Zero, so Java sees null.
                __args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ctx.Handle);
                __args [1] = new JniArgumentValue (factory == null ? IntPtr.Zero : factory.Handle);
                __args [2] = new JniArgumentValue (locationRequest == null ? IntPtr.Zero : locationRequest.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The wrapper takes over the local reference Java returned (TransferLocalRef) and
                // releases it itself.
                return Java.Lang.Object.GetObject<ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Without these calls the GC could collect an argument wrapper during the Java
                // call, after its handle was already read.
                GC.KeepAlive (ctx);
                GC.KeepAlive (factory);
                GC.KeepAlive (locationRequest);
            }
        }

        /// <summary>
        /// The runtime finds this getter by the name in the Register attribute below; it wraps
        /// n_OnGoogleApiClientReady in a delegate that can be called from Java.
        /// </summary>
        static Delegate GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler ()
        {
            if (cb_onGoogleApiClientReady == null)
                cb_onGoogleApiClientReady = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_OnGoogleApiClientReady));
            return cb_onGoogleApiClientReady;
        }

        static void n_OnGoogleApiClientReady (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_emitter)
        {
            // The references arrive from Java with DoNotTransfer, so the wrappers borrow them; the
            // virtual call then runs any managed override.
            var __this = Java.Lang.Object.GetObject<LocationUpdatesObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var apiClient = Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            var emitter = Java.Lang.Object.GetObject<ReactiveX.IObservableEmitter> (native_emitter, JniHandleOwnership.DoNotTransfer);
            __this.OnGoogleApiClientReady (apiClient, emitter);
        }

        [Register ("onGoogleApiClientReady", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V", "GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler")]
        protected override unsafe void OnGoogleApiClientReady (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, ReactiveX.IObservableEmitter emitter)
        {
            const string __id = "onGoogleApiClientReady.(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (apiClient == null ? IntPtr.Zero : apiClient.Handle);
                // Reading the handle through a Java.Lang.Object cast throws if the emitter
                // implementation does not derive from that class.
                __args [1] = new JniArgumentValue (emitter == null ? IntPtr.Zero : ((Java.Lang.Object) emitter).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps both wrappers alive until InvokeVirtualVoidMethod returns.
                GC.KeepAlive (apiClient);
                GC.KeepAlive (emitter);
            }
        }
    }
}
