/*
 * Exposes a Java camera-preview class to managed code through JNI, in both directions. Each public
 * virtual member calls the Java method with the same name and JNI signature. Each static n_ method
 * is the entry point for a call coming from Java, including the Android preview-frame callback,
 * and forwards it to the managed virtual member so that a managed override runs. The Get…Handler
 * methods build one callback delegate per Java method on first request and cache it in a static
 * field; the runtime finds each one through the name in that method's Register attribute. Arrays
 * cross the boundary as copies and are copied back after the call. The nested CameraCacheInfo
 * wraps an inner Java class whose constructor needs an enclosing Camera1_Preview.
 */
using System;
using Android.Runtime;

namespace Com.Vuforia.AR.PL
{
    /// <summary>
    /// DoNotGenerateAcw = true binds this managed type to the existing Java class named in the
    /// attribute, so no separate Java wrapper class is produced for it.
    /// </summary>
    [global::Android.Runtime.Register("com/vuforia/ar/pl/Camera1_Preview", DoNotGenerateAcw = true)]
    public class Camera1_Preview : global::Java.Lang.Object, global::Android.Hardware.Camera.IPreviewCallback
    {
        /// <summary>
        /// Holds the Java class reference and resolves instance methods by "name.signature" strings
        /// such as "close.(I)Z". Every call in this class goes through it, so a signature string
        /// that does not match the Java class fails at lookup time rather than at build time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/vuforia/ar/pl/Camera1_Preview", typeof(Camera1_Preview));

        /// <summary>
        /// One cached callback delegate per Java method, each null until its handler method is
        /// first asked for. The check-then-assign in the handlers takes no lock, so concurrent
        /// first requests can each build a delegate, and the last assignment is kept.
        /// </summary>
        static Delegate cb_getNumberOfCameras;
        static Delegate cb_close_I;
        static Delegate cb_getCameraCapabilities_I;
        static Delegate cb_getCaptureInfo_I;
        static Delegate cb_getDeviceID_I;
        static Delegate cb_getDirection_I;
        static Delegate cb_getOrientation_I;
        static Delegate cb_init;
        static Delegate cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
        static Delegate cb_open_JIIILjava_lang_String_arrayIarrayI;
        static Delegate cb_setBatchParameters_ILjava_lang_String_;
        static Delegate cb_setCaptureInfo_IarrayIarrayI;
        static Delegate cb_setSurfaceManager_Lcom_vuforia_ar_pl_SurfaceManager_;
        static Delegate cb_start_I;
        static Delegate cb_stop_I;

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same peer-members object that is used
        /// for calls.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The runtime reads JniPeerMembers to resolve Java methods for this instance. Hiding it
        /// from the debugger and editor keeps binding plumbing out of the public surface.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the class this binding maps, so the base
        /// Java.Lang.Object can tell this type apart from a managed subclass of it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value says
        /// whether the wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected Camera1_Preview(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object with the no-argument constructor, signature "()V".
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Camera1_Preview() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // The handle is already set when the runtime is building this managed peer for a Java
            // object that exists already. Creating a second Java object in that case would detach
            // the wrapper from the real one, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // These three steps must run in this order. First the Java object is created for
            // GetType(), then the wrapper takes ownership of its local reference
            // (TransferLocalRef, so no separate delete follows), and last construction is
            // completed.
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        #region Methods

        /// <summary>
        /// Builds the callback on first use. JNINativeWrapper.CreateDelegate wraps
        /// n_GetNumberOfCameras with the runtime's exception handling before Java can call it.
        /// Every other handler below follows the same pattern.
        /// </summary>
        static Delegate GetGetNumberOfCamerasHandler()
        {
            if (cb_getNumberOfCameras == null)
                cb_getNumberOfCameras = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetNumberOfCameras));
            return cb_getNumberOfCameras;
        }

        /// <summary>
        /// Resolves the managed peer for the Java receiver without owning the reference
        /// (DoNotTransfer, because the JNI caller owns it). It then reads the virtual property, so
        /// a managed override answers the Java call.
        /// </summary>
        static int n_GetNumberOfCameras(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NumberOfCameras;
        }

        public virtual unsafe int NumberOfCameras
        {
            // The Register attribute sits on the getter because the Java side is the method
            // getNumberOfCameras with no arguments that returns an int.
            [global::Android.Runtime.Register("getNumberOfCameras", "()I", "GetGetNumberOfCamerasHandler")]
            get
            {
                // Calls the Java method with no arguments. InvokeVirtualInt32Method dispatches
                // virtually only when the instance's runtime type is this class. For a managed
                // subclass it calls the Java method non-virtually, so a base call from an override
                // does not come back through n_GetNumberOfCameras into the same override.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getNumberOfCameras.()I", this, null);
            }
        }

        static Delegate GetClose_IHandler()
        {
            if (cb_close_I == null)
                cb_close_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, bool>(n_Close_I));
            return cb_close_I;
        }

        /// <summary>
        /// Entry point for Java's close(int). The int and the boolean result pass through
        /// unchanged.
        /// </summary>
        static bool n_Close_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Close(p0);
        }

        [global::Android.Runtime.Register("close", "(I)Z", "GetClose_IHandler")]
        public virtual unsafe bool Close(int p0)
        {
            // A one-slot argument buffer on the stack, one JniArgumentValue for each Java
            // parameter. It is released when the method returns, so it must not be kept after the
            // call.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("close.(I)Z", this, __args);
        }

        static Delegate GetGetCameraCapabilities_IHandler()
        {
            if (cb_getCameraCapabilities_I == null)
                cb_getCameraCapabilities_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_GetCameraCapabilities_I));
            return cb_getCameraCapabilities_I;
        }

        /// <summary>
        /// Java-to-managed path for getCameraCapabilities. The managed int[] result is copied into
        /// a new Java int array, and that array's reference is returned to the Java caller.
        /// </summary>
        static IntPtr n_GetCameraCapabilities_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetCameraCapabilities(p0));
        }

        [global::Android.Runtime.Register("getCameraCapabilities", "(I)[I", "GetGetCameraCapabilities_IHandler")]
        public virtual unsafe int[] GetCameraCapabilities(int p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            // The result comes back as a local object reference to a Java int array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCameraCapabilities.(I)[I", this, __args);
            // Copies the Java array into a new managed int[] and releases the local reference
            // (TransferLocalRef). Changes the caller makes to the returned array do not reach the
            // Java side.
            return (int[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(int));
        }

        static Delegate GetGetCaptureInfo_IHandler()
        {
            if (cb_getCaptureInfo_I == null)
                cb_getCaptureInfo_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_GetCaptureInfo_I));
            return cb_getCaptureInfo_I;
        }

        /// <summary>
        /// Same array-return path as n_GetCameraCapabilities_I. The managed int[] is copied into a
        /// fresh Java array for the caller.
        /// </summary>
        static IntPtr n_GetCaptureInfo_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetCaptureInfo(p0));
        }

        [global::Android.Runtime.Register("getCaptureInfo", "(I)[I", "GetGetCaptureInfo_IHandler")]
        public virtual unsafe int[] GetCaptureInfo(int p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            // The index argument passes straight through, and the int[] result is copied out the
            // same way as in GetCameraCapabilities.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCaptureInfo.(I)[I", this, __args);
            return (int[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(int));
        }

        static Delegate GetGetDeviceID_IHandler()
        {
            if (cb_getDeviceID_I == null)
                cb_getDeviceID_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int>(n_GetDeviceID_I));
            return cb_getDeviceID_I;
        }

        /// <summary>
        /// Forwards getDeviceID(int) to the managed virtual method and returns its int as is.
        /// </summary>
        static int n_GetDeviceID_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetDeviceID(p0);
        }

        [global::Android.Runtime.Register("getDeviceID", "(I)I", "GetGetDeviceID_IHandler")]
        public virtual unsafe int GetDeviceID(int p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("getDeviceID.(I)I", this, __args);
        }

        static Delegate GetGetDirection_IHandler()
        {
            if (cb_getDirection_I == null)
                cb_getDirection_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int>(n_GetDirection_I));
            return cb_getDirection_I;
        }

        /// <summary>
        /// Forwards getDirection(int) to the managed virtual method and returns its int as is.
        /// </summary>
        static int n_GetDirection_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetDirection(p0);
        }

        [global::Android.Runtime.Register("getDirection", "(I)I", "GetGetDirection_IHandler")]
        public virtual unsafe int GetDirection(int p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("getDirection.(I)I", this, __args);
        }

        static Delegate GetGetOrientation_IHandler()
        {
            if (cb_getOrientation_I == null)
                cb_getOrientation_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int>(n_GetOrientation_I));
            return cb_getOrientation_I;
        }

        /// <summary>
        /// Forwards getOrientation(int) to the managed virtual method and returns its int as is.
        /// </summary>
        static int n_GetOrientation_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetOrientation(p0);
        }

        [global::Android.Runtime.Register("getOrientation", "(I)I", "GetGetOrientation_IHandler")]
        public virtual unsafe int GetOrientation(int p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("getOrientation.(I)I", this, __args);
        }

        static Delegate GetInitHandler()
        {
            if (cb_init == null)
                cb_init = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_Init));
            return cb_init;
        }

        /// <summary>
        /// Entry point for Java's init(). It takes no arguments and returns the managed boolean
        /// result.
        /// </summary>
        static bool n_Init(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Init();
        }

        [global::Android.Runtime.Register("init", "()Z", "GetInitHandler")]
        public virtual unsafe bool Init()
        {
            // A null argument pointer is passed because the Java signature "()Z" has no
            // parameters.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("init.()Z", this, null);
        }

        /// <summary>
        /// The handler name must match the third argument of the Register attribute on
        /// OnPreviewFrame. The runtime binds Java's onPreviewFrame callback to the managed method
        /// through this name.
        /// </summary>
        static Delegate GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler()
        {
            if (cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ == null)
                cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnPreviewFrame_arrayBLandroid_hardware_Camera_));
            return cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
        }

        /// <summary>
        /// Runs on each preview frame that Java delivers. The frame bytes are copied into a new
        /// managed byte[], and after the managed handler returns they are copied back into the Java
        /// array. An in-place edit therefore reaches Java, at the cost of two full copies per
        /// frame; a 460,800-byte frame moves 921,600 bytes.
        /// </summary>
        static void n_OnPreviewFrame_arrayBLandroid_hardware_Camera_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // Wraps the Java camera without owning its reference, because the reference belongs to
            // the JNI caller.
            var p1 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnPreviewFrame(p0, p1);
            // A null frame array skips the copy-back.
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
        }

        [global::Android.Runtime.Register("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler")]
        public virtual unsafe void OnPreviewFrame(byte[] p0, global::Android.Hardware.Camera p1)
        {
            // Copies the managed bytes into a new Java byte array so the Java method can read and
            // change them.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // A null camera is sent as a zero handle, which Java receives as null.
                __args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onPreviewFrame.([BLandroid/hardware/Camera;)V", this, __args);
            }
            finally
            {
                if (p0 != null)
                {
                    // Copies the Java array back into p0, so the caller sees any change the Java
                    // method made. It then frees the local reference.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                // Only the raw handle of p1 went into the argument buffer. KeepAlive holds both
                // arguments until after the call, so a wrapper cannot be finalized and its handle
                // released while Java is still using it.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        static Delegate GetOpen_JIIILjava_lang_String_arrayIarrayIHandler()
        {
            if (cb_open_JIIILjava_lang_String_arrayIarrayI == null)
                cb_open_JIIILjava_lang_String_arrayIarrayI = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, int, int, int, IntPtr, IntPtr, IntPtr, int>(n_Open_JIIILjava_lang_String_arrayIarrayI));
            return cb_open_JIIILjava_lang_String_arrayIarrayI;
        }

        /// <summary>
        /// Java-to-managed path for open, which takes a long, three ints, a string and two int
        /// arrays. The string arrives as a copy. The two arrays are copied in and, after the
        /// managed call, copied back, so values that the managed code writes into p5 or p6 reach
        /// the Java caller.
        /// </summary>
        static int n_Open_JIIILjava_lang_String_arrayIarrayI(IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p4 = JNIEnv.GetString(native_p4, JniHandleOwnership.DoNotTransfer);
            var p5 = (int[])JNIEnv.GetArray(native_p5, JniHandleOwnership.DoNotTransfer, typeof(int));
            var p6 = (int[])JNIEnv.GetArray(native_p6, JniHandleOwnership.DoNotTransfer, typeof(int));
            int __ret = __this.Open(p0, p1, p2, p3, p4, p5, p6);
            if (p5 != null)
                JNIEnv.CopyArray(p5, native_p5);
            if (p6 != null)
                JNIEnv.CopyArray(p6, native_p6);
            return __ret;
        }

        [global::Android.Runtime.Register("open", "(JIIILjava/lang/String;[I[I)I", "GetOpen_JIIILjava_lang_String_arrayIarrayIHandler")]
        public virtual unsafe int Open(long p0, int p1, int p2, int p3, string p4, int[] p5, int[] p6)
        {
            // The string and both arrays are copied into new Java objects before the call. Every
            // non-null one is released in the finally block even if the call throws.
            IntPtr native_p4 = JNIEnv.NewString(p4);
            IntPtr native_p5 = JNIEnv.NewArray(p5);
            IntPtr native_p6 = JNIEnv.NewArray(p6);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[7];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(p2);
                __args[3] = new global::Java.Interop.JniArgumentValue(p3);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_p4);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_p5);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_p6);
                // The seven argument slots follow the JNI signature
                // "(JIIILjava/lang/String;[I[I)I" in order; reordering them would send values to
                // the wrong Java parameters.
                return _members.InstanceMethods.InvokeVirtualInt32Method("open.(JIIILjava/lang/String;[I[I)I", this, __args);
            }
            finally
            {
                // The string is passed in only and needs no copy-back, so its local reference is
                // simply deleted.
                JNIEnv.DeleteLocalRef(native_p4);
                if (p5 != null)
                {
                    // Copies Java's writes into p5 and p6 before their local references are
                    // deleted. Without this, output values that the Java method fills in would be
                    // lost.
                    JNIEnv.CopyArray(native_p5, p5);
                    JNIEnv.DeleteLocalRef(native_p5);
                }
                if (p6 != null)
                {
                    JNIEnv.CopyArray(native_p6, p6);
                    JNIEnv.DeleteLocalRef(native_p6);
                }
                GC.KeepAlive(p5);
                GC.KeepAlive(p6);
            }
        }

        static Delegate GetSetBatchParameters_ILjava_lang_String_Handler()
        {
            if (cb_setBatchParameters_ILjava_lang_String_ == null)
                cb_setBatchParameters_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr, bool>(n_SetBatchParameters_ILjava_lang_String_));
            return cb_setBatchParameters_ILjava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string into a managed string before calling the override. The int and
        /// the boolean result pass through unchanged.
        /// </summary>
        static bool n_SetBatchParameters_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.SetBatchParameters(p0, p1);
        }

        [global::Android.Runtime.Register("setBatchParameters", "(ILjava/lang/String;)Z", "GetSetBatchParameters_ILjava_lang_String_Handler")]
        public virtual unsafe bool SetBatchParameters(int p0, string p1)
        {
            // The Java string exists only for this call, and the finally block deletes its local
            // reference whether the call returns or throws.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("setBatchParameters.(ILjava/lang/String;)Z", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        static Delegate GetSetCaptureInfo_IarrayIarrayIHandler()
        {
            if (cb_setCaptureInfo_IarrayIarrayI == null)
                cb_setCaptureInfo_IarrayIarrayI = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr, IntPtr, bool>(n_SetCaptureInfo_IarrayIarrayI));
            return cb_setCaptureInfo_IarrayIarrayI;
        }

        /// <summary>
        /// Same copy-in and copy-back handling as n_Open: after SetCaptureInfo returns, the
        /// contents of p1 and p2 are written back into the caller's Java arrays.
        /// </summary>
        static bool n_SetCaptureInfo_IarrayIarrayI(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = (int[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int));
            var p2 = (int[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(int));
            bool __ret = __this.SetCaptureInfo(p0, p1, p2);
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
            if (p2 != null)
                JNIEnv.CopyArray(p2, native_p2);
            return __ret;
        }

        [global::Android.Runtime.Register("setCaptureInfo", "(I[I[I)Z", "GetSetCaptureInfo_IarrayIarrayIHandler")]
        public virtual unsafe bool SetCaptureInfo(int p0, int[] p1, int[] p2)
        {
            // Both int arrays are copied into Java arrays and copied back after the call. A Java
            // method that changes them in place therefore changes the managed arrays too.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            IntPtr native_p2 = JNIEnv.NewArray(p2);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_p2);
                // Three slots in signature order: the int, then the two array references.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("setCaptureInfo.(I[I[I)Z", this, __args);
            }
            finally
            {
                if (p1 != null)
                {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                if (p2 != null)
                {
                    JNIEnv.CopyArray(native_p2, p2);
                    JNIEnv.DeleteLocalRef(native_p2);
                }
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        static Delegate GetSetSurfaceManager_Lcom_vuforia_ar_pl_SurfaceManager_Handler()
        {
            if (cb_setSurfaceManager_Lcom_vuforia_ar_pl_SurfaceManager_ == null)
                cb_setSurfaceManager_Lcom_vuforia_ar_pl_SurfaceManager_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetSurfaceManager_Lcom_vuforia_ar_pl_SurfaceManager_));
            return cb_setSurfaceManager_Lcom_vuforia_ar_pl_SurfaceManager_;
        }

        /// <summary>
        /// Wraps the Java SurfaceManager argument as its managed binding type without owning the
        /// reference, then calls the virtual setter.
        /// </summary>
        static void n_SetSurfaceManager_Lcom_vuforia_ar_pl_SurfaceManager_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.AR.PL.SurfaceManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSurfaceManager(p0);
        }

        [global::Android.Runtime.Register("setSurfaceManager", "(Lcom/vuforia/ar/pl/SurfaceManager;)V", "GetSetSurfaceManager_Lcom_vuforia_ar_pl_SurfaceManager_Handler")]
        public virtual unsafe void SetSurfaceManager(global::Com.Vuforia.AR.PL.SurfaceManager p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null manager is passed as a zero handle, which clears the value on the Java
                // side as a null argument.
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSurfaceManager.(Lcom/vuforia/ar/pl/SurfaceManager;)V", this, __args);
            }
            finally
            {
                // Keeps the manager wrapper alive until the Java call has used its raw handle.
                GC.KeepAlive(p0);
            }
        }

        static Delegate GetStart_IHandler()
        {
            if (cb_start_I == null)
                cb_start_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, bool>(n_Start_I));
            return cb_start_I;
        }

        /// <summary>
        /// Entry point for Java's start(int). The int and the boolean result pass through
        /// unchanged.
        /// </summary>
        static bool n_Start_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Start(p0);
        }

        [global::Android.Runtime.Register("start", "(I)Z", "GetStart_IHandler")]
        public virtual unsafe bool Start(int p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("start.(I)Z", this, __args);
        }

        static Delegate GetStop_IHandler()
        {
            if (cb_stop_I == null)
                cb_stop_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, bool>(n_Stop_I));
            return cb_stop_I;
        }

        /// <summary>
        /// Entry point for Java's stop(int), built the same way as n_Start_I.
        /// </summary>
        static bool n_Stop_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Camera1_Preview>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Stop(p0);
        }

        [global::Android.Runtime.Register("stop", "(I)Z", "GetStop_IHandler")]
        public virtual unsafe bool Stop(int p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("stop.(I)Z", this, __args);
        }

        #endregion

        /// <summary>
        /// Binds the Java inner class CameraCacheInfo; the '$' in the registered name marks it as
        /// nested in Camera1_Preview. Only construction and the peer plumbing are exposed, and no
        /// methods or fields are bound.
        /// </summary>
        [global::Android.Runtime.Register("com/vuforia/ar/pl/Camera1_Preview$CameraCacheInfo", DoNotGenerateAcw = true)]
        public class CameraCacheInfo : global::Java.Lang.Object
        {
            /// <summary>
            /// Separate peer members for the inner class, so its lookups do not share the outer
            /// class's JNI class reference.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/vuforia/ar/pl/Camera1_Preview$CameraCacheInfo", typeof(CameraCacheInfo));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap an existing Java CameraCacheInfo, following the same
            /// ownership rules as the outer class's protected constructor.
            /// </summary>
            protected CameraCacheInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The Java inner class takes its enclosing Camera1_Preview as its constructor
            /// argument, as the registered signature shows.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Lcom/vuforia/ar/pl/Camera1_Preview;)V", "")]
            public unsafe CameraCacheInfo(Camera1_Preview __self) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Builds the constructor signature at run time from the JNI name of the declaring
                // type. If that name were "a/b/Outer", the signature would be "(La/b/Outer;)V". It
                // is built before the handle check but is used only after it.
                string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
                // As in the outer class, a handle that is already set means the Java object
                // exists, so nothing is created.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null __self is passed as a zero handle, that is, as a null enclosing
                    // instance.
                    __args[0] = new global::Java.Interop.JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
                    // The argument buffer goes to both the create and finish steps, so the
                    // enclosing instance reaches the Java constructor.
                    var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), __args);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, __args);
                }
                finally
                {
                    // Keeps the enclosing wrapper alive until the Java constructor has used its
                    // raw handle, even if construction throws.
                    GC.KeepAlive(__self);
                }
            }
        }
    }
}
