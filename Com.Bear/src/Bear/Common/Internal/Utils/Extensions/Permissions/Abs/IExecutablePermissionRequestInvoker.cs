/*
 * Lets managed code call execute, cancel and proceed on a Java object that implements
 * IExecutablePermissionRequest, and lets Java calls on those methods reach a managed
 * implementation. Construction validates the handle against the interface class and keeps a global
 * reference to the object's own runtime class in class_ref. Each outgoing method resolves its JNI
 * method ID against that class on first use, caches it per instance and calls through JNI. Each
 * n_* method maps the raw Java this-reference to its managed peer and forwards the call, and its
 * Get*Handler wraps it in a delegate built once.
 */
namespace Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs
{
    [global::Android.Runtime.Register("com/bear/common/internal/utils/extensions/permissions/abs/IExecutablePermissionRequest", DoNotGenerateAcw=true)]
    internal class IExecutablePermissionRequestInvoker : global::Java.Lang.Object, IExecutablePermissionRequest, IPermissionRequest
    {
        /// <summary>
        /// Peer metadata for the Java interface type, shared by all instances; java_class_ref,
        /// JniPeerMembers and ThresholdType read from it.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bear/common/internal/utils/extensions/permissions/abs/IExecutablePermissionRequest", typeof (IExecutablePermissionRequestInvoker));

        /// <summary>
        /// Global reference to the wrapped object's runtime class, which can be a concrete class
        /// rather than the interface; set in the constructor, released in Dispose, and the class
        /// every method-ID lookup runs against.
        /// </summary>
        private System.IntPtr class_ref;

        private static System.IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static IExecutablePermissionRequest GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IExecutablePermissionRequest> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, so a handle whose object is not an
        /// instance of the interface is rejected with InvalidCastException, naming its real class,
        /// before the base object is built.
        /// </summary>
        private static System.IntPtr Validate (System.IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.bear.common.internal.utils.extensions.permissions.abs.IExecutablePermissionRequest'.");
            return handle;
        }

        /// <summary>
        /// Frees the class reference before the base releases the object handle; zeroing it makes a
        /// repeated Dispose skip the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != System.IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = System.IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IExecutablePermissionRequestInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference valid only in the current JNI frame, so it
            // is promoted to a global one that outlives this call and the local one is freed right
            // away.
            System.IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (this.Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Built on the first call to GetExecuteHandler and kept in a static field, so later calls
        /// return the same delegate.
        /// </summary>
        private static System.Delegate cb_execute;

        private static System.Delegate GetExecuteHandler ()
        {
            if (cb_execute == null)
                cb_execute = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Execute));
            return cb_execute;
        }

        /// <summary>
        /// Called from Java with the JNI environment and the Java this-reference; DoNotTransfer
        /// leaves that reference owned by the caller while the managed implementation runs Execute.
        /// </summary>
        unsafe private static void n_Execute (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IExecutablePermissionRequest __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IExecutablePermissionRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Execute ();
        }

        /// <summary>
        /// Zero until the first Execute; cached per instance because it is resolved against this
        /// object's class_ref.
        /// </summary>
        private System.IntPtr id_execute;

        public void Execute ()
        {
            // The signature ()V selects a Java execute taking no arguments and returning void.
            if (id_execute == System.IntPtr.Zero)
                id_execute = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "execute", "()V");
            global::Android.Runtime.JNIEnv.CallVoidMethod (this.Handle, id_execute);
        }

        private static System.Delegate cb_cancel;

        private static System.Delegate GetCancelHandler ()
        {
            if (cb_cancel == null)
                cb_cancel = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Cancel));
            return cb_cancel;
        }

        /// <summary>
        /// The peer is resolved as IExecutablePermissionRequest and held as its base interface
        /// IPermissionRequest, through which cancel is called.
        /// </summary>
        unsafe private static void n_Cancel (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionRequest __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IExecutablePermissionRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Cancel ();
        }

        private System.IntPtr id_cancel;

        public void Cancel ()
        {
            if (id_cancel == System.IntPtr.Zero)
                id_cancel = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "cancel", "()V");
            global::Android.Runtime.JNIEnv.CallVoidMethod (this.Handle, id_cancel);
        }

        private static System.Delegate cb_proceed;

        private static System.Delegate GetProceedHandler ()
        {
            if (cb_proceed == null)
                cb_proceed = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Proceed));
            return cb_proceed;
        }

        unsafe private static void n_Proceed (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionRequest __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IExecutablePermissionRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Proceed ();
        }

        private System.IntPtr id_proceed;

        /// <summary>
        /// Follows the same lookup-then-call pattern as Execute, with its own cached ID for
        /// proceed.
        /// </summary>
        public void Proceed ()
        {
            if (id_proceed == System.IntPtr.Zero)
                id_proceed = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "proceed", "()V");
            global::Android.Runtime.JNIEnv.CallVoidMethod (this.Handle, id_proceed);
        }
    }
}
