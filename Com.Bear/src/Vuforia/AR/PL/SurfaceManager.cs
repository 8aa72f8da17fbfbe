/*
 * Managed proxy for the Java class com/vuforia/ar/pl/SurfaceManager, built the same way as
 * RenderManager. Each wrapped Java method has a public virtual wrapper that calls Java through
 * _members, plus a static callback and a cached delegate that route calls from Java to managed
 * overrides. RenderManager's constructor takes an instance of this class. Its requestRender
 * returns nothing, while RenderManager's returns a boolean.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Vuforia.AR.PL;

namespace Com.Vuforia.AR.PL
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='SurfaceManager']"
    [global::Android.Runtime.Register("com/vuforia/ar/pl/SurfaceManager", DoNotGenerateAcw = true)]
    public class SurfaceManager : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for SurfaceManager, taken from the shared member cache.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return Com.Vuforia.AR.PL.SurfaceManager._members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members makes the base Java.Lang.Object look up members on this class's JNI
        /// type.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Accidental overload")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Class handle the runtime uses when it picks a virtual or a non-virtual call into Java.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Unable to change API without breaking compat.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass. A different runtime type marks a managed
        /// subclass.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Unable to change API without breaking compat.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value decides who owns the given
        /// reference.
        /// </summary>
        protected SurfaceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='SurfaceManager']/constructor[@name='SurfaceManager' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe SurfaceManager ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the managed peer is being created for a Java object that
            // already exists, so construction stops here.
            if (Handle != IntPtr.Zero) {
                return;
            }

            // No arguments, so null is passed. Unlike RenderManager's constructor, this one needs
            // no try/finally because nothing must be kept alive.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            // The local reference becomes this proxy's handle before FinishCreateInstance runs the
            // Java constructor on it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Cached delegate for addCameraSurface, created once by its getter.
        /// </summary>
        static Delegate cb_addCameraSurface_Lcom_vuforia_ar_pl_Camera1_Preview_CameraCacheInfo_;
#pragma warning disable 0169
        static Delegate GetAddCameraSurface_Lcom_vuforia_ar_pl_Camera1_Preview_CameraCacheInfo_Handler ()
        {
            if (cb_addCameraSurface_Lcom_vuforia_ar_pl_Camera1_Preview_CameraCacheInfo_ == null)
                cb_addCameraSurface_Lcom_vuforia_ar_pl_Camera1_Preview_CameraCacheInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddCameraSurface_Lcom_vuforia_ar_pl_Camera1_Preview_CameraCacheInfo_);
            return cb_addCameraSurface_Lcom_vuforia_ar_pl_Camera1_Preview_CameraCacheInfo_;
        }

        /// <summary>
        /// Java-to-managed path: it wraps the Java this and the possibly null cache-info argument
        /// without taking over either reference, then calls the virtual AddCameraSurface.
        /// </summary>
        static bool n_AddCameraSurface_Lcom_vuforia_ar_pl_Camera1_Preview_CameraCacheInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Vuforia.AR.PL.SurfaceManager __this = global::Java.Lang.Object.GetObject<Com.Vuforia.AR.PL.SurfaceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Com.Vuforia.AR.PL.Camera1_Preview.CameraCacheInfo? p0 = global::Java.Lang.Object.GetObject<Com.Vuforia.AR.PL.Camera1_Preview.CameraCacheInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.AddCameraSurface (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='SurfaceManager']/method[@name='addCameraSurface' and count(parameter)=1 and parameter[1][@type='com.vuforia.ar.pl.Camera1_Preview.CameraCacheInfo']]"
        [Register ("addCameraSurface", "(Lcom/vuforia/ar/pl/Camera1_Preview$CameraCacheInfo;)Z", "GetAddCameraSurface_Lcom_vuforia_ar_pl_Camera1_Preview_CameraCacheInfo_Handler")]
        public virtual unsafe bool AddCameraSurface (global::Com.Vuforia.AR.PL.Camera1_Preview.CameraCacheInfo? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null argument reaches Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The $ in the JNI signature names the nested Java class
                // Camera1_Preview.CameraCacheInfo.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("addCameraSurface.(Lcom/vuforia/ar/pl/Camera1_Preview$CameraCacheInfo;)Z", this, __args);
            } finally {
                // Keeps the argument wrapper alive until Java has finished with its handle.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Delegate for the void requestRender, created on first use and shared by all instances.
        /// </summary>
        static Delegate cb_requestRender;
#pragma warning disable 0169
        static Delegate GetRequestRenderHandler ()
        {
            if (cb_requestRender == null)
                cb_requestRender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestRender);
            return cb_requestRender;
        }

        /// <summary>
        /// Forwards Java's requestRender to the virtual method. It returns nothing, matching ()V.
        /// </summary>
        static void n_RequestRender (IntPtr jnienv, IntPtr native__this)
        {
            Com.Vuforia.AR.PL.SurfaceManager __this = global::Java.Lang.Object.GetObject<Com.Vuforia.AR.PL.SurfaceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RequestRender ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='SurfaceManager']/method[@name='requestRender' and count(parameter)=0]"
        [Register ("requestRender", "()V", "GetRequestRenderHandler")]
        public virtual unsafe void RequestRender ()
        {
            // Void call with no arguments, so the call has no result to pass back.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("requestRender.()V", this, null);
        }

        /// <summary>
        /// Cached delegate for retrieveGLSurfaceView, built lazily.
        /// </summary>
        static Delegate cb_retrieveGLSurfaceView;
#pragma warning disable 0169
        static Delegate GetRetrieveGLSurfaceViewHandler ()
        {
            if (cb_retrieveGLSurfaceView == null)
                cb_retrieveGLSurfaceView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RetrieveGLSurfaceView);
            return cb_retrieveGLSurfaceView;
        }

        /// <summary>
        /// Forwards Java's retrieveGLSurfaceView to the virtual method and returns its boolean.
        /// </summary>
        static bool n_RetrieveGLSurfaceView (IntPtr jnienv, IntPtr native__this)
        {
            Com.Vuforia.AR.PL.SurfaceManager __this = global::Java.Lang.Object.GetObject<Com.Vuforia.AR.PL.SurfaceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.RetrieveGLSurfaceView ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='SurfaceManager']/method[@name='retrieveGLSurfaceView' and count(parameter)=0]"
        [Register ("retrieveGLSurfaceView", "()Z", "GetRetrieveGLSurfaceViewHandler")]
        public virtual unsafe bool RetrieveGLSurfaceView ()
        {
            // No arguments are sent, and the boolean comes directly from Java.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("retrieveGLSurfaceView.()Z", this, null);
        }

        /// <summary>
        /// Cached delegate for setEnableRenderWhenDirty, created once.
        /// </summary>
        static Delegate cb_setEnableRenderWhenDirty_Z;
#pragma warning disable 0169
        static Delegate GetSetEnableRenderWhenDirty_ZHandler ()
        {
            if (cb_setEnableRenderWhenDirty_Z == null)
                cb_setEnableRenderWhenDirty_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetEnableRenderWhenDirty_Z);
            return cb_setEnableRenderWhenDirty_Z;
        }

        /// <summary>
        /// Java-to-managed path: the boolean flag is passed straight to the virtual
        /// SetEnableRenderWhenDirty.
        /// </summary>
        static bool n_SetEnableRenderWhenDirty_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Com.Vuforia.AR.PL.SurfaceManager __this = global::Java.Lang.Object.GetObject<Com.Vuforia.AR.PL.SurfaceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetEnableRenderWhenDirty (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='SurfaceManager']/method[@name='setEnableRenderWhenDirty' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setEnableRenderWhenDirty", "(Z)Z", "GetSetEnableRenderWhenDirty_ZHandler")]
        public virtual unsafe bool SetEnableRenderWhenDirty (bool p0)
        {
            // A single boolean slot, matching the (Z)Z signature. Java decides the result.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setEnableRenderWhenDirty.(Z)Z", this, __args);
        }

        /// <summary>
        /// Member cache keyed by the JNI class name and shared by every wrapper in this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/ar/pl/SurfaceManager", typeof (Com.Vuforia.AR.PL.SurfaceManager));
    }
}
