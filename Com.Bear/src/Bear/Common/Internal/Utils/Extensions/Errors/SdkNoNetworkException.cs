/*
 * Exposes a Java exception class to .NET as a sealed subclass of Java.Lang.Exception. Its
 * constructors either wrap an existing Java reference or create a new Java instance through JNI.
 * The class handle, the Threshold properties and the constructor lookups all come from the single
 * static _members descriptor.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Bear.Common.Internal.Utils.Extensions.Errors
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.utils.extensions.errors']/class[@name='SdkNoNetworkException']"
    [global::Android.Runtime.Register("com/bear/common/internal/utils/extensions/errors/SdkNoNetworkException", DoNotGenerateAcw = true)]
    public sealed class SdkNoNetworkException : global::Java.Lang.Exception
    {
        /// <summary>
        /// Handle of the Java exception class, shared by every instance and read from _members on
        /// each access.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Part of public API.")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Part of public API.")]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Part of public API.")]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java exception object. The transfer argument decides whether this peer
        /// takes over the reference.
        /// </summary>
        internal SdkNoNetworkException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe SdkNoNetworkException() : base((IntPtr)0, JniHandleOwnership.DoNotTransfer)
        {
            // If the base call has already bound a handle, the constructor returns without
            // creating a second Java object.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Allocates the Java object and hands its local reference to this peer, then runs the
            // Java no-argument constructor on it. SetHandle must come between those two steps so
            // that FinishCreateInstance has a handle to work on.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", ((global::Java.Lang.Object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe SdkNoNetworkException(string message) : base((IntPtr)0, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // The message is converted to a local Java string, passed as the single constructor
            // argument, and freed in finally whether or not construction throws.
            IntPtr native_message = JNIEnv.NewString (message);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_message);
                // The sequence is the same as the no-argument constructor, except that the
                // argument array goes to both StartCreateInstance and FinishCreateInstance, keyed
                // by the String signature.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((global::Java.Lang.Object)this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_message);
            }
        }

        /// <summary>
        /// This descriptor is bound to the Java class path in the Register attribute. Every handle
        /// and constructor lookup in this type goes through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/bear/common/internal/utils/extensions/errors/SdkNoNetworkException", typeof(SdkNoNetworkException));
    }
}
