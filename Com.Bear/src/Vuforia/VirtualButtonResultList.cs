/*
 * Binds the Java class com/vuforia/VirtualButtonResultList, a list that Java declares cloneable
 * and iterable, to .NET. Each public member forwards to the Java method named in its Register
 * attribute through the Java Native Interface. Every field, constructor and method lookup resolves
 * through the static _members table, using the JNI signature strings written into each call.
 * Managed calls go out through the InvokeVirtual* methods. When Java calls back into a managed
 * subclass, it goes through the static n_ methods, which the runtime reaches via the Get...Handler
 * methods named in the attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {
    [Android.Runtime.Register("com/vuforia/VirtualButtonResultList", DoNotGenerateAcw=true)]
    public class VirtualButtonResultList : global::Java.Lang.Object, global::Java.Lang.ICloneable, global::Java.Lang.IIterable {
        [global::Android.Runtime.Register ("swigCMemOwn")]
        protected bool SwigCMemOwn {
            get {
                // Reads the Java field swigCMemOwn directly; the ".Z" suffix is the JNI type code
                // for boolean, so the Java field must be declared boolean or the lookup fails.
                return _members.InstanceFields.GetBooleanValue("swigCMemOwn.Z", this);
            }
            set {
                // Writes the Java field directly, without running any Java setter, so whatever
                // Java logic depends on this field sees the new value at once.
                _members.InstanceFields.SetValue("swigCMemOwn.Z", this, value);
            }
        }

        /// <summary>
        /// JNI class reference held by _members and shared by every instance; callers must not
        /// delete it.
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
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this instance takes over the reference or leaves it with the caller.
        /// </summary>
        protected VirtualButtonResultList (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/vuforia/VirtualButtonResultList;)V", "")]
        public unsafe VirtualButtonResultList (global::Com.Vuforia.VirtualButtonResultList p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when construction came through a path that bound a Java
            // object first; returning here avoids creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The argument array lives on the stack only for this call and must not be stored
                // elsewhere.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null p0 is passed to Java as a null reference, so the Java constructor decides
                // what a null source means.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // StartCreateInstance uses GetType so a managed subclass gets its own Java type.
                // SetHandle binds the returned local reference to this instance before
                // FinishCreateInstance runs the constructor, so these three calls must stay in
                // this order.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/vuforia/VirtualButtonResultList;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/vuforia/VirtualButtonResultList;)V", this, __args);
            } finally {
                // Keeps p0 reachable until the Java call returns, so its handle is not released
                // while Java is still reading it.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Uses the same creation sequence as the copy constructor, passing a Java long and a Java
        /// boolean unchanged; because it is protected, only subclasses can create instances from
        /// raw values.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(JZ)V", "")]
        protected unsafe VirtualButtonResultList (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
        }

        /// <summary>
        /// Cached callback delegate for at(int); it stays null until GetAt_IHandler first runs,
        /// then the same delegate is reused.
        /// </summary>
        static global::System.Delegate cb_at_I;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in At's Register attribute; the runtime calls it when registering
        /// a managed subclass that overrides At, and CreateDelegate wraps n_At_I so managed
        /// exceptions are marshaled back to Java.
        /// </summary>
        static global::System.Delegate GetAt_IHandler ()
        {
            if (cb_at_I == null)
                cb_at_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_At_I));
            return cb_at_I;
        }
#pragma warning restore 0169

        /// <summary>
        /// Runs when Java calls at(int) on an object whose managed type overrides At. DoNotTransfer
        /// leaves native__this owned by Java, and the result becomes a new local reference that
        /// Java receives.
        /// </summary>
        static global::System.IntPtr n_At_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Vuforia.VirtualButtonResultList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).At (p0));
        }

        [global::Android.Runtime.RegisterAttribute("at", "(I)Lcom/vuforia/VirtualButtonResult;", "GetAt_IHandler")]
        public unsafe virtual global::Com.Vuforia.VirtualButtonResult At (int p0)
        {
            // The index goes to Java unchanged, so any range check or exception comes from the
            // Java method. GetObject takes over the returned local reference with
            // TransferLocalRef, and a null Java result yields null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return global::Java.Lang.Object.GetObject<global::Com.Vuforia.VirtualButtonResult>(_members.InstanceMethods.InvokeVirtualObjectMethod ("at.(I)Lcom/vuforia/VirtualButtonResult;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static global::System.Delegate cb_clone;
#pragma warning disable 0169
        static global::System.Delegate GetCloneHandler ()
        {
            if (cb_clone == null)
                cb_clone = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Clone));
            return cb_clone;
        }
#pragma warning restore 0169

        static global::System.IntPtr n_Clone (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Vuforia.VirtualButtonResultList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Clone ());
        }

        [global::Android.Runtime.RegisterAttribute("clone", "()Lcom/vuforia/VirtualButtonResultList;", "GetCloneHandler")]
        public unsafe virtual new global::Com.Vuforia.VirtualButtonResultList Clone ()
        {
            // Returns whatever Java's clone() produces, typed as this list rather than as
            // Java.Lang.Object.
            return global::Java.Lang.Object.GetObject<global::Com.Vuforia.VirtualButtonResultList>(_members.InstanceMethods.InvokeVirtualObjectMethod ("clone.()Lcom/vuforia/VirtualButtonResultList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static global::System.Delegate cb_delete;
#pragma warning disable 0169
        static global::System.Delegate GetDeleteHandler ()
        {
            if (cb_delete == null)
                cb_delete = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Delete));
            return cb_delete;
        }
#pragma warning restore 0169

        /// <summary>
        /// Lets a Java call to delete() reach a managed override of the protected Delete.
        /// </summary>
        static void n_Delete (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Vuforia.VirtualButtonResultList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Delete ();
        }

        [global::Android.Runtime.RegisterAttribute("delete", "()V", "GetDeleteHandler")]
        protected unsafe virtual void Delete ()
        {
            // No arguments are passed, and nothing is changed on the managed side; afterwards,
            // this instance's handle is still set.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("delete.()V", this, null);
        }

        static global::System.Delegate cb_empty;
#pragma warning disable 0169
        static global::System.Delegate GetEmptyHandler ()
        {
            if (cb_empty == null)
                cb_empty = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_Empty));
            return cb_empty;
        }
#pragma warning restore 0169

        static bool n_Empty (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Vuforia.VirtualButtonResultList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Empty ();
        }

        [global::Android.Runtime.RegisterAttribute("empty", "()Z", "GetEmptyHandler")]
        public unsafe virtual bool Empty ()
        {
            // Each call crosses into Java; no value is cached here, so the result always reflects
            // the current Java state.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("empty.()Z", this, null);
        }

        /// <summary>
        /// The empty connector string means Java cannot dispatch this call to managed code; it only
        /// calls the static Java getCPtr and returns its long unchanged.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getCPtr", "(Lcom/vuforia/VirtualButtonResultList;)J", "")]
        protected unsafe static long GetCPtr (global::Com.Vuforia.VirtualButtonResultList p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null p0 becomes a null Java reference, and the Java method decides what to
                // return for it.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/VirtualButtonResultList;)J", __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static global::System.Delegate cb_iterator;
#pragma warning disable 0169
        static global::System.Delegate GetIteratorHandler ()
        {
            if (cb_iterator == null)
                cb_iterator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Iterator));
            return cb_iterator;
        }
#pragma warning restore 0169

        static global::System.IntPtr n_Iterator (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Vuforia.VirtualButtonResultList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Iterator ());
        }

        [global::Android.Runtime.RegisterAttribute("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
        public unsafe virtual global::Java.Util.IIterator Iterator ()
        {
            // The iterator is untyped on the managed side, so callers must cast each next() result
            // themselves.
            return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator>(_members.InstanceMethods.InvokeVirtualObjectMethod ("iterator.()Ljava/util/Iterator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static global::System.Delegate cb_size;
#pragma warning disable 0169
        static global::System.Delegate GetSizeHandler ()
        {
            if (cb_size == null)
                cb_size = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_Size));
            return cb_size;
        }
#pragma warning restore 0169

        static int n_Size (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Vuforia.VirtualButtonResultList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Size ();
        }

        [global::Android.Runtime.RegisterAttribute("size", "()I", "GetSizeHandler")]
        public unsafe virtual int Size ()
        {
            // Every call is a JNI round trip, so a loop over At should read Size once before the
            // loop instead of on each pass.
            return _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
        }

        /// <summary>
        /// Built once when the type initializes, pairing the Java class name with this managed
        /// type. Every lookup above resolves against it, so the class string must match the Java
        /// class exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/vuforia/VirtualButtonResultList", typeof (global::Com.Vuforia.VirtualButtonResultList));
    }
}
