/*
 * Wraps a Java class whose static factory returns an RxJava Observable that removes location
 * updates delivered to a PendingIntent. The class keeps no state of its own beyond the static
 * _members table and the lazily built callback delegate, and each call goes straight across JNI.
 * The factory marshals three handles and wraps the result. OnGoogleApiClientReady reaches managed
 * code from Java through n_OnGoogleApiClientReady, and a managed call returns to the Java method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Ellador.Android.Reactivelocation2.Observables.Location {
    /// <summary>
    /// DoNotGenerateAcw marks this type as mapping onto an existing Java class, so no Java wrapper
    /// is emitted for it.
    /// </summary>
    [Register ("pl/ellador/android/reactivelocation2/observables/location/RemoveLocationIntentUpdatesObservableOnSubscribe", DoNotGenerateAcw = true)]
    public class RemoveLocationIntentUpdatesObservableOnSubscribe : BaseLocationObservableOnSubscribe {
        /// <summary>
        /// Filled on the first call to the handler getter and then reused.
        /// </summary>
        static Delegate cb_onGoogleApiClientReady;

        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/location/RemoveLocationIntentUpdatesObservableOnSubscribe", typeof (RemoveLocationIntentUpdatesObservableOnSubscribe));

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
        /// This protected constructor only wraps a Java reference that already exists; transfer
        /// says whether the wrapper now owns that reference.
        /// </summary>
        protected RemoveLocationIntentUpdatesObservableOnSubscribe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Create observable instance that removes location updates sent to a pending intent.
        /// </summary>
        /// <param name="ctx">The context.</param>
        /// <param name="intent">Pending intent whose location updates are removed</param>
        [Register ("createObservable", "(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Landroid/app/PendingIntent;)Lio/reactivex/Observable;", "")]
        public static unsafe ReactiveX.Observable CreateObservable (ObservableContext ctx, ObservableFactory factory, global::Android.App.PendingIntent intent)
        {
            // Name plus JNI signature (three objects in, io.reactivex.Observable out); it must
            // match the Java method or the lookup fails at runtime.
            const string __id = "createObservable.(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Landroid/app/PendingIntent;)Lio/reactivex/Observable;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ctx.Handle);
                __args [1] = new JniArgumentValue (factory == null ? IntPtr.Zero : factory.Handle);
                // A null PendingIntent, like any other null argument, reaches Java as null through
                // IntPtr.Zero.
                __args [2] = new JniArgumentValue (intent == null ? IntPtr.Zero : intent.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // TransferLocalRef gives the returned local reference to the wrapper, which
                // releases it later.
                return Java.Lang.Object.GetObject<ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Holds the argument wrappers until the Java call ends, so the GC cannot release a
                // handle Java is still using.
                GC.KeepAlive (ctx);
                GC.KeepAlive (factory);
                GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// The Register attribute on OnGoogleApiClientReady points the runtime at this getter,
        /// which supplies the delegate built from n_OnGoogleApiClientReady.
        /// </summary>
        static Delegate GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler ()
        {
            if (cb_onGoogleApiClientReady == null)
                cb_onGoogleApiClientReady = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_OnGoogleApiClientReady));
            return cb_onGoogleApiClientReady;
        }

        static void n_OnGoogleApiClientReady (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_emitter)
        {
            // Java still owns these references, so the wrappers are looked up with DoNotTransfer
            // before the virtual call dispatches to any managed override.
            var __this = Java.Lang.Object.GetObject<RemoveLocationIntentUpdatesObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
                // Casting the emitter to Java.Lang.Object to read its handle throws
                // InvalidCastException for an emitter that does not derive from that class.
                __args [0] = new JniArgumentValue (apiClient == null ? IntPtr.Zero : apiClient.Handle);
                __args [1] = new JniArgumentValue (emitter == null ? IntPtr.Zero : ((Java.Lang.Object) emitter).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both wrappers stay alive until the Java method has returned.
                GC.KeepAlive (apiClient);
                GC.KeepAlive (emitter);
            }
        }
    }
}
