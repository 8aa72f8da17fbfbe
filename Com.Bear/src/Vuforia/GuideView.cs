/*
 * Wraps the Java class com/vuforia/GuideView so managed code can read its image, camera
 * intrinsics, name and pose, set its pose, and reach its delete and getCPtr members. Each member
 * forwards through the shared _members table, which looks up Java methods by name and JNI
 * signature and invokes them on this object's handle. The n_ callbacks run the other way: when
 * Java calls one of these methods on an object that has a managed peer, they find that peer and
 * call the matching C# property or method. The Get...Handler methods create each callback delegate
 * on first request and cache it in a cb_ field.
 */
using Android.Runtime;
using Com.Vuforia;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Vuforia
{
    [Register("com/vuforia/GuideView", DoNotGenerateAcw = true)]
    public class GuideView : Java.Lang.Object
    {
        /// <summary>
        /// Cached callback delegates, one per bound Java method; each stays null until its
        /// Get...Handler method first runs.
        /// </summary>
        static Delegate cb_getImage;
        static Delegate cb_getIntrinsics;
        static Delegate cb_getName;
        static Delegate cb_getPose;
        static Delegate cb_setPose_Lcom_vuforia_Matrix34F_;
        static Delegate cb_delete;

        /// <summary>
        /// Reads and writes the Java instance field swigCMemOwn on every access rather than caching
        /// it; the .Z suffix is the JNI descriptor for boolean.
        /// </summary>
        [Register("swigCMemOwn")]
        protected bool SwigCMemOwn 
        {
            get => _members.InstanceFields.GetBooleanValue("swigCMemOwn.Z", this);
            set => _members.InstanceFields.SetValue("swigCMemOwn.Z", this, value);
        }

        /// <summary>
        /// JNI reference to the Java class com/vuforia/GuideView, taken from _members.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Give the base Java.Lang.Object this binding's Java class and managed type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this peer takes over the
        /// caller's JNI reference.
        /// </summary>
        protected GuideView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(JZ)V", "")]
        protected unsafe GuideView(long p0, bool p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(JZ)V";
            // A handle is already set when the peer was created from the Java side, so a second
            // Java object must not be created here.
            if (Handle != IntPtr.Zero)
                return;

            // Stack-allocated arguments matching the (JZ)V signature: a long first, then a
            // boolean.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            // Create the Java instance, bind its local reference to this peer, then finish
            // construction; FinishCreateInstance works on this peer, so it comes after SetHandle.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Named as the connector in the getImage registration; builds the n_GetImage delegate on
        /// first call and returns the cached one afterwards.
        /// </summary>
        static Delegate GetGetImageHandler()
        {
            if (cb_getImage == null)
                cb_getImage = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetImage));
            return cb_getImage;
        }

        /// <summary>
        /// Java-to-managed entry point: DoNotTransfer leaves the caller's reference to this object
        /// alone, and ToLocalJniHandle returns a new local reference to the managed Image.
        /// </summary>
        static IntPtr n_GetImage(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<GuideView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Image);
        }

        public virtual unsafe Image Image
        {
            [Register("getImage", "()Lcom/vuforia/Image;", "GetGetImageHandler")]
            get
            {
                // Calls Java getImage with no arguments; TransferLocalRef lets the returned
                // wrapper take over the local reference, and a null Java result gives null.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getImage.()Lcom/vuforia/Image;", this, null);
                return Java.Lang.Object.GetObject<Image>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetIntrinsicsHandler()
        {
            if (cb_getIntrinsics == null)
                cb_getIntrinsics = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetIntrinsics));
            return cb_getIntrinsics;
        }

        static IntPtr n_GetIntrinsics(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<GuideView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Intrinsics);
        }

        public virtual unsafe CameraCalibration Intrinsics
        {
            [Register("getIntrinsics", "()Lcom/vuforia/CameraCalibration;", "GetGetIntrinsicsHandler")]
            get
            {
                // Same pattern as Image: the CameraCalibration wrapper takes over the returned
                // local reference.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getIntrinsics.()Lcom/vuforia/CameraCalibration;", this, null);
                return Java.Lang.Object.GetObject<CameraCalibration>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetName));
            return cb_getName;
        }

        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<GuideView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed name into a new Java string for the Java caller.
            return JNIEnv.NewString(self.Name);
        }

        public virtual unsafe string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getName.()Ljava/lang/String;", this, null);
                // GetString copies the Java string into a managed string and releases the local
                // reference.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetPoseHandler()
        {
            if (cb_getPose == null)
                cb_getPose = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPose));
            return cb_getPose;
        }

        static IntPtr n_GetPose(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<GuideView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Pose);
        }

        static Delegate GetSetPose_Lcom_vuforia_Matrix34F_Handler()
        {
            if (cb_setPose_Lcom_vuforia_Matrix34F_ == null)
                cb_setPose_Lcom_vuforia_Matrix34F_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPose_Lcom_vuforia_Matrix34F_));
            return cb_setPose_Lcom_vuforia_Matrix34F_;
        }

        /// <summary>
        /// Both references belong to the Java caller, so neither this object nor the pose argument
        /// takes ownership.
        /// </summary>
        static void n_SetPose_Lcom_vuforia_Matrix34F_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<GuideView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var pose = Java.Lang.Object.GetObject<Matrix34F>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.Pose = pose;
        }

        public virtual unsafe Matrix34F Pose
        {
            [Register("getPose", "()Lcom/vuforia/Matrix34F;", "GetGetPoseHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPose.()Lcom/vuforia/Matrix34F;", this, null);
                return Java.Lang.Object.GetObject<Matrix34F>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPose", "(Lcom/vuforia/Matrix34F;)V", "GetSetPose_Lcom_vuforia_Matrix34F_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null pose is passed to Java as a null reference.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPose.(Lcom/vuforia/Matrix34F;)V", this, args);
                }
                finally
                {
                    // Keeps the managed pose alive until setPose returns, so its handle is not
                    // released during the JNI call.
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate GetDeleteHandler()
        {
            if (cb_delete == null)
                cb_delete = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Delete));
            return cb_delete;
        }

        /// <summary>
        /// Lets Java invoke the managed Delete, which by default calls back into Java delete.
        /// </summary>
        static void n_Delete(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<GuideView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Delete();
        }

        [Register("delete", "()V", "GetDeleteHandler")]
        protected virtual unsafe void Delete()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("delete.()V", this, null);
        }

        /// <summary>
        /// Calls the static Java getCPtr with p0's handle, or Java null when p0 is null, and
        /// returns the long it yields.
        /// </summary>
        [Register("getCPtr", "(Lcom/vuforia/GuideView;)J", "")]
        protected static unsafe long GetCPtr(GuideView p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                return _members.StaticMethods.InvokeInt64Method("getCPtr.(Lcom/vuforia/GuideView;)J", args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Peer member table for com/vuforia/GuideView; every field and method call in this class
        /// looks up its JNI ID through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/vuforia/GuideView", typeof(GuideView));
    }
}
