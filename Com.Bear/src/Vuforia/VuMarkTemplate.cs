/*
 * Binds the Java class com/vuforia/VuMarkTemplate, which extends ObjectTarget, to .NET. It exposes
 * getters for a boolean flag, a Vec2F origin and a user data string, plus a setter that takes a
 * boolean. Every member forwards to the Java method named in its attribute through _members. The
 * n_ callbacks and their cached delegates let Java reach managed overrides; the string callback
 * and getter convert between Java and .NET strings at the boundary.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {
    [Android.Runtime.Register("com/vuforia/VuMarkTemplate", DoNotGenerateAcw=true)]
    public class VuMarkTemplate : global::Com.Vuforia.ObjectTarget {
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
        /// Adopts an existing Java VuMarkTemplate, with transfer deciding who owns the reference.
        /// </summary>
        protected VuMarkTemplate (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute(".ctor", "(JZ)V", "")]
        protected unsafe VuMarkTemplate (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when this instance is already bound to a Java object.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // The handle is set before FinishCreateInstance so the Java constructor completes on
            // an object this instance already owns.
            var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
        }

        /// <summary>
        /// Calls the static Java getClassType of VuMarkTemplate, not of ObjectTarget.
        /// </summary>
        public unsafe static new global::Com.Vuforia.Type ClassType {
            [global::Android.Runtime.RegisterAttribute("getClassType", "()Lcom/vuforia/Type;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Type>(_members.StaticMethods.InvokeObjectMethod ("getClassType.()Lcom/vuforia/Type;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the boolean getter callback; it is built on first request.
        /// </summary>
        static global::System.Delegate cb_isTrackingFromRuntimeAppearanceEnabled;
#pragma warning disable 0169
        static global::System.Delegate GetIsTrackingFromRuntimeAppearanceEnabledHandler ()
        {
            if (cb_isTrackingFromRuntimeAppearanceEnabled == null)
                cb_isTrackingFromRuntimeAppearanceEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsTrackingFromRuntimeAppearanceEnabled));
            return cb_isTrackingFromRuntimeAppearanceEnabled;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the managed override's bool straight to Java.
        /// </summary>
        static bool n_IsTrackingFromRuntimeAppearanceEnabled (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Vuforia.VuMarkTemplate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).IsTrackingFromRuntimeAppearanceEnabled;
        }

        public unsafe virtual bool IsTrackingFromRuntimeAppearanceEnabled {
            [global::Android.Runtime.RegisterAttribute("isTrackingFromRuntimeAppearanceEnabled", "()Z", "GetIsTrackingFromRuntimeAppearanceEnabledHandler")]
            get {
                // Reads the flag from Java on every access; nothing is cached on the managed side.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTrackingFromRuntimeAppearanceEnabled.()Z", this, null);
            }
        }

        static global::System.Delegate cb_getOrigin;
#pragma warning disable 0169
        static global::System.Delegate GetGetOriginHandler ()
        {
            if (cb_getOrigin == null)
                cb_getOrigin = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOrigin));
            return cb_getOrigin;
        }
#pragma warning restore 0169

        /// <summary>
        /// The Vec2F result is handed to Java as a new local reference.
        /// </summary>
        static global::System.IntPtr n_GetOrigin (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Vuforia.VuMarkTemplate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Origin);
        }

        public unsafe virtual global::Com.Vuforia.Vec2F Origin {
            [global::Android.Runtime.RegisterAttribute("getOrigin", "()Lcom/vuforia/Vec2F;", "GetGetOriginHandler")]
            get {
                // The returned Vec2F is a wrapper around a Java object, not a managed copy of its
                // values.
                return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec2F>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getOrigin.()Lcom/vuforia/Vec2F;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate cb_getVuMarkUserData;
#pragma warning disable 0169
        static global::System.Delegate GetGetVuMarkUserDataHandler ()
        {
            if (cb_getVuMarkUserData == null)
                cb_getVuMarkUserData = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVuMarkUserData));
            return cb_getVuMarkUserData;
        }
#pragma warning restore 0169

        /// <summary>
        /// NewString creates a Java string from the override's managed string for Java to receive.
        /// </summary>
        static global::System.IntPtr n_GetVuMarkUserData (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Vuforia.VuMarkTemplate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).VuMarkUserData);
        }

        public unsafe virtual string VuMarkUserData {
            [global::Android.Runtime.RegisterAttribute("getVuMarkUserData", "()Ljava/lang/String;", "GetGetVuMarkUserDataHandler")]
            get {
                // GetString converts the Java string into a .NET string and releases the local
                // reference because of TransferLocalRef; a null Java string gives null.
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVuMarkUserData.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Only managed code calls this, since it has no connector; a null p0 is sent as a null
        /// reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getCPtr", "(Lcom/vuforia/VuMarkTemplate;)J", "")]
        protected unsafe static long GetCPtr (global::Com.Vuforia.VuMarkTemplate p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/VuMarkTemplate;)J", __args);
            } finally {
                // Keeps p0 alive for the duration of the Java call.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for the boolean setter callback.
        /// </summary>
        static global::System.Delegate cb_setTrackingFromRuntimeAppearance_Z;
#pragma warning disable 0169
        static global::System.Delegate GetSetTrackingFromRuntimeAppearance_ZHandler ()
        {
            if (cb_setTrackingFromRuntimeAppearance_Z == null)
                cb_setTrackingFromRuntimeAppearance_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetTrackingFromRuntimeAppearance_Z));
            return cb_setTrackingFromRuntimeAppearance_Z;
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards Java's boolean to the managed override; DoNotTransfer keeps native__this owned
        /// by Java.
        /// </summary>
        static void n_SetTrackingFromRuntimeAppearance_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, bool p0)
        {
            global::Java.Lang.Object.GetObject<global::Com.Vuforia.VuMarkTemplate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetTrackingFromRuntimeAppearance (p0);
        }

        [global::Android.Runtime.RegisterAttribute("setTrackingFromRuntimeAppearance", "(Z)V", "GetSetTrackingFromRuntimeAppearance_ZHandler")]
        public unsafe virtual void SetTrackingFromRuntimeAppearance (bool p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The bool is passed as the JNI boolean that the "(Z)V" signature expects.
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setTrackingFromRuntimeAppearance.(Z)V", this, __args);
        }

        /// <summary>
        /// All lookups in this class resolve against this entry, so its Java class name must match
        /// exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/vuforia/VuMarkTemplate", typeof (global::Com.Vuforia.VuMarkTemplate));
    }
}
