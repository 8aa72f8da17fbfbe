/*
 * Wraps a Java object that implements the parser interface so that .NET code can call its parse
 * method through IParser. A static callback forwards Java calls on managed implementations back
 * into .NET. The constructor checks the handle against the interface and stores a global reference
 * to the object's class. ThresholdClass returns that reference, and Parse uses it to resolve the
 * method ID once. Dispose frees the global reference before the base peer is disposed.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Bear.Common.Internal.Utils.Parsers
{
    [global::Android.Runtime.Register("com/bear/common/internal/utils/parsers/Parser", DoNotGenerateAcw = true)]
    internal class IParserInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Utils.Parsers.IParser
    {
        /// <summary>
        /// Handle of the Java interface type, taken from _members. Validate tests incoming
        /// instances against it.
        /// </summary>
        static IntPtr java_class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Part of public API.")]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Part of public API.")]
        protected override unsafe IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Part of public API.")]
        protected override unsafe global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is zero after Dispose.
        /// </summary>
        IntPtr class_ref;

        public static new global::Com.Bear.Common.Internal.Utils.Parsers.IParser GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.IParser>(handle, transfer);
        }

        /// <summary>
        /// Rejects a handle whose object does not implement the interface, before the base
        /// constructor takes it. The InvalidCastException message names the object's actual Java
        /// class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.bear.common.internal.utils.parsers.Parser"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The reference is deleted and then zeroed, so a repeated Dispose does not free it
            // twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IParserInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // Promotes the object's class to a global reference so it stays valid beyond this
            // native frame, then frees the temporary local reference.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_parse_Ljava_lang_Object_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the native-callable delegate lazily and keeps it in a static field, so every
        /// later request returns the same instance.
        /// </summary>
        static Delegate GetParse_Ljava_lang_Object_Handler()
        {
            if (cb_parse_Ljava_lang_Object_ == null)
                cb_parse_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Parse_Ljava_lang_Object_);
            return cb_parse_Ljava_lang_Object_;
        }

        /// <summary>
        /// Entry point when Java calls parse on a managed implementation. Both handles are
        /// converted without taking ownership, and the call is then dispatched to the managed Parse
        /// with the argument typed as a plain Java object.
        /// </summary>
        static void n_Parse_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            Com.Bear.Common.Internal.Utils.Parsers.IParser __this = global::Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Utils.Parsers.IParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_value, JniHandleOwnership.DoNotTransfer);
            __this.Parse(value);
        }
#pragma warning restore 0169

        IntPtr id_parse_Ljava_lang_Object_;
        public unsafe void Parse(Java.Lang.Object value)
        {
            // The method ID is looked up on first use against this object's class and cached in
            // the instance field.
            if (id_parse_Ljava_lang_Object_ == IntPtr.Zero)
                id_parse_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "parse", "(Ljava/lang/Object;)V");
            // Creates a fresh local reference for the argument. It is deleted after the Java call
            // returns, so repeated calls do not accumulate local references.
            IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_value);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_parse_Ljava_lang_Object_, __args);
            JNIEnv.DeleteLocalRef(native_value);
        }

        /// <summary>
        /// Single descriptor tied to the Java interface path. java_class_ref, JniPeerMembers and
        /// ThresholdType all read from it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/bear/common/internal/utils/parsers/Parser", typeof(IParserInvoker));
    }
}
