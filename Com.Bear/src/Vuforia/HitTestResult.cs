/*
 * Wraps the Java class com/vuforia/HitTestResult, exposing its pose and its delete and getCPtr
 * members to managed code. Reads go through the shared _members table, which invokes Java methods
 * by name and signature on this object's handle. The n_ callbacks carry Java calls back to the
 * managed peer, using delegates that the handler getters create once and cache.
 */
using Android.Runtime;
using Com.Vuforia;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Vuforia
{
    [Register("com/vuforia/HitTestResult", DoNotGenerateAcw = true)]
    public class HitTestResult : Java.Lang.Object
    {
        /// <summary>
        /// Cached callback delegates for getPose and delete, null until first requested.
        /// </summary>
        static Delegate cb_getPose;
        static Delegate cb_delete;

        [Register("swigCMemOwn")]
        protected bool SwigCMemOwn 
        {
            // Reads or writes the Java boolean field swigCMemOwn on every access.
            get => _members.InstanceFields.GetBooleanValue("swigCMemOwn.Z", this);
            set => _members.InstanceFields.SetValue("swigCMemOwn.Z", this, value);
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected HitTestResult(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(JZ)V", "")]
        protected unsafe HitTestResult(long p0, bool p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(JZ)V";
            // Returns early when the peer already has a handle, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            // Create, bind, then finish: FinishCreateInstance relies on the handle SetHandle has
            // just set.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        static Delegate GetGetPoseHandler()
        {
            if (cb_getPose == null)
                cb_getPose = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPose));
            return cb_getPose;
        }

        /// <summary>
        /// Java-to-managed entry for getPose; returns a new local reference to the managed pose.
        /// </summary>
        static IntPtr n_GetPose(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<HitTestResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Pose);
        }

        /// <summary>
        /// Read-only here; unlike GuideView, no setter is bound.
        /// </summary>
        public virtual unsafe Matrix34F Pose
        {
            [Register("getPose", "()Lcom/vuforia/Matrix34F;", "GetGetPoseHandler")]
            get
            {
                // The returned local reference is taken over by the Matrix34F wrapper; a null
                // result gives null.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPose.()Lcom/vuforia/Matrix34F;", this, null);
                return Java.Lang.Object.GetObject<Matrix34F>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetDeleteHandler()
        {
            if (cb_delete == null)
                cb_delete = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Delete));
            return cb_delete;
        }

        /// <summary>
        /// Routes a Java delete call to the managed Delete, which by default calls Java delete.
        /// </summary>
        static void n_Delete(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<HitTestResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Delete();
        }

        [Register("delete", "()V", "GetDeleteHandler")]
        protected virtual unsafe void Delete()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("delete.()V", this, null);
        }

        [Register("getCPtr", "(Lcom/vuforia/HitTestResult;)J", "")]
        protected static unsafe long GetCPtr(HitTestResult p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null p0 is sent to the static getCPtr as a Java null.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                return _members.StaticMethods.InvokeInt64Method("getCPtr.(Lcom/vuforia/HitTestResult;)J", args);
            }
            finally
            {
                // Keeps p0 alive until getCPtr returns.
                GC.KeepAlive(p0);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/vuforia/HitTestResult", typeof(HitTestResult));
    }
}
