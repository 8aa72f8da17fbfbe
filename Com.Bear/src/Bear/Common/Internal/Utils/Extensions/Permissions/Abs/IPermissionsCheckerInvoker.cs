/*
 * Wraps a Java object implementing IPermissionsChecker for managed callers and routes Java calls
 * on that interface to a managed implementation. Outgoing calls resolve each JNI method ID once
 * against the object's runtime class, turn managed arrays into new Java arrays, pass the context,
 * activity or fragment as its raw handle, and after the call copy the Java arrays back into the
 * managed ones before freeing them. Incoming n_* methods do the reverse: they wrap the JNI
 * arguments as managed objects, call the peer and copy the managed arrays back into the Java ones.
 * The two rationale overloads differ only in their first parameter's Java type.
 */
namespace Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs
{
    [global::Android.Runtime.Register("com/bear/common/internal/utils/extensions/permissions/abs/IPermissionsChecker", DoNotGenerateAcw=true)]
    internal class IPermissionsCheckerInvoker : global::Java.Lang.Object, IPermissionsChecker
    {
        /// <summary>
        /// Global reference to the wrapped object's runtime class, held from construction until
        /// Dispose; all four method-ID lookups use it.
        /// </summary>
        private System.IntPtr class_ref;

        /// <summary>
        /// The interface class taken from _members and consulted by Validate; this type never
        /// releases it.
        /// </summary>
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

        /// <summary>
        /// Maps a JNI handle to its managed object through the runtime's peer lookup, honoring the
        /// ownership mode given in transfer.
        /// </summary>
        public static IPermissionsChecker GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IPermissionsChecker> (handle, transfer);
        }

        /// <summary>
        /// Called as the base-constructor argument, so a handle of a class that does not implement
        /// the interface throws InvalidCastException, with the real class name in the message,
        /// before the base object is built.
        /// </summary>
        private static System.IntPtr Validate (System.IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.bear.common.internal.utils.extensions.permissions.abs.IPermissionsChecker'.");
            return handle;
        }

        /// <summary>
        /// Releases the global class reference before base disposal; the zero check and reset keep
        /// a repeated Dispose from deleting it twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != System.IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = System.IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IPermissionsCheckerInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference lives only for the current JNI frame, so it is turned into
            // a global one for the wrapper's lifetime and then freed.
            System.IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (this.Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Delegate around the managed entry point for hasSelfPermissions, created lazily and then
        /// reused.
        /// </summary>
        private static System.Delegate cb_hasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_;

        private static System.Delegate GetHasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_Handler ()
        {
            if (cb_hasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_ == null)
                cb_hasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_HasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_));
            return cb_hasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Receives raw JNI references for this, the context and the String[] permissions; all are
        /// wrapped with DoNotTransfer, so the Java caller keeps ownership of each.
        /// </summary>
        unsafe private static bool n_HasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_context, System.IntPtr native_permissions)
        {
            global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsChecker __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsChecker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string[] permissions = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_permissions, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
            bool __ret = __this.HasSelfPermissions (context, permissions);
            // After the managed call, the managed array's contents are written back into the Java
            // array, so element changes made by the implementation are visible to the Java caller.
            if (permissions != null)
                global::Android.Runtime.JNIEnv.CopyArray (permissions, native_permissions);
            return __ret;
        }

        /// <summary>
        /// Zero until the first HasSelfPermissions call; per instance since it is resolved against
        /// this object's class_ref.
        /// </summary>
        private System.IntPtr id_hasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_;

        /// <summary>
        /// Example: HasSelfPermissions(ctx, "a", "b") gets a two-element params array, NewArray
        /// turns it into a two-element Java String[], the context goes in slot 0 of the argument
        /// buffer and the array in slot 1, and the Z result of the Java call comes back as the
        /// bool.
        /// </summary>
        public unsafe bool HasSelfPermissions (global::Android.Content.Context context, params string[] permissions)
        {
            if (id_hasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_ == System.IntPtr.Zero)
                id_hasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "hasSelfPermissions", "(Landroid/content/Context;[Ljava/lang/String;)Z");
            // The Java array is a local reference that has to be freed after the call; that
            // happens below when permissions is not null.
            System.IntPtr native_permissions = global::Android.Runtime.JNIEnv.NewArray (permissions);
            // Argument buffer on the stack, sized to the two Java parameters and valid only during
            // this method.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            // A null context is passed as a zero handle, which Java receives as null.
            __args [0] = new global::Android.Runtime.JValue ((context == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new global::Android.Runtime.JValue (native_permissions);
            bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (this.Handle, id_hasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_, __args);
            // Copying back lets element changes made by the Java implementation show up in the
            // caller's managed array before the local reference is deleted.
            if (permissions != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_permissions, permissions);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_permissions);
            }
            return __ret;
        }

        /// <summary>
        /// Delegate for the Activity overload of shouldShowRequestPermissionRationale; the Fragment
        /// overload keeps its own, since each Java signature needs a distinct entry point.
        /// </summary>
        private static System.Delegate cb_shouldShowRequestPermissionRationale_Landroid_app_Activity_arrayLjava_lang_String_;

        private static System.Delegate GetShouldShowRequestPermissionRationale_Landroid_app_Activity_arrayLjava_lang_String_Handler ()
        {
            if (cb_shouldShowRequestPermissionRationale_Landroid_app_Activity_arrayLjava_lang_String_ == null)
                cb_shouldShowRequestPermissionRationale_Landroid_app_Activity_arrayLjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_ShouldShowRequestPermissionRationale_Landroid_app_Activity_arrayLjava_lang_String_));
            return cb_shouldShowRequestPermissionRationale_Landroid_app_Activity_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Same marshaling as the hasSelfPermissions entry point, with the first argument wrapped
        /// as an Android Activity.
        /// </summary>
        unsafe private static bool n_ShouldShowRequestPermissionRationale_Landroid_app_Activity_arrayLjava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_activity, System.IntPtr native_permissions)
        {
            global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsChecker __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsChecker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string[] permissions = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_permissions, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
            bool __ret = __this.ShouldShowRequestPermissionRationale (activity, permissions);
            if (permissions != null)
                global::Android.Runtime.JNIEnv.CopyArray (permissions, native_permissions);
            return __ret;
        }

        private System.IntPtr id_shouldShowRequestPermissionRationale_Landroid_app_Activity_arrayLjava_lang_String_;

        /// <summary>
        /// Same shape as HasSelfPermissions; the signature naming android/app/Activity picks that
        /// Java overload, and the resolved ID is cached in its own field.
        /// </summary>
        public unsafe bool ShouldShowRequestPermissionRationale (global::Android.App.Activity activity, params string[] permissions)
        {
            if (id_shouldShowRequestPermissionRationale_Landroid_app_Activity_arrayLjava_lang_String_ == System.IntPtr.Zero)
                id_shouldShowRequestPermissionRationale_Landroid_app_Activity_arrayLjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "shouldShowRequestPermissionRationale", "(Landroid/app/Activity;[Ljava/lang/String;)Z");
            System.IntPtr native_permissions = global::Android.Runtime.JNIEnv.NewArray (permissions);
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new global::Android.Runtime.JValue ((activity == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
            __args [1] = new global::Android.Runtime.JValue (native_permissions);
            bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (this.Handle, id_shouldShowRequestPermissionRationale_Landroid_app_Activity_arrayLjava_lang_String_, __args);
            if (permissions != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_permissions, permissions);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_permissions);
            }
            return __ret;
        }

        private static System.Delegate cb_shouldShowRequestPermissionRationale_Landroidx_fragment_app_Fragment_arrayLjava_lang_String_;

        private static System.Delegate GetShouldShowRequestPermissionRationale_Landroidx_fragment_app_Fragment_arrayLjava_lang_String_Handler ()
        {
            if (cb_shouldShowRequestPermissionRationale_Landroidx_fragment_app_Fragment_arrayLjava_lang_String_ == null)
                cb_shouldShowRequestPermissionRationale_Landroidx_fragment_app_Fragment_arrayLjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_ShouldShowRequestPermissionRationale_Landroidx_fragment_app_Fragment_arrayLjava_lang_String_));
            return cb_shouldShowRequestPermissionRationale_Landroidx_fragment_app_Fragment_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Wraps the first argument as an AndroidX Fragment, so the Fragment overload of the
        /// managed implementation is chosen at compile time.
        /// </summary>
        unsafe private static bool n_ShouldShowRequestPermissionRationale_Landroidx_fragment_app_Fragment_arrayLjava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_fragment, System.IntPtr native_permissions)
        {
            global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsChecker __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsChecker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::AndroidX.Fragment.App.Fragment fragment = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (native_fragment, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string[] permissions = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_permissions, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
            bool __ret = __this.ShouldShowRequestPermissionRationale (fragment, permissions);
            if (permissions != null)
                global::Android.Runtime.JNIEnv.CopyArray (permissions, native_permissions);
            return __ret;
        }

        private System.IntPtr id_shouldShowRequestPermissionRationale_Landroidx_fragment_app_Fragment_arrayLjava_lang_String_;

        /// <summary>
        /// The signature names androidx/fragment/app/Fragment, so although the Java method name
        /// matches the Activity overload, a separate method ID is resolved and cached here.
        /// </summary>
        public unsafe bool ShouldShowRequestPermissionRationale (global::AndroidX.Fragment.App.Fragment fragment, params string[] permissions)
        {
            if (id_shouldShowRequestPermissionRationale_Landroidx_fragment_app_Fragment_arrayLjava_lang_String_ == System.IntPtr.Zero)
                id_shouldShowRequestPermissionRationale_Landroidx_fragment_app_Fragment_arrayLjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "shouldShowRequestPermissionRationale", "(Landroidx/fragment/app/Fragment;[Ljava/lang/String;)Z");
            System.IntPtr native_permissions = global::Android.Runtime.JNIEnv.NewArray (permissions);
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new global::Android.Runtime.JValue ((fragment == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
            __args [1] = new global::Android.Runtime.JValue (native_permissions);
            bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (this.Handle, id_shouldShowRequestPermissionRationale_Landroidx_fragment_app_Fragment_arrayLjava_lang_String_, __args);
            if (permissions != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_permissions, permissions);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_permissions);
            }
            return __ret;
        }

        /// <summary>
        /// Delegate around the entry point for verifyPermissions, which takes an int[] and returns
        /// a bool.
        /// </summary>
        private static System.Delegate cb_verifyPermissions_arrayI;

        private static System.Delegate GetVerifyPermissions_arrayIHandler ()
        {
            if (cb_verifyPermissions_arrayI == null)
                cb_verifyPermissions_arrayI = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_VerifyPermissions_arrayI));
            return cb_verifyPermissions_arrayI;
        }

        unsafe private static bool n_VerifyPermissions_arrayI (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_grantResults)
        {
            global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsChecker __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsChecker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The Java int[] of grant results is read into a managed int[] for the call and
            // written back afterwards when it is not null.
            int[] grantResults = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_grantResults, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (int));
            bool __ret = __this.VerifyPermissions (grantResults);
            if (grantResults != null)
                global::Android.Runtime.JNIEnv.CopyArray (grantResults, native_grantResults);
            return __ret;
        }

        private System.IntPtr id_verifyPermissions_arrayI;

        public unsafe bool VerifyPermissions (params int[] grantResults)
        {
            if (id_verifyPermissions_arrayI == System.IntPtr.Zero)
                id_verifyPermissions_arrayI = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "verifyPermissions", "([I)Z");
            System.IntPtr native_grantResults = global::Android.Runtime.JNIEnv.NewArray (grantResults);
            // One stack slot, since verifyPermissions takes a single array argument.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new global::Android.Runtime.JValue (native_grantResults);
            // CallBooleanMethod dispatches virtually on the wrapped object, so its own
            // implementation of verifyPermissions runs.
            bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (this.Handle, id_verifyPermissions_arrayI, __args);
            if (grantResults != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_grantResults, grantResults);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_grantResults);
            }
            return __ret;
        }

        /// <summary>
        /// Peer metadata for the interface; declared last, yet it is the only static field with an
        /// initializer, so its position has no effect.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bear/common/internal/utils/extensions/permissions/abs/IPermissionsChecker", typeof (IPermissionsCheckerInvoker));
    }
}
