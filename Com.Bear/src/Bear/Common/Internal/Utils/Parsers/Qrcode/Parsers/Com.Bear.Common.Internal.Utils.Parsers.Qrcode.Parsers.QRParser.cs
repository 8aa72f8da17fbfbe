/*
 * Lets managed code treat any Java object that implements the QRParser interface as an IQRParser,
 * and lets Java call into a managed IQRParser. Validate rejects a handle whose object does not
 * implement the interface before the base constructor accepts it. The constructor then keeps a
 * global reference to the object's concrete class. Parse uses that reference to look up and cache
 * the parse(Result) method ID, and then makes a virtual JNI call. For calls coming from Java, a
 * cached delegate routes to n_Parse_Lcom_google_zxing_Result_, which resolves both handles to
 * managed objects and forwards to Parse.
 */
using System;

using Android.Runtime;

using Google.ZXing;

using Java.Interop;

namespace Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers
{
    [global::Android.Runtime.Register ("com/bear/common/internal/utils/parsers/qrcode/parsers/QRParser", DoNotGenerateAcw=true)]
    internal class IQRParserInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.IQRParser {
        /// <summary>
        /// Global reference to the concrete class of the wrapped object. Method IDs are resolved
        /// against it, and Dispose frees it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Metadata keyed by the interface's Java name; java_class_ref gives the interface class
        /// for the instance check.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/parsers/qrcode/parsers/QRParser", typeof (IQRParserInvoker));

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

        public static new global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.IQRParser GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.IQRParser> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // An object that does not implement the interface triggers InvalidCastException naming
            // its actual class, before any wrapper state is created.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.utils.parsers.qrcode.parsers.QRParser"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Guard keeps Dispose idempotent: after the first call class_ref is zero, so no second
            // DeleteGlobalRef happens.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IQRParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class reference from GetObjectClass is local to the current JNI frame, so it is
            // promoted to a global reference and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_parse_Lcom_google_zxing_Result_;
        /// <summary>
        /// Lazily creates the marshalling delegate and caches it statically, so all instances share
        /// one delegate.
        /// </summary>
        private static Delegate GetParse_Lcom_google_zxing_Result_Handler ()
        {
            if (cb_parse_Lcom_google_zxing_Result_ == null)
                cb_parse_Lcom_google_zxing_Result_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Parse_Lcom_google_zxing_Result_);
            return cb_parse_Lcom_google_zxing_Result_;
        }

        /// <summary>
        /// Called from Java. Handles are resolved with DoNotTransfer because Java keeps ownership,
        /// and a null native result arrives as a null Result.
        /// </summary>
        private static void n_Parse_Lcom_google_zxing_Result_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
        {
            global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.IQRParser __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.IQRParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Google.ZXing.Result? result = global::Java.Lang.Object.GetObject<global::Google.ZXing.Result> (native_result, JniHandleOwnership.DoNotTransfer);
            __this.Parse (result!);
        }

        IntPtr id_parse_Lcom_google_zxing_Result_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.qrcode.parsers']/class[@name='QRParser']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='com.google.zxing.Result']]"
        public unsafe void Parse (global::Google.ZXing.Result result)
        {
            // The method ID is cached per instance on the first call and depends on class_ref set
            // by the constructor.
            if (id_parse_Lcom_google_zxing_Result_ == IntPtr.Zero)
                id_parse_Lcom_google_zxing_Result_ = JNIEnv.GetMethodID (class_ref, "parse", "(Lcom/google/zxing/Result;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // A null result is sent as a null reference. Result is an existing wrapper whose
            // handle is reused, so no local reference has to be freed here.
            __args [0] = new global::Android.Runtime.JValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_parse_Lcom_google_zxing_Result_, __args);
        }

    }
}
