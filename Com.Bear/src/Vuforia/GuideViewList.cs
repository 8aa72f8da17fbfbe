/*
 * Wraps the Java class com/vuforia/GuideViewList, a Java collection of GuideView objects that is
 * also cloneable and iterable. Managed calls to At, Clone, Empty, Size and Iterator each invoke
 * the Java method of the same name through the shared _members table and wrap the result. The n_
 * callbacks take the reverse path, turning a Java call on an object with a managed peer into a
 * call to the C# method, with delegates created lazily by the Get...Handler methods. Objects come
 * either from the copy constructor, from the (long, bool) constructor, or from an existing Java
 * reference.
 */
using Android.Runtime;
using Com.Vuforia;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Vuforia
{
    [Register("com/vuforia/GuideViewList", DoNotGenerateAcw = true)]
    public class GuideViewList : Java.Lang.Object, Java.Lang.ICloneable, Java.Lang.IIterable
    {
        /// <summary>
        /// One cached callback delegate per bound Java method, each null until its handler getter
        /// first runs.
        /// </summary>
        static Delegate cb_at_I;
        static Delegate cb_clone;
        static Delegate cb_delete;
        static Delegate cb_empty;
        static Delegate cb_iterator;
        static Delegate cb_size;

        [Register("swigCMemOwn")]
        protected bool SwigCMemOwn 
        {
            // Each access goes to the Java boolean field swigCMemOwn; nothing is cached on the
            // managed side.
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

        /// <summary>
        /// Wraps an existing Java reference, with transfer deciding whether this peer owns it.
        /// </summary>
        protected GuideViewList(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Copy constructor: runs the Java constructor that takes another GuideViewList.
        /// </summary>
        [Register(".ctor", "(Lcom/vuforia/GuideViewList;)V", "")]
        public unsafe GuideViewList(GuideViewList p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/vuforia/GuideViewList;)V";
            // Skips creating a Java object when the peer already has a handle, as when Java
            // created it first.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null source list reaches the Java constructor as a null reference.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // StartCreateInstance, SetHandle and FinishCreateInstance must run in this order
                // so construction finishes on an already bound handle.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Holds the source list until the Java constructor has returned, so its handle
                // stays valid.
                GC.KeepAlive(p0);
            }
        }

        [Register(".ctor", "(JZ)V", "")]
        protected unsafe GuideViewList(long p0, bool p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(JZ)V";
            if (Handle != IntPtr.Zero)
                return;

            // Arguments for the (JZ)V constructor: a long, then a boolean.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        static Delegate GetAt_IHandler()
        {
            if (cb_at_I == null)
                cb_at_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_At_I));
            return cb_at_I;
        }

        /// <summary>
        /// Java-to-managed entry for at: forwards the int index unchanged and returns a new local
        /// reference to the GuideView found.
        /// </summary>
        static IntPtr n_At_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var self = Java.Lang.Object.GetObject<GuideViewList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.At(p0));
        }

        /// <summary>
        /// Calls Java at(int); the index is passed as given, with no bounds check on the managed
        /// side, and a null Java result becomes null.
        /// </summary>
        [Register("at", "(I)Lcom/vuforia/GuideView;", "GetAt_IHandler")]
        public virtual unsafe GuideView At(int p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("at.(I)Lcom/vuforia/GuideView;", this, args);
            return Java.Lang.Object.GetObject<GuideView>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetCloneHandler()
        {
            if (cb_clone == null)
                cb_clone = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Clone));
            return cb_clone;
        }

        static IntPtr n_Clone(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<GuideViewList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed clone into a local JNI reference for the Java caller.
            return JNIEnv.ToLocalJniHandle(self.Clone());
        }

        /// <summary>
        /// Returns whatever Java clone returns, wrapped as a GuideViewList that owns the returned
        /// local reference.
        /// </summary>
        [Register("clone", "()Lcom/vuforia/GuideViewList;", "GetCloneHandler")]
        public virtual unsafe GuideViewList Clone()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("clone.()Lcom/vuforia/GuideViewList;", this, null);
            return Java.Lang.Object.GetObject<GuideViewList>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetDeleteHandler()
        {
            if (cb_delete == null)
                cb_delete = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Delete));
            return cb_delete;
        }

        static void n_Delete(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<GuideViewList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Delete();
        }

        /// <summary>
        /// Protected and virtual; by default it calls Java delete on this object's handle.
        /// </summary>
        [Register("delete", "()V", "GetDeleteHandler")]
        protected virtual unsafe void Delete()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("delete.()V", this, null);
        }

        static Delegate GetEmptyHandler()
        {
            if (cb_empty == null)
                cb_empty = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_Empty));
            return cb_empty;
        }

        static bool n_Empty(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<GuideViewList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Empty();
        }

        /// <summary>
        /// True or false straight from Java empty; with Size, this gives two routes to the same
        /// question.
        /// </summary>
        [Register("empty", "()Z", "GetEmptyHandler")]
        public virtual unsafe bool Empty()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("empty.()Z", this, null);
        }

        /// <summary>
        /// Calls static Java getCPtr, passing Java null for a null list, and returns its long
        /// result.
        /// </summary>
        [Register("getCPtr", "(Lcom/vuforia/GuideViewList;)J", "")]
        protected static unsafe long GetCPtr(GuideViewList p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                return _members.StaticMethods.InvokeInt64Method("getCPtr.(Lcom/vuforia/GuideViewList;)J", args);
            }
            finally
            {
                // Keeps p0 alive until the static call completes.
                GC.KeepAlive(p0);
            }
        }

        static Delegate GetIteratorHandler()
        {
            if (cb_iterator == null)
                cb_iterator = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Iterator));
            return cb_iterator;
        }

        static IntPtr n_Iterator(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<GuideViewList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Iterator());
        }

        /// <summary>
        /// Wraps the Java iterator as Java.Util.IIterator; each call asks Java for a new iterator.
        /// </summary>
        [Register("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
        public virtual unsafe Java.Util.IIterator Iterator()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("iterator.()Ljava/util/Iterator;", this, null);
            return Java.Lang.Object.GetObject<Java.Util.IIterator>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetSizeHandler()
        {
            if (cb_size == null)
                cb_size = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_Size));
            return cb_size;
        }

        static int n_Size(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<GuideViewList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Size();
        }

        [Register("size", "()I", "GetSizeHandler")]
        public virtual unsafe int Size()
        {
            // Element count from Java size; a value such as 3 means valid indexes for At run from
            // 0 to 2 if Java uses zero-based indexing.
            return _members.InstanceMethods.InvokeVirtualInt32Method("size.()I", this, null);
        }

        /// <summary>
        /// Member table for com/vuforia/GuideViewList, through which every call above resolves its
        /// JNI ID.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/vuforia/GuideViewList", typeof(GuideViewList));
    }
}
