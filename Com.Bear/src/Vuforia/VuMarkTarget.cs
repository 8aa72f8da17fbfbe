/*
 * Binds the Java class com/vuforia/VuMarkTarget, which extends ObjectTarget, to .NET. Each
 * read-only instance property calls a Java getter and wraps the returned local reference as a
 * managed object, while ClassType calls a static Java method instead. The n_ callbacks and their
 * cached delegates let Java reach managed overrides of those getters. The protected constructors
 * either create the Java object or adopt one that already exists, and all lookups resolve through
 * _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {
    [Android.Runtime.Register("com/vuforia/VuMarkTarget", DoNotGenerateAcw=true)]
    public class VuMarkTarget : global::Com.Vuforia.ObjectTarget {
        /// <summary>
        /// Hides the base class_ref so code in this class gets the reference for
        /// com/vuforia/VuMarkTarget rather than the parent's class.
        /// </summary>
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
        /// Adopts an existing Java object; the runtime uses this when Java hands back a
        /// VuMarkTarget that has no managed counterpart yet.
        /// </summary>
        protected VuMarkTarget (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute(".ctor", "(JZ)V", "")]
        protected unsafe VuMarkTarget (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java creation when a Java object is already bound, so one managed instance
            // never owns two Java objects.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // The handle must be set between the start and finish calls so this instance is
            // already bound when the Java constructor completes.
            var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
        }

        /// <summary>
        /// Needs no instance; each read calls the static Java getClassType of this class, not of
        /// ObjectTarget.
        /// </summary>
        public unsafe static new global::Com.Vuforia.Type ClassType {
            [global::Android.Runtime.RegisterAttribute("getClassType", "()Lcom/vuforia/Type;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Type>(_members.StaticMethods.InvokeObjectMethod ("getClassType.()Lcom/vuforia/Type;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getInstanceId; it is created on first request by the
        /// handler method below and then reused.
        /// </summary>
        static global::System.Delegate cb_getInstanceId;
#pragma warning disable 0169
        static global::System.Delegate GetGetInstanceIdHandler ()
        {
            if (cb_getInstanceId == null)
                cb_getInstanceId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInstanceId));
            return cb_getInstanceId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Java holds native__this, hence DoNotTransfer; the returned InstanceId is handed back to
        /// Java as a fresh local reference.
        /// </summary>
        static global::System.IntPtr n_GetInstanceId (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Vuforia.VuMarkTarget> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).InstanceId);
        }

        /// <summary>
        /// Nothing is cached, so every read makes a JNI call and may return a different wrapper;
        /// store the result when you need it repeatedly.
        /// </summary>
        public unsafe virtual new global::Com.Vuforia.InstanceId InstanceId {
            [global::Android.Runtime.RegisterAttribute("getInstanceId", "()Lcom/vuforia/InstanceId;", "GetGetInstanceIdHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Vuforia.InstanceId>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getInstanceId.()Lcom/vuforia/InstanceId;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate cb_getInstanceImage;
#pragma warning disable 0169
        static global::System.Delegate GetGetInstanceImageHandler ()
        {
            if (cb_getInstanceImage == null)
                cb_getInstanceImage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInstanceImage));
            return cb_getInstanceImage;
        }
#pragma warning restore 0169

        static global::System.IntPtr n_GetInstanceImage (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // Same pattern as n_GetInstanceId, returning the image through a new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Vuforia.VuMarkTarget> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).InstanceImage);
        }

        public unsafe virtual new global::Com.Vuforia.Image InstanceImage {
            [global::Android.Runtime.RegisterAttribute("getInstanceImage", "()Lcom/vuforia/Image;", "GetGetInstanceImageHandler")]
            get {
                // A null Java result comes back as null, so callers should check before using the
                // image.
                return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Image>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getInstanceImage.()Lcom/vuforia/Image;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate cb_getTemplate;
#pragma warning disable 0169
        static global::System.Delegate GetGetTemplateHandler ()
        {
            if (cb_getTemplate == null)
                cb_getTemplate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTemplate));
            return cb_getTemplate;
        }
#pragma warning restore 0169

        static global::System.IntPtr n_GetTemplate (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // Lets Java reach a managed override of Template.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Vuforia.VuMarkTarget> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Template);
        }

        public unsafe virtual new global::Com.Vuforia.VuMarkTemplate Template {
            [global::Android.Runtime.RegisterAttribute("getTemplate", "()Lcom/vuforia/VuMarkTemplate;", "GetGetTemplateHandler")]
            get {
                // The returned template is itself an ObjectTarget subtype, wrapped here as
                // VuMarkTemplate.
                return global::Java.Lang.Object.GetObject<global::Com.Vuforia.VuMarkTemplate>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getTemplate.()Lcom/vuforia/VuMarkTemplate;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// No connector is given, so only managed code calls this; it passes p0's handle, or a null
        /// reference for null, to the static Java getCPtr.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getCPtr", "(Lcom/vuforia/VuMarkTarget;)J", "")]
        protected unsafe static long GetCPtr (global::Com.Vuforia.VuMarkTarget p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/VuMarkTarget;)J", __args);
            } finally {
                // Keeps p0 alive until the Java call has finished using its handle.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// The class name here selects every Java member used above; a mismatch makes the lookups
        /// fail when the type first initializes.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/vuforia/VuMarkTarget", typeof (global::Com.Vuforia.VuMarkTarget));
    }
}
