/*
 * Gives managed code access to a Java class that builds an RxJava Observable for adding geofences,
 * and holds no logic of its own. CreateObservable passes its four arguments to the Java static
 * createObservable and wraps the Java object that comes back. OnGoogleApiClientReady is bridged
 * both ways: Java reaches managed code through the handler getter and n_OnGoogleApiClientReady,
 * and a managed call goes back to the Java method. The static _members table and the cached
 * callback delegate are shared by every instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Ellador.Android.Reactivelocation2.Observables.Geofence {
    /// <summary>
    /// DoNotGenerateAcw stops the Android build from emitting a Java wrapper for this type, because
    /// the named Java class already exists and this type only maps onto it.
    /// </summary>
    [Register ("pl/ellador/android/reactivelocation2/observables/geofence/AddGeofenceObservableOnSubscribe", DoNotGenerateAcw = true)]
    public class AddGeofenceObservableOnSubscribe : BaseLocationObservableOnSubscribe {
        static Delegate cb_onGoogleApiClientReady;

        /// <summary>
        /// Every call and property in this class resolves through this table, so the class name
        /// string must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/geofence/AddGeofenceObservableOnSubscribe", typeof (AddGeofenceObservableOnSubscribe));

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
        /// The only constructor here is protected and wraps an existing Java reference; transfer
        /// decides whether the wrapper takes ownership of that reference or only borrows it.
        /// </summary>
        protected AddGeofenceObservableOnSubscribe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Create observable instance that adds geofences.
        /// </summary>
        /// <param name="ctx">The context.</param>
        /// <param name="request">Geofence request</param>
        /// <param name="geofenceTransitionPendingIntent">Pending intent to fire on geofence trigger</param>
        [Register ("createObservable", "(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Lcom/google/android/gms/location/GeofencingRequest;Landroid/app/PendingIntent;)Lio/reactivex/Observable;", "")]
        public static unsafe ReactiveX.Observable CreateObservable (ObservableContext ctx, ObservableFactory factory, global::Android.Gms.Location.GeofencingRequest request, global::Android.App.PendingIntent geofenceTransitionPendingIntent)
        {
            // The method name plus its JNI signature: four object arguments returning
            // io.reactivex.Observable. A mismatch with the Java declaration makes the method
            // lookup fail at call time.
            const string __id = "createObservable.(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Lcom/google/android/gms/location/GeofencingRequest;Landroid/app/PendingIntent;)Lio/reactivex/Observable;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // Each null argument becomes IntPtr.Zero, which Java receives as null; the
                // argument array lives on the stack only for this call.
                __args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ctx.Handle);
                __args [1] = new JniArgumentValue (factory == null ? IntPtr.Zero : factory.Handle);
                __args [2] = new JniArgumentValue (request == null ? IntPtr.Zero : request.Handle);
                __args [3] = new JniArgumentValue (geofenceTransitionPendingIntent == null ? IntPtr.Zero : geofenceTransitionPendingIntent.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // TransferLocalRef hands the local reference returned by Java to the new wrapper,
                // which then owns and releases it.
                return Java.Lang.Object.GetObject<ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps each wrapper reachable until the Java call has returned, so the GC cannot
                // finalize one and release its reference after its Handle was read.
                GC.KeepAlive (ctx);
                GC.KeepAlive (factory);
                GC.KeepAlive (request);
                GC.KeepAlive (geofenceTransitionPendingIntent);
            }
        }

        /// <summary>
        /// The Register attribute on OnGoogleApiClientReady names this getter, and the runtime
        /// calls it to get the native callback; the delegate is built once and cached in
        /// cb_onGoogleApiClientReady.
        /// </summary>
        static Delegate GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler ()
        {
            if (cb_onGoogleApiClientReady == null)
                cb_onGoogleApiClientReady = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_OnGoogleApiClientReady));
            return cb_onGoogleApiClientReady;
        }

        static void n_OnGoogleApiClientReady (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_emitter)
        {
            // Called from Java. It finds the managed wrappers for this object, the client and the
            // emitter with DoNotTransfer, because Java still owns those references, and then makes
            // a virtual call so a managed override runs.
            var __this = Java.Lang.Object.GetObject<AddGeofenceObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
                // The emitter is cast to Java.Lang.Object to read its handle, so an emitter object
                // that does not derive from that class throws InvalidCastException here.
                __args [1] = new JniArgumentValue (emitter == null ? IntPtr.Zero : ((Java.Lang.Object) emitter).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (apiClient);
                GC.KeepAlive (emitter);
            }
        }
    }
}
