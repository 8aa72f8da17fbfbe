/*
 * Wraps a Java Throwable subclass that is built from a Play services Status, which the managed
 * side calls Statuses, and returns that status through getStatus. The constructor creates the Java
 * exception unless one is already attached, and the Status property reads the value back from
 * Java. Because the property is virtual and registered, Java calls to getStatus on a managed
 * subclass reach the managed override through n_GetStatus.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Gms.Common.Apis;

namespace PL.Ellador.Android.Reactivelocation2.Observables {
    [global::Android.Runtime.Register("pl/ellador/android/reactivelocation2/observables/StatusException", DoNotGenerateAcw=true)]
    public class StatusException : global::Java.Lang.Throwable {
        /// <summary>
        /// Peer table for the Java exception class; constructor and getter lookups resolve against
        /// it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/StatusException", typeof (StatusException));

        /// <summary>
        /// JNI class handle for other wrappers in the assembly.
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
        /// Used by the runtime to wrap a Java exception that already exists, for example one raised
        /// on the Java side.
        /// </summary>
        protected StatusException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(Lcom/google/android/gms/common/api/Status;)V", "")]
        public unsafe StatusException (global::Android.Gms.Common.Apis.Statuses status)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Activation from Java has already set the handle, so no second Java exception is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The status goes to Java as a handle; a null status is passed as a Java null.
                __args [0] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/gms/common/api/Status;)V", GetType (), __args);
                // Binds the newly allocated Java object to this wrapper before its constructor
                // runs.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/gms/common/api/Status;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (status);
            }
        }

        /// <summary>
        /// Cached delegate behind Java calls to getStatus; created once when first needed.
        /// </summary>
        static Delegate cb_getStatus;
#pragma warning disable 0169
        static Delegate GetGetStatusHandler ()
        {
            if (cb_getStatus == null)
                cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
            return cb_getStatus;
        }

        /// <summary>
        /// Java calls to getStatus on a managed peer arrive here; the result is returned as a new
        /// local reference, and a null status becomes zero.
        /// </summary>
        static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
        {
            global::PL.Ellador.Android.Reactivelocation2.Observables.StatusException __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.StatusException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Status);
        }
#pragma warning restore 0169

        /// <summary>
        /// Each read makes a fresh JNI call rather than caching the value.
        /// </summary>
        public virtual unsafe global::Android.Gms.Common.Apis.Statuses Status {
            [global::Android.Runtime.Register ("getStatus", "()Lcom/google/android/gms/common/api/Status;", "GetGetStatusHandler")]
            get {
                const string __id = "getStatus.()Lcom/google/android/gms/common/api/Status;";
                // Called with no arguments, so null is passed in place of an argument array.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the returned reference and takes ownership of it.
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
