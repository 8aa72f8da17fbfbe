/*
 * Exposes the Java PermissionUtils singleton to managed code. Instance reads the Java INSTANCE
 * static field and wraps it, and the four checker methods marshal their arguments, invoke the
 * matching Java method and copy array arguments back afterwards. Unlike the interface wrappers, it
 * finds methods by a name-plus-signature key through _members instead of holding its own class
 * reference and method-ID fields, and each call frees its local array reference in a finally
 * block.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using AndroidX.Fragment.App;

namespace Com.Bear.Common.Internal.Utils.Extensions.Permissions
{
    [global::Android.Runtime.Register ("com/bear/common/internal/utils/extensions/permissions/PermissionUtils", DoNotGenerateAcw=true)]
    public sealed class PermissionUtils : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsChecker
    {
        /// <summary>
        /// Peer metadata for the Java PermissionUtils class; Instance, class_ref, ThresholdClass
        /// and every method call go through it.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bear/common/internal/utils/extensions/permissions/PermissionUtils", typeof (PermissionUtils));

        /// <summary>
        /// Maps the Java static field INSTANCE, typed PermissionUtils by its signature; each get
        /// reads the field again through JNI rather than caching it.
        /// </summary>
        [global::Android.Runtime.Register ("INSTANCE")]
        public static PermissionUtils Instance {
            get {
                const string __id = "INSTANCE.Lcom/bear/common/internal/utils/extensions/permissions/PermissionUtils;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the local reference from the field read to the wrapper,
                // which takes over releasing it.
                return global::Java.Lang.Object.GetObject<PermissionUtils> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Class reference owned by _members and open to the rest of this assembly; unlike the
        /// interface wrappers, this type keeps no per-instance class reference.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; with no public constructor, code outside the assembly
        /// reaches an instance through Instance.
        /// </summary>
        internal PermissionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("hasSelfPermissions", "(Landroid/content/Context;[Ljava/lang/String;)Z", "")]
        public unsafe bool HasSelfPermissions (Context context, params string[] permissions)
        {
            // Key made of method name plus JNI signature that _members uses to find
            // hasSelfPermissions; the descriptor has to match the Java method exactly for the
            // lookup to succeed.
            const string __id = "hasSelfPermissions.(Landroid/content/Context;[Ljava/lang/String;)Z";
            // Created before the try, so a failure here leaves nothing for the finally block to
            // clean up.
            IntPtr native_permissions = JNIEnv.NewArray (permissions);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_permissions);
                // Calls the method virtually on this Java object and returns its Z result as a
                // bool.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            } finally {
                // Runs whether or not the Java call throws: array changes made in Java are copied
                // into the managed array and the local reference is freed.
                if (permissions != null) {
                    JNIEnv.CopyArray (native_permissions, permissions);
                    JNIEnv.DeleteLocalRef (native_permissions);
                }
                // Keeps context and permissions reachable until the Java call has returned, so
                // garbage collection cannot release their handles while they are in use.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (permissions);
            }
        }

        /// <summary>
        /// Activity overload: same sequence as HasSelfPermissions, with the activity's handle, or
        /// zero when null, in slot 0.
        /// </summary>
        [global::Android.Runtime.Register ("shouldShowRequestPermissionRationale", "(Landroid/app/Activity;[Ljava/lang/String;)Z", "")]
        public unsafe bool ShouldShowRequestPermissionRationale (Activity activity, params string[] permissions)
        {
            const string __id = "shouldShowRequestPermissionRationale.(Landroid/app/Activity;[Ljava/lang/String;)Z";
            IntPtr native_permissions = JNIEnv.NewArray (permissions);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_permissions);
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            } finally {
                if (permissions != null) {
                    JNIEnv.CopyArray (native_permissions, permissions);
                    JNIEnv.DeleteLocalRef (native_permissions);
                }
                global::System.GC.KeepAlive (activity);
                global::System.GC.KeepAlive (permissions);
            }
        }

        /// <summary>
        /// Fragment overload; its __id differs from the Activity one only in the first parameter
        /// type, which is enough to tell the Java overloads apart.
        /// </summary>
        [global::Android.Runtime.Register ("shouldShowRequestPermissionRationale", "(Landroidx/fragment/app/Fragment;[Ljava/lang/String;)Z", "")]
        public unsafe bool ShouldShowRequestPermissionRationale (global::AndroidX.Fragment.App.Fragment fragment, params string[] permissions)
        {
            const string __id = "shouldShowRequestPermissionRationale.(Landroidx/fragment/app/Fragment;[Ljava/lang/String;)Z";
            IntPtr native_permissions = JNIEnv.NewArray (permissions);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_permissions);
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            } finally {
                if (permissions != null) {
                    JNIEnv.CopyArray (native_permissions, permissions);
                    JNIEnv.DeleteLocalRef (native_permissions);
                }
                global::System.GC.KeepAlive (fragment);
                global::System.GC.KeepAlive (permissions);
            }
        }

        /// <summary>
        /// Example: VerifyPermissions(0, 0) sends a two-element Java int[] as the sole argument;
        /// any values the Java side writes into it are copied back before the reference is freed.
        /// </summary>
        [global::Android.Runtime.Register ("verifyPermissions", "([I)Z", "")]
        public unsafe bool VerifyPermissions (params int[] grantResults)
        {
            const string __id = "verifyPermissions.([I)Z";
            IntPtr native_grantResults = JNIEnv.NewArray (grantResults);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_grantResults);
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            } finally {
                if (grantResults != null) {
                    JNIEnv.CopyArray (native_grantResults, grantResults);
                    JNIEnv.DeleteLocalRef (native_grantResults);
                }
                // Only the array needs keeping alive here, as it is the method's sole argument.
                global::System.GC.KeepAlive (grantResults);
            }
        }
    }
}
