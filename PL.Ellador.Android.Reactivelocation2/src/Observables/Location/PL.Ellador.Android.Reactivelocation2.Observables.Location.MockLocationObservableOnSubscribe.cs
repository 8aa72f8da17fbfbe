/*
 * Wraps a Java class whose static factory takes an existing RxJava Observable of locations and
 * returns a new Observable built on it, passing everything as JNI handles. None of the members
 * compute anything: they look up the Java class through the static _members table or forward a
 * call. OnGoogleApiClientReady is bridged in both directions, with n_OnGoogleApiClientReady as the
 * entry point from Java and a virtual JNI call back to the Java method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Ellador.Android.Reactivelocation2.Observables.Location {
    /// <summary>
    /// The Java class named here already exists, and DoNotGenerateAcw keeps the build from
    /// producing a second Java wrapper for it.
    /// </summary>
    [Register ("pl/ellador/android/reactivelocation2/observables/location/MockLocationObservableOnSubscribe", DoNotGenerateAcw = true)]
    public class MockLocationObservableOnSubscribe : BaseLocationObservableOnSubscribe {
        static Delegate cb_onGoogleApiClientReady;

        /// <summary>
        /// Shared by all instances; method ids and the class handle are all resolved through this
        /// table using the exact Java class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/location/MockLocationObservableOnSubscribe", typeof (MockLocationObservableOnSubscribe));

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
        /// Only this protected wrapping constructor exists, so managed code obtains instances from
        /// Java objects that already exist.
        /// </summary>
        protected MockLocationObservableOnSubscribe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Create mock location observable
        /// </summary>
        /// <param name="locationObservable">observable to emit mock locations</param>
        [Register ("createObservable", "(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Lio/reactivex/Observable;)Lio/reactivex/Observable;", "")]
        public static unsafe ReactiveX.Observable CreateObservable (ObservableContext context, ObservableFactory factory, ReactiveX.Observable locationObservable)
        {
            // The id joins the Java method name and its signature (three objects in,
            // io.reactivex.Observable out); any difference from the Java declaration breaks the
            // lookup.
            const string __id = "createObservable.(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Lio/reactivex/Observable;)Lio/reactivex/Observable;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
                __args [1] = new JniArgumentValue (factory == null ? IntPtr.Zero : factory.Handle);
                // locationObservable must already be a Java-backed Observable; only its handle
                // crosses to Java, and null becomes IntPtr.Zero.
                __args [2] = new JniArgumentValue (locationObservable == null ? IntPtr.Zero : locationObservable.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Ownership of the returned local reference moves to the wrapper through
                // TransferLocalRef.
                return Java.Lang.Object.GetObject<ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Each argument wrapper stays reachable until Java has returned, so none of the
                // handles passed in can be released early.
                GC.KeepAlive (context);
                GC.KeepAlive (factory);
                GC.KeepAlive (locationObservable);
            }
        }

        /// <summary>
        /// Builds the callback delegate on first use and caches it; the runtime calls this getter
        /// by the name given in the Register attribute.
        /// </summary>
        static Delegate GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler ()
        {
            if (cb_onGoogleApiClientReady == null)
                cb_onGoogleApiClientReady = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_OnGoogleApiClientReady));
            return cb_onGoogleApiClientReady;
        }

        static void n_OnGoogleApiClientReady (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_emitter)
        {
            // Java calls this entry point. The three wrappers are looked up with DoNotTransfer
            // because Java keeps ownership of the references, and the virtual call reaches any
            // managed override.
            var __this = Java.Lang.Object.GetObject<MockLocationObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
                // The cast gives access to the emitter's handle, but it throws when the emitter
                // does not derive from Java.Lang.Object.
                __args [1] = new JniArgumentValue (emitter == null ? IntPtr.Zero : ((Java.Lang.Object) emitter).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (apiClient);
                GC.KeepAlive (emitter);
            }
        }
    }
}
