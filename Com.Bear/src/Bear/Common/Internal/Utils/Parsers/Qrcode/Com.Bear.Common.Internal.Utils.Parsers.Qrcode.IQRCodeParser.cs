/*
 * Wraps a Java object that implements the Java IQRCodeParser interface, so managed code can call
 * its parse method through JNI and Java can call into a managed implementation. A raw handle is
 * first checked against the interface in Validate, before the base constructor takes it. The
 * constructor then pins the object's own runtime class as a global reference, which ThresholdClass
 * and the later method-ID lookup use. Parse resolves and caches its method ID on the first call,
 * passes the argument as a temporary local reference, makes the virtual call and releases that
 * reference. Dispose frees the global class reference before the base object is torn down.
 */
using System;

using Android.Runtime;

using Java.Interop;

namespace Com.Bear.Common.Internal.Utils.Parsers.Qrcode
{
    [global::Android.Runtime.Register ("com/bear/common/internal/utils/parsers/qrcode/IQRCodeParser", DoNotGenerateAcw=true)]
    internal class IQRCodeParserInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.IQRCodeParser {
        /// <summary>
        /// Global reference to the runtime class of the wrapped instance, not of the interface. It
        /// is set in the constructor, cleared in Dispose, and used by GetMethodID, so the
        /// implementing class is the one searched.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// JNI metadata shared by every instance and keyed by the interface's Java name;
        /// java_class_ref reads the interface class from it for the type check in Validate.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/parsers/qrcode/IQRCodeParser", typeof (IQRCodeParserInvoker));

        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        public static new global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.IQRCodeParser GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.IQRCodeParser> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException naming the actual Java class when the object does not
        /// implement the interface. Because it runs inside the base-constructor argument, no
        /// wrapper is ever built around an object of the wrong type.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.utils.parsers.qrcode.IQRCodeParser"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The guard makes repeated Dispose calls harmless: once class_ref has been zeroed, a
            // second call skips DeleteGlobalRef.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IQRCodeParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current JNI
            // frame, so it is promoted to a global reference for the object's lifetime and the
            // local one is dropped.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_parse_Ljava_lang_Object_;
        /// <summary>
        /// Creates the JNI-callable delegate on first request and caches it in a static field;
        /// every later request returns the same delegate.
        /// </summary>
        private static Delegate GetParse_Ljava_lang_Object_Handler ()
        {
            if (cb_parse_Ljava_lang_Object_ == null)
                cb_parse_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Parse_Ljava_lang_Object_);
            return cb_parse_Ljava_lang_Object_;
        }

        /// <summary>
        /// Entry point for calls from Java. Both handles are looked up with DoNotTransfer because
        /// Java still owns them, and the call is forwarded to the managed object's Parse.
        /// </summary>
        private static void n_Parse_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.IQRCodeParser __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.IQRCodeParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            ((IParser) __this).Parse (value!);
        }

        IntPtr id_parse_Ljava_lang_Object_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.qrcode']/class[@name='IQRCodeParser']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        public unsafe void Parse (global::Java.Lang.Object value)
        {
            // The method ID is resolved lazily and cached per instance. It depends on class_ref,
            // which the constructor must already have set.
            if (id_parse_Ljava_lang_Object_ == IntPtr.Zero)
                id_parse_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "parse", "(Ljava/lang/Object;)V");
            // The argument is turned into a new local reference and released after the call, so
            // repeated calls do not accumulate local references.
            IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new global::Android.Runtime.JValue (native_value);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_parse_Ljava_lang_Object_, __args);
            JNIEnv.DeleteLocalRef (native_value);
        }

    }
}
