/*
 * Wraps a Java class holding one token string, so managed code can create instances, read the
 * token and copy them through JNI. Every member goes through the shared static _members table,
 * which finds the Java class by its JNI name and dispatches calls by name-and-signature strings.
 * The constructors first check for an existing handle, so a Java peer that is already bound is
 * never created twice. Strings passed to Java become local references that are released in finally
 * blocks after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Data.Entities.Rest
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is produced for this type, so the
    /// named Java class must already exist in the app.
    /// </summary>
    [global::Android.Runtime.Register("com/bear/common/internal/data/entities/rest/RestAuthResponse", DoNotGenerateAcw = true)]
    public sealed class RestAuthResponse : global::Java.Lang.Object
    {

        /// <summary>
        /// Returns the same JNI class handle that all other members resolve through _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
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
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java reference; transfer decides whether this
        /// object takes ownership of that reference.
        /// </summary>
        internal RestAuthResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) 
        {
        }

        /// <summary>
        /// The JNI class name here must match the one in the Register attribute, or lookups resolve
        /// a different class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/entities/rest/RestAuthResponse", typeof (RestAuthResponse));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/class[@name='RestAuthResponse']/constructor[@name='RestAuthResponse' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe RestAuthResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a peer was already attached, so creating another Java object
            // is skipped.
            if (Handle != IntPtr.Zero)
                return;
            
            // StartCreateInstance allocates the Java object, SetHandle takes ownership of the
            // returned local reference, and FinishCreateInstance then runs the Java constructor on
            // this handle, which is why SetHandle has to come between them.
            var __jniArgsConstruct = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__jniArgsConstruct.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/class[@name='RestAuthResponse']/constructor[@name='RestAuthResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe RestAuthResponse (string token) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var token_jni = JNIEnv.NewString (token);
            try {
                // A one-slot stack array matches the single String parameter in the
                // "(Ljava/lang/String;)V" signature.
                JniArgumentValue* __jniArgs = stackalloc JniArgumentValue [1];
                __jniArgs [0] = new JniArgumentValue (token_jni);
                var __jniArgsConstruct = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __jniArgs);
                SetHandle (__jniArgsConstruct.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __jniArgs);
            } finally {
                // Runs even when construction throws, so the local reference to the token string
                // is always freed.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (token_jni);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/class[@name='RestAuthResponse']/method[@name='getToken' and count(parameter)=0]"
        public unsafe string Token {
            [global::Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "")]
            get  {
                // The nonvirtual call runs exactly this class's getToken; GetString converts the
                // result and frees the returned local reference, and the ! only silences the
                // nullable warning.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/class[@name='RestAuthResponse']/method[@name='component1' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            // Reads the same token value through the Java component1 method, converted the same
            // way as Token.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.entities.rest']/class[@name='RestAuthResponse']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;)Lcom/bear/common/internal/data/entities/rest/RestAuthResponse;", "")]
        public unsafe global::Com.Bear.Common.Internal.Data.Entities.Rest.RestAuthResponse Copy (string token)
        {
            var token_jni = JNIEnv.NewString (token);
            try {
                JniArgumentValue* __jniArgs = stackalloc JniArgumentValue [1];
                __jniArgs [0] = new JniArgumentValue (token_jni);
                // GetObject wraps the returned Java object as a managed RestAuthResponse and takes
                // over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Rest.RestAuthResponse> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;)Lcom/bear/common/internal/data/entities/rest/RestAuthResponse;", this, __jniArgs).Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Frees the argument string whether the copy call succeeds or throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (token_jni);
            }
        }

    }
}
