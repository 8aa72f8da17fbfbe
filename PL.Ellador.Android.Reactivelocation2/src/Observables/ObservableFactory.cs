/*
 * Wraps a Java factory that is constructed with an ObservableContext and turns an
 * ObservableOnSubscribe source into an Observable. The public constructor creates the Java object
 * unless the runtime has already attached one. CreateObservable is virtual both ways: a managed
 * call goes to Java through JNI, and a Java call reaches managed code through n_CreateObservable…,
 * so a managed subclass can replace how observables are made. The location classes pass an
 * instance of this type into their static CreateObservable methods.
 */
using System;
using Android.Runtime;
using Java.Interop;
using ReactiveX;
using Java.Lang;
using Object = Java.Lang.Object;

namespace PL.Ellador.Android.Reactivelocation2.Observables {
    [global::Android.Runtime.Register("pl/ellador/android/reactivelocation2/observables/ObservableFactory", DoNotGenerateAcw=true)]
    public class ObservableFactory : global::Java.Lang.Object {
        /// <summary>
        /// Peer table naming the Java class; constructor and method lookups below go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/ObservableFactory", typeof (ObservableFactory));

        /// <summary>
        /// JNI class handle, exposed to other wrappers in the assembly.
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
        /// Used when the runtime wraps a Java factory it already holds, including one created on
        /// the Java side for a managed subclass.
        /// </summary>
        protected ObservableFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;)V", "")]
        public unsafe ObservableFactory (global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableContext context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the runtime is activating this wrapper for an existing Java object, a handle is
            // already set and no second Java object may be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One slot for the single constructor argument; a null context goes to Java as
                // null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
                // Allocates the Java object for GetType(), so a managed subclass gets its own Java
                // peer class rather than the base one.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;)V", GetType (), __args);
                // The handle is attached before the Java constructor runs, so calls that the
                // constructor makes back into overridden methods find this wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object just allocated; it must follow
                // SetHandle.
                _members.InstanceMethods.FinishCreateInstance ("(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into createObservable; built on first use.
        /// </summary>
        static Delegate cb_createObservable_Lio_reactivex_ObservableOnSubscribe_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on CreateObservable; used when a managed subclass
        /// overrides it.
        /// </summary>
        static Delegate GetCreateObservable_Lio_reactivex_ObservableOnSubscribe_Handler ()
        {
            if (cb_createObservable_Lio_reactivex_ObservableOnSubscribe_ == null)
                cb_createObservable_Lio_reactivex_ObservableOnSubscribe_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateObservable_Lio_reactivex_ObservableOnSubscribe_);
            return cb_createObservable_Lio_reactivex_ObservableOnSubscribe_;
        }

        /// <summary>
        /// Java calls to createObservable on a managed peer land here.
        /// </summary>
        static IntPtr n_CreateObservable_Lio_reactivex_ObservableOnSubscribe_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
        {
            global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableFactory __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ReactiveX.IObservableOnSubscribe source = global::Java.Lang.Object.GetObject<global::ReactiveX.IObservableOnSubscribe> (native_source, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the managed result, so its
            // ownership is separate from the managed wrapper's.
            return JNIEnv.ToLocalJniHandle (__this.CreateObservable (source));
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("createObservable", "(Lio/reactivex/ObservableOnSubscribe;)Lio/reactivex/Observable;", "GetCreateObservable_Lio_reactivex_ObservableOnSubscribe_Handler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public virtual unsafe global::ReactiveX.Observable CreateObservable (global::ReactiveX.IObservableOnSubscribe source)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The source is cast to Java.Lang.Object to read its handle, so it must be backed
                // by a Java object.
                __args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createObservable.(Lio/reactivex/ObservableOnSubscribe;)Lio/reactivex/Observable;", this, __args);
                // Takes ownership of the returned local reference; a null result gives null.
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the source wrapper alive until Java has returned.
                global::System.GC.KeepAlive (source);
            }
        }

    }
}
