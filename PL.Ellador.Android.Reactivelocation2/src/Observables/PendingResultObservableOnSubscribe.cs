/*
 * Wraps a Java ObservableOnSubscribe whose type parameter T must extend the Play services Result
 * type, built from a PendingResult. Because it implements IObservableOnSubscribe, an instance can
 * be passed as the source to ObservableFactory.CreateObservable. Subscribe forwards to the Java
 * subscribe with the emitter. When Java calls subscribe on an instance with a managed peer, the
 * n_Subscribe callback routes that call to a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Gms.Common.Apis;
using ReactiveX;

namespace PL.Ellador.Android.Reactivelocation2.Observables {
    [global::Android.Runtime.Register("pl/ellador/android/reactivelocation2/observables/PendingResultObservableOnSubscribe", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.android.gms.common.api.Result"})]
    public class PendingResultObservableOnSubscribe : global::Java.Lang.Object, global::ReactiveX.IObservableOnSubscribe {
        // Peer table bound to the Java class name used by every lookup in this class.
        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/PendingResultObservableOnSubscribe", typeof (PendingResultObservableOnSubscribe));

        // JNI class handle for use by other wrappers.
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

        // Runtime-only constructor that wraps an existing Java instance.
        protected PendingResultObservableOnSubscribe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(Lcom/google/android/gms/common/api/PendingResult;)V", "")]
        public unsafe PendingResultObservableOnSubscribe (global::Android.Gms.Common.Apis.PendingResult result)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the runtime is activating this wrapper for an
            // existing Java object, so no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The PendingResult is passed by handle; null becomes a Java null.
                __args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
                // Allocates the Java object for the runtime type, then binds it to this wrapper
                // before the Java constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/gms/common/api/PendingResult;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction by running the Java constructor with the same arguments.
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/gms/common/api/PendingResult;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (result);
            }
        }

        // Lazily built delegate that Java uses to call subscribe on a managed subclass.
        static Delegate cb_subscribe_Lio_reactivex_ObservableEmitter_;
#pragma warning disable 0169
        // Named by the Register attribute on Subscribe; called by the runtime during native method
        // registration.
        static Delegate GetSubscribe_Lio_reactivex_ObservableEmitter_Handler ()
        {
            if (cb_subscribe_Lio_reactivex_ObservableEmitter_ == null)
                cb_subscribe_Lio_reactivex_ObservableEmitter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Subscribe_Lio_reactivex_ObservableEmitter_);
            return cb_subscribe_Lio_reactivex_ObservableEmitter_;
        }

        // Receives Java's subscribe call and wraps the emitter without taking over the caller's
        // reference.
        static void n_Subscribe_Lio_reactivex_ObservableEmitter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emitter)
        {
            global::PL.Ellador.Android.Reactivelocation2.Observables.PendingResultObservableOnSubscribe __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.PendingResultObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ReactiveX.IObservableEmitter emitter = global::Java.Lang.Object.GetObject<global::ReactiveX.IObservableEmitter> (native_emitter, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a managed override of Subscribe is the one that runs.
            __this.Subscribe (emitter);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("subscribe", "(Lio/reactivex/ObservableEmitter;)V", "GetSubscribe_Lio_reactivex_ObservableEmitter_Handler")]
        public virtual unsafe void Subscribe (global::ReactiveX.IObservableEmitter emitter)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((emitter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emitter).Handle);
                // Calls the Java subscribe on this object, which then works with the emitter on
                // the Java side.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("subscribe.(Lio/reactivex/ObservableEmitter;)V", this, __args);
            } finally {
                // Keeps the emitter wrapper alive until the Java call finishes.
                global::System.GC.KeepAlive (emitter);
            }
        }

    }
}
