/*
 * Wraps a Java class that builds an Observable from an ObservableContext, an ObservableFactory, a
 * LocationRequest and a PendingIntent. The static CreateObservable turns its four arguments into
 * JNI handles, calls the Java createObservable, and wraps the returned reference as a managed
 * Observable. OnGoogleApiClientReady works in both directions. A managed call forwards to the Java
 * method, and a call from Java enters through n_OnGoogleApiClientReady…, which finds the managed
 * wrappers and dispatches virtually so that a managed override runs. Every lookup goes through the
 * single _members table bound to the registered Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Gms.Common.Apis;
using ReactiveX;
using Android.Gms.Location;
using Android.App;

namespace PL.Ellador.Android.Reactivelocation2.Observables.Location {
    [global::Android.Runtime.Register("pl/ellador/android/reactivelocation2/observables/location/AddLocationIntentUpdatesObservableOnSubscribe", DoNotGenerateAcw=true)]
    public class AddLocationIntentUpdatesObservableOnSubscribe : global::PL.Ellador.Android.Reactivelocation2.Observables.BaseLocationObservableOnSubscribe {
        /// <summary>
        /// Binds this managed type to its Java class by JNI name; every method and constructor
        /// lookup below is resolved against it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/location/AddLocationIntentUpdatesObservableOnSubscribe", typeof (AddLocationIntentUpdatesObservableOnSubscribe));

        /// <summary>
        /// Raw JNI class handle, taken from the same _members table, for other wrappers in the
        /// assembly that need the Java class.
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
        /// The runtime compares ThresholdClass and ThresholdType with the object's actual type to
        /// choose between a virtual and a non-virtual Java call, so a managed subclass that calls
        /// the base method reaches the Java code instead of looping back into its own override.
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
        /// Wraps a Java object that already exists; transfer says whether the wrapper takes over
        /// the given reference. No public constructor is declared, so managed code only gets
        /// instances that Java hands over.
        /// </summary>
        protected AddLocationIntentUpdatesObservableOnSubscribe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("createObservable", "(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Lcom/google/android/gms/location/LocationRequest;Landroid/app/PendingIntent;)Lio/reactivex/Observable;", "")]
        public static unsafe global::ReactiveX.Observable CreateObservable (global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableContext ctx, global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableFactory factory, global::Android.Gms.Location.LocationRequest locationRequest, global::Android.App.PendingIntent intent)
        {
            try {
                // Four slots, one per Java parameter, in the order of the signature string below;
                // the order and the types must match that signature or the JNI call fails.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null argument is passed as IntPtr.Zero, which Java receives as null; what
                // happens next is up to the Java method.
                __args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ctx.Handle);
                __args [1] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : factory.Handle);
                __args [2] = new JniArgumentValue ((locationRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locationRequest).Handle);
                __args [3] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // The key is the Java method name and JNI signature joined by a dot; it is
                // resolved on the class once and then cached by _members.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createObservable.(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Lcom/google/android/gms/location/LocationRequest;Landroid/app/PendingIntent;)Lio/reactivex/Observable;", __args);
                // TransferLocalRef makes the new wrapper own the returned local reference and
                // release it; a null Java result gives a null Observable.
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps each managed wrapper reachable until the Java call has returned, so a
                // collection cannot release the Java object whose handle was passed.
                global::System.GC.KeepAlive (ctx);
                global::System.GC.KeepAlive (factory);
                global::System.GC.KeepAlive (locationRequest);
                global::System.GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Cached callback delegate, built on first request and reused afterwards.
        /// </summary>
        static Delegate cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of OnGoogleApiClientReady; the runtime calls it when a
        /// managed subclass overrides that method, to get the native entry point to register with
        /// Java.
        /// </summary>
        static Delegate GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler ()
        {
            if (cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ == null)
                cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_);
            return cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_;
        }

        /// <summary>
        /// Entry point for Java calls to onGoogleApiClientReady on an object that has a managed
        /// peer.
        /// </summary>
        static void n_OnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_emitter)
        {
            // DoNotTransfer because the handles belong to the Java caller's frame; the wrappers
            // must not delete them.
            global::PL.Ellador.Android.Reactivelocation2.Observables.Location.AddLocationIntentUpdatesObservableOnSubscribe __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.Location.AddLocationIntentUpdatesObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            global::ReactiveX.IObservableEmitter emitter = global::Java.Lang.Object.GetObject<global::ReactiveX.IObservableEmitter> (native_emitter, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a managed subclass's override receives the Java call.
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
                // Virtual JNI dispatch on this object; together with ThresholdType it decides
                // whether the Java override or the base Java implementation runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onGoogleApiClientReady.(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V", this, __args);
            } finally {
                // Keeps the argument wrappers alive until the Java method returns.
                global::System.GC.KeepAlive (apiClient);
                global::System.GC.KeepAlive (emitter);
            }
        }

    }
}
