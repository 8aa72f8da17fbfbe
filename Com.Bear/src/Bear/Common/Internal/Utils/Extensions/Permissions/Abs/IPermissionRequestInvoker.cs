/*
 * Lets managed code call cancel and proceed on a Java object that implements IPermissionRequest,
 * and routes Java calls of those methods to a managed implementation. The constructor checks the
 * handle against the interface class and keeps a global reference to the object's runtime class,
 * against which each method ID is resolved once and cached per instance. n_Cancel and n_Proceed
 * map the Java this-reference to the managed peer, and Dispose frees the class reference.
 */
namespace Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs
{
    [global::Android.Runtime.Register("com/bear/common/internal/utils/extensions/permissions/abs/IPermissionRequest", DoNotGenerateAcw=true)]
    internal class IPermissionRequestInvoker : global::Java.Lang.Object, IPermissionRequest
    {
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bear/common/internal/utils/extensions/permissions/abs/IPermissionRequest", typeof (IPermissionRequestInvoker));

        /// <summary>
        /// Owned global reference to the object's runtime class; nonzero from construction until
        /// Dispose, and needed by Cancel and Proceed for their method lookups.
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

        public static IPermissionRequest GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IPermissionRequest> (handle, transfer);
        }

        /// <summary>
        /// Evaluated before the base constructor runs, so a handle of any class that does not
        /// implement the interface fails with InvalidCastException naming that class.
        /// </summary>
        private static System.IntPtr Validate (System.IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.bear.common.internal.utils.extensions.permissions.abs.IPermissionRequest'.");
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference once; resetting it to zero guards against a second
        /// delete if Dispose runs again.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != System.IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = System.IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IPermissionRequestInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class reference returned here is local to the current JNI frame, so a global
            // copy is kept for the wrapper's lifetime and the local one is freed at once.
            System.IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (this.Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Delegate around n_Cancel, created on first request and reused afterwards.
        /// </summary>
        private static System.Delegate cb_cancel;

        private static System.Delegate GetCancelHandler ()
        {
            if (cb_cancel == null)
                cb_cancel = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Cancel));
            return cb_cancel;
        }

        /// <summary>
        /// Reached from Java; DoNotTransfer means the incoming this-reference stays owned by the
        /// Java caller while its managed peer handles cancel.
        /// </summary>
        unsafe private static void n_Cancel (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionRequest __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Cancel ();
        }

        /// <summary>
        /// Zero means the method ID has not been resolved yet; it is per instance because it is
        /// resolved against this object's class_ref.
        /// </summary>
        private System.IntPtr id_cancel;

        public void Cancel ()
        {
            // Looks up cancel with signature ()V, no arguments and a void return, only on the
            // first call.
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

		/// <summary>
		/// Same mapping as n_Cancel, forwarding to Proceed on the managed peer.
		/// </summary>
		unsafe private static void n_Proceed (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionRequest __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Proceed ();	
		}

        private System.IntPtr id_proceed;

        /// <summary>
        /// Resolves proceed on first use against class_ref and calls it on the wrapped Java object.
        /// </summary>
        public void Proceed ()
        {
            if (id_proceed == System.IntPtr.Zero)
                id_proceed = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "proceed", "()V");
            global::Android.Runtime.JNIEnv.CallVoidMethod (this.Handle, id_proceed);
        }
    }
}
