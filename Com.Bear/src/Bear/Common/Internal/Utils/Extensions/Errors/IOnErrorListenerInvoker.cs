/*
 * Wraps a Java object that implements the error-listener interface so that .NET code can call it
 * through IOnErrorListener. The constructor checks the handle's Java type and keeps a global
 * reference to the object's own class. ThresholdClass exposes that class, and OnError uses it to
 * look up the method ID once. The static n_ callback works in the other direction: when Java calls
 * onError on a managed implementation, it resolves both handles to managed objects and forwards
 * the call. Dispose releases the global class reference before the base class disposes the peer.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Bear.Common.Internal.Utils.Extensions.Errors
{
    [global::Android.Runtime.Register("com/bear/common/internal/utils/extensions/errors/IOnErrorListener", DoNotGenerateAcw = true)]
    internal class IOnErrorListenerInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Utils.Extensions.Errors.IOnErrorListener
    {
        /// <summary>
        /// Handle of the Java interface type itself, taken from _members. Validate checks each
        /// incoming instance against it.
        /// </summary>
        static IntPtr java_class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Part of public API.")]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Part of public API.")]
        protected override unsafe IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Part of public API.")]
        protected override unsafe global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not of the interface. It is
        /// zero after Dispose.
        /// </summary>
        IntPtr class_ref;

        public static new global::Com.Bear.Common.Internal.Utils.Extensions.Errors.IOnErrorListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Extensions.Errors.IOnErrorListener>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor takes the handle. A handle that does not implement the
        /// interface raises InvalidCastException naming the object's actual Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.bear.common.internal.utils.extensions.errors.IOnErrorListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing the field after deleting the reference makes a second Dispose a no-op
            // instead of a second delete.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IOnErrorListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The class reference is promoted to a global reference so it outlives the current
            // native frame, and the temporary local reference is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onError_Ljava_lang_Throwable_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the native-callable delegate on first request and caches it in a static field.
        /// Later requests reuse the same delegate.
        /// </summary>
        static Delegate GetOnError_Ljava_lang_Throwable_Handler()
        {
            if (cb_onError_Ljava_lang_Throwable_ == null)
                cb_onError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnError_Ljava_lang_Throwable_);
            return cb_onError_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// Both handles are borrowed with DoNotTransfer, so the Java caller keeps ownership of the
        /// listener reference and the throwable reference.
        /// </summary>
        static void n_OnError_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, IntPtr native_error)
        {
            Com.Bear.Common.Internal.Utils.Extensions.Errors.IOnErrorListener __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Extensions.Errors.IOnErrorListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Throwable error = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable>(native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnError(error);
        }
#pragma warning restore 0169

        IntPtr id_onError_Ljava_lang_Throwable_;
        public unsafe void OnError(global::Java.Lang.Throwable error)
        {
            // The method ID is resolved once per instance, against this object's class, and reused
            // on later calls.
            if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
                id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID(class_ref, "onError", "(Ljava/lang/Throwable;)V");
            JValue* __args = stackalloc JValue[1];
            // A null error is passed to Java as a null reference.
            __args[0] = new JValue(error == null ? IntPtr.Zero : ((global::Java.Lang.Object)error).Handle);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onError_Ljava_lang_Throwable_, __args);
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/bear/common/internal/utils/extensions/errors/IOnErrorListener", typeof(IOnErrorListenerInvoker));
    }
}
