/*
 * Managed proxy for the Java class com/vuforia/ar/pl/RenderManager: C# calls go over JNI through
 * the shared _members cache, which finds each Java method by a "name.signature" string. Each
 * wrapped Java method has four parts: a public virtual wrapper, a static n_ callback, a delegate
 * field built lazily, and a handler getter. The getter is named in the Register attribute, so for
 * a managed subclass, calls made from Java land in the C# override. The public constructor takes a
 * SurfaceManager proxy and passes its JNI handle to the Java constructor. The array arguments of
 * addOverlay are copied in both directions, so writes made on either side survive the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia.AR.PL
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='RenderManager']"
    [global::Android.Runtime.Register("com/vuforia/ar/pl/RenderManager", DoNotGenerateAcw = true)]
    public class RenderManager : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for the Java class, read from the shared member cache. It is internal,
        /// so other code in this assembly can reach the class reference.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return Com.Vuforia.AR.PL.RenderManager._members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members makes the base Java.Lang.Object resolve members against this class's
        /// JNI type rather than its own.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Accidental overload")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares against this class handle when it chooses between a virtual and a
        /// non-virtual call into Java.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Unable to change API without breaking compat.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass. A runtime type that differs from it marks a
        /// managed subclass.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Unable to change API without breaking compat.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value says whether this proxy
        /// takes over the given JNI reference or leaves it with the caller.
        /// </summary>
        protected RenderManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='RenderManager']/constructor[@name='RenderManager' and count(parameter)=1 and parameter[1][@type='com.vuforia.ar.pl.SurfaceManager']]"
        [Register (".ctor", "(Lcom/vuforia/ar/pl/SurfaceManager;)V", "")]
        public unsafe RenderManager (global::Com.Vuforia.AR.PL.SurfaceManager p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the managed object is being built as the peer of a Java
            // object already created on the Java side, so no second Java instance is made.
            if (Handle != IntPtr.Zero) {
                return;
            }

            // The try/finally exists only for the KeepAlive below, which must run even if Java
            // throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null SurfaceManager reaches Java as a null reference (IntPtr.Zero). Otherwise
                // its JNI handle is passed.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // StartCreateInstance allocates the Java object for this.GetType(), so a managed
                // subclass gets its own Java-side type. It returns a local reference.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/vuforia/ar/pl/SurfaceManager;)V", this.GetType (), __args);
                // TransferLocalRef makes the local reference this proxy's own handle. This must
                // happen before FinishCreateInstance, which runs the Java constructor on that
                // handle.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/vuforia/ar/pl/SurfaceManager;)V", this, __args);
            } finally {
                // Keeps p0 reachable until the JNI call has finished, so its handle is not
                // released by a collection in the middle of the call.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Delegate built on first request and then reused. It is static, so every instance shares
        /// it.
        /// </summary>
        static Delegate cb_getRenderMode;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of RenderMode's getter. The runtime calls it when it
        /// binds getRenderMode for a managed subclass.
        /// </summary>
        static Delegate GetGetRenderModeHandler ()
        {
            if (cb_getRenderMode == null)
                cb_getRenderMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRenderMode);
            return cb_getRenderMode;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed proxy for the Java this, using DoNotTransfer
        /// because the reference belongs to the JNI frame. It then reads the virtual RenderMode, so
        /// an override supplies the answer.
        /// </summary>
        static int n_GetRenderMode (IntPtr jnienv, IntPtr native__this)
        {
            Com.Vuforia.AR.PL.RenderManager __this = global::Java.Lang.Object.GetObject<Com.Vuforia.AR.PL.RenderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.RenderMode;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='RenderManager']/method[@name='getRenderMode' and count(parameter)=0]"
        public virtual unsafe int RenderMode {
            [Register ("getRenderMode", "()I", "GetGetRenderModeHandler")]
            get {
                // With no arguments, null is passed, and the int comes straight back from Java's
                // getRenderMode.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getRenderMode.()I", this, null);
            }
        }

        /// <summary>
        /// Cached delegate for addOverlay, created on first use by the getter below.
        /// </summary>
        static Delegate cb_addOverlay_arrayBIIarrayFarrayI;
#pragma warning disable 0169
        static Delegate GetAddOverlay_arrayBIIarrayFarrayIHandler ()
        {
            if (cb_addOverlay_arrayBIIarrayFarrayI == null)
                cb_addOverlay_arrayBIIarrayFarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIILL_L) n_AddOverlay_arrayBIIarrayFarrayI);
            return cb_addOverlay_arrayBIIarrayFarrayI;
        }

        /// <summary>
        /// Java-to-managed path for addOverlay. The three Java arrays are copied into new managed
        /// arrays and the virtual AddOverlay runs. The managed contents are then copied back over
        /// the Java arrays, so changes made by an override are visible to the Java caller.
        /// </summary>
        static IntPtr n_AddOverlay_arrayBIIarrayFarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
        {
            Com.Vuforia.AR.PL.RenderManager __this = global::Java.Lang.Object.GetObject<Com.Vuforia.AR.PL.RenderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            float[] p3 = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (float));
            int[] p4 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (int));
            // The returned View is turned into a local JNI reference, the form Java expects to
            // receive. The copy-backs below still run before the handle is returned.
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddOverlay (p0, p1, p2, p3, p4));
            // Arrays that came through as null skip the copy-back.
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
            if (p3 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p3, native_p3);
            if (p4 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p4, native_p4);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='RenderManager']/method[@name='addOverlay' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float[]'] and parameter[5][@type='int[]']]"
        [Register ("addOverlay", "([BII[F[I)Landroid/view/View;", "GetAddOverlay_arrayBIIarrayFarrayIHandler")]
        public virtual unsafe global::Android.Views.View AddOverlay (byte[] p0, int p1, int p2, float[] p3, int[] p4)
        {
            // Each managed array is copied into a new Java array before the call. The native_
            // variables hold those local references.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
            IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
            try {
                // The slots follow the signature ([BII[F[I): a byte array, two ints, a float array
                // and an int array, in that order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (native_p3);
                __args [4] = new JniArgumentValue (native_p4);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addOverlay.([BII[F[I)Landroid/view/View;", this, __args);
                // TransferLocalRef lets the returned View wrapper take over the local reference
                // Java handed back.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // After the call, the Java array's contents are copied back into the caller's
                // managed array, and then the local reference is deleted. For example, if Java
                // writes element 0 of a 4-byte array, the caller sees it in p0[0]. A null p0 skips
                // both steps.
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
                if (p3 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
                }
                if (p4 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
                }
                // Keeps the managed arrays reachable until the copy-backs and deletions above are
                // done.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p3);
                global::System.GC.KeepAlive (p4);
            }
        }

        /// <summary>
        /// Cached delegate for canSetRenderMode, filled in once by its getter.
        /// </summary>
        static Delegate cb_canSetRenderMode;
#pragma warning disable 0169
        static Delegate GetCanSetRenderModeHandler ()
        {
            if (cb_canSetRenderMode == null)
                cb_canSetRenderMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanSetRenderMode);
            return cb_canSetRenderMode;
        }

        /// <summary>
        /// Forwards Java's canSetRenderMode to the virtual method, so an override's answer is what
        /// Java receives.
        /// </summary>
        static bool n_CanSetRenderMode (IntPtr jnienv, IntPtr native__this)
        {
            Com.Vuforia.AR.PL.RenderManager __this = global::Java.Lang.Object.GetObject<Com.Vuforia.AR.PL.RenderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CanSetRenderMode ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='RenderManager']/method[@name='canSetRenderMode' and count(parameter)=0]"
        [Register ("canSetRenderMode", "()Z", "GetCanSetRenderModeHandler")]
        public virtual unsafe bool CanSetRenderMode ()
        {
            // No arguments are sent, and the boolean comes straight back from Java.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canSetRenderMode.()Z", this, null);
        }

        /// <summary>
        /// Cached delegate for removeOverlay, built on first request.
        /// </summary>
        static Delegate cb_removeOverlay_Landroid_view_View_;
#pragma warning disable 0169
        static Delegate GetRemoveOverlay_Landroid_view_View_Handler ()
        {
            if (cb_removeOverlay_Landroid_view_View_ == null)
                cb_removeOverlay_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveOverlay_Landroid_view_View_);
            return cb_removeOverlay_Landroid_view_View_;
        }

        /// <summary>
        /// Java-to-managed path for removeOverlay. The View argument may be null, and GetObject
        /// with DoNotTransfer wraps it without taking over the caller's reference.
        /// </summary>
        static bool n_RemoveOverlay_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Vuforia.AR.PL.RenderManager __this = global::Java.Lang.Object.GetObject<Com.Vuforia.AR.PL.RenderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.RemoveOverlay (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='RenderManager']/method[@name='removeOverlay' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [Register ("removeOverlay", "(Landroid/view/View;)Z", "GetRemoveOverlay_Landroid_view_View_Handler")]
        public virtual unsafe bool RemoveOverlay (global::Android.Views.View? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null view is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeOverlay.(Landroid/view/View;)Z", this, __args);
            } finally {
                // Keeps the View wrapper alive until the call has used its handle.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// This requestRender returns a boolean (signature ()Z), unlike SurfaceManager's void
        /// requestRender, so the two use different delegate types.
        /// </summary>
        static Delegate cb_requestRender;
#pragma warning disable 0169
        static Delegate GetRequestRenderHandler ()
        {
            if (cb_requestRender == null)
                cb_requestRender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RequestRender);
            return cb_requestRender;
        }

        /// <summary>
        /// Forwards Java's requestRender to the virtual method and returns its boolean to Java.
        /// </summary>
        static bool n_RequestRender (IntPtr jnienv, IntPtr native__this)
        {
            Com.Vuforia.AR.PL.RenderManager __this = global::Java.Lang.Object.GetObject<Com.Vuforia.AR.PL.RenderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.RequestRender ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='RenderManager']/method[@name='requestRender' and count(parameter)=0]"
        [Register ("requestRender", "()Z", "GetRequestRenderHandler")]
        public virtual unsafe bool RequestRender ()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("requestRender.()Z", this, null);
        }

        /// <summary>
        /// Cached delegate for setRenderFpsLimits, created once and reused.
        /// </summary>
        static Delegate cb_setRenderFpsLimits_ZII;
#pragma warning disable 0169
        static Delegate GetSetRenderFpsLimits_ZIIHandler ()
        {
            if (cb_setRenderFpsLimits_ZII == null)
                cb_setRenderFpsLimits_ZII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZII_Z) n_SetRenderFpsLimits_ZII);
            return cb_setRenderFpsLimits_ZII;
        }

        /// <summary>
        /// Java-to-managed path: the boolean and the two ints arrive as primitives and go straight
        /// to the virtual SetRenderFpsLimits.
        /// </summary>
        static bool n_SetRenderFpsLimits_ZII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2)
        {
            Com.Vuforia.AR.PL.RenderManager __this = global::Java.Lang.Object.GetObject<Com.Vuforia.AR.PL.RenderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetRenderFpsLimits (p0, p1, p2);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='RenderManager']/method[@name='setRenderFpsLimits' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("setRenderFpsLimits", "(ZII)Z", "GetSetRenderFpsLimits_ZIIHandler")]
        public virtual unsafe bool SetRenderFpsLimits (bool p0, int p1, int p2)
        {
            // Argument order must match (ZII)Z: boolean first, then the two ints. The values are
            // passed unchecked, with no range test on the managed side.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setRenderFpsLimits.(ZII)Z", this, __args);
        }

        /// <summary>
        /// Cached delegate for setRenderMode, built on first request.
        /// </summary>
        static Delegate cb_setRenderMode_I;
#pragma warning disable 0169
        static Delegate GetSetRenderMode_IHandler ()
        {
            if (cb_setRenderMode_I == null)
                cb_setRenderMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SetRenderMode_I);
            return cb_setRenderMode_I;
        }

        /// <summary>
        /// Forwards Java's setRenderMode and its int argument to the virtual method.
        /// </summary>
        static bool n_SetRenderMode_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Com.Vuforia.AR.PL.RenderManager __this = global::Java.Lang.Object.GetObject<Com.Vuforia.AR.PL.RenderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetRenderMode (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia.ar.pl']/class[@name='RenderManager']/method[@name='setRenderMode' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setRenderMode", "(I)Z", "GetSetRenderMode_IHandler")]
        public virtual unsafe bool SetRenderMode (int p0)
        {
            // The mode value goes to Java unchanged, and Java decides the boolean result.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setRenderMode.(I)Z", this, __args);
        }

        /// <summary>
        /// Member cache keyed by the JNI class name. It is static and readonly, so every instance
        /// and every "name.signature" lookup in this class shares it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/ar/pl/RenderManager", typeof (Com.Vuforia.AR.PL.RenderManager));
    }
}
