/*
 * Binds the Java class com/vuforia/VuMarkTargetResult, which extends ObjectTargetResult, to .NET.
 * It exposes an int Id getter, a static ClassType and a static GetCPtr, each forwarding to the
 * Java method named in its attribute through _members. n_GetId and its cached delegate let Java
 * reach a managed override of Id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {
    [Android.Runtime.Register("com/vuforia/VuMarkTargetResult", DoNotGenerateAcw=true)]
    public class VuMarkTargetResult : global::Com.Vuforia.ObjectTargetResult {
        internal static new System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java result object that already exists; transfer decides who owns the reference.
        /// </summary>
        protected VuMarkTargetResult (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute(".ctor", "(JZ)V", "")]
        protected unsafe VuMarkTargetResult (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already bound, so no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // The start, bind and finish steps must stay in this order so the handle is set before
            // the Java constructor completes.
            var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
        }

        /// <summary>
        /// Calls the static Java getClassType on VuMarkTargetResult itself, not on its parent
        /// class.
        /// </summary>
        public unsafe static new global::Com.Vuforia.Type ClassType {
            [global::Android.Runtime.RegisterAttribute("getClassType", "()Lcom/vuforia/Type;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Type>(_members.StaticMethods.InvokeObjectMethod ("getClassType.()Lcom/vuforia/Type;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Created on first use by GetGetIdHandler and reused after that.
        /// </summary>
        static global::System.Delegate cb_getId;
#pragma warning disable 0169
        static global::System.Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetId));
            return cb_getId;
        }
#pragma warning restore 0169

        /// <summary>
        /// The int returns to Java directly, with no reference handling needed, unlike the
        /// object-returning callbacks.
        /// </summary>
        static int n_GetId (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Vuforia.VuMarkTargetResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Id;
        }

        public unsafe virtual new int Id {
            [global::Android.Runtime.RegisterAttribute("getId", "()I", "GetGetIdHandler")]
            get {
                // Each read makes a JNI call; the value is not stored on the managed side.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getId.()I", this, null);
            }
        }

        /// <summary>
        /// Passes a null reference when p0 is null and returns the Java long unchanged.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getCPtr", "(Lcom/vuforia/VuMarkTargetResult;)J", "")]
        protected unsafe static long GetCPtr (global::Com.Vuforia.VuMarkTargetResult p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/VuMarkTargetResult;)J", __args);
            } finally {
                // Keeps p0 alive until the Java call returns.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// The Java class name must match exactly, since every lookup in this class resolves
        /// against this entry.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/vuforia/VuMarkTargetResult", typeof (global::Com.Vuforia.VuMarkTargetResult));
    }
}
