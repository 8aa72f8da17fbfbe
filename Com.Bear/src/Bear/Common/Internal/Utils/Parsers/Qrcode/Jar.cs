/*
 * Managed proxy for the Java QRCodeParser class, which is built from eight content-specific
 * parsers (address book, email, product, URI, geo, telephone, SMS, ISBN) plus a data sender. It
 * exposes one parse method that takes a string. The public constructor creates the Java object
 * through JNI and passes all nine collaborators as handles. The internal constructor instead wraps
 * a Java instance that already exists. Parse turns the string into a Java string, calls parse on
 * the Java object and frees the string reference, so all parsing happens in the wrapped Java
 * object and nothing is returned to the caller.
 */
using System;

using Android.Runtime;

using Com.Bear.Common.Internal.Sharing.Abs;

using Google.ZXing;
using Google.ZXing.Client.Result;

using Java.Interop;

namespace Com.Bear.Common.Internal.Utils.Parsers.Qrcode
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.qrcode']/class[@name='QRCodeParser']"
    [global::Android.Runtime.Register("com/bear/common/internal/utils/parsers/qrcode/QRCodeParser", DoNotGenerateAcw = true)]
    public sealed class QRCodeParser : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.IQRCodeParser
    {
        /// <summary>
        /// Per-type JNI metadata for the Java class. class_ref, ThresholdClass, the constructor and
        /// Parse all read from it, so every instance shares a single class lookup.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/parsers/qrcode/QRCodeParser", typeof (QRCodeParser));

        internal static new IntPtr class_ref {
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
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when an existing Java instance is being wrapped; transfer says whether this wrapper
        /// takes over the handle's reference or leaves it with the caller.
        /// </summary>
        internal QRCodeParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.qrcode']/class[@name='QRCodeParser']/constructor[@name='QRCodeParser' and count(parameter)=9 and parameter[1][@type='com.bear.common.internal.utils.parsers.qrcode.parsers.address.AddressBookParser'] and parameter[2][@type='com.bear.common.internal.utils.parsers.qrcode.parsers.EmailAddressParser'] and parameter[3][@type='com.google.zxing.client.result.ProductResultParser'] and parameter[4][@type='com.google.zxing.client.result.URIResultParser'] and parameter[5][@type='com.google.zxing.client.result.GeoResultParser'] and parameter[6][@type='com.google.zxing.client.result.TelResultParser'] and parameter[7][@type='com.bear.common.internal.utils.parsers.qrcode.parsers.SmsParser'] and parameter[8][@type='com.google.zxing.client.result.ISBNResultParser'] and parameter[9][@type='com.bear.common.internal.sharing.abs.IDataSender']]"
        [Register (".ctor", "(Lcom/bear/common/internal/utils/parsers/qrcode/parsers/address/AddressBookParser;Lcom/bear/common/internal/utils/parsers/qrcode/parsers/EmailAddressParser;Lcom/google/zxing/client/result/ProductResultParser;Lcom/google/zxing/client/result/URIResultParser;Lcom/google/zxing/client/result/GeoResultParser;Lcom/google/zxing/client/result/TelResultParser;Lcom/bear/common/internal/utils/parsers/qrcode/parsers/SmsParser;Lcom/google/zxing/client/result/ISBNResultParser;Lcom/bear/common/internal/sharing/abs/IDataSender;)V", "")]
        public unsafe QRCodeParser (global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.Address.AddressBookParser addressBookParser, global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.EmailAddressParser emailAddressParser, global::Google.ZXing.Client.Result.ProductResultParser productResultParser, global::Google.ZXing.Client.Result.URIResultParser uriResultParser, global::Google.ZXing.Client.Result.GeoResultParser geoResultParser, global::Google.ZXing.Client.Result.TelResultParser telResultParser, global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.SmsParser smsParser, global::Google.ZXing.Client.Result.ISBNResultParser isbnResultParser, global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender dataSender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle here means the Java object already exists, for example when Java
            // created it and the runtime is building its managed peer. Returning early avoids
            // creating a second Java object for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [9];
                // A null collaborator becomes a null handle (IntPtr.Zero), so the Java constructor
                // receives null instead of the managed side throwing. The nine slots must stay in
                // the order of the JNI signature: swapping two would hand Java objects of the
                // wrong type to the constructor.
                __args [0] = new JniArgumentValue ((addressBookParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addressBookParser).Handle);
                __args [1] = new JniArgumentValue ((emailAddressParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emailAddressParser).Handle);
                __args [2] = new JniArgumentValue ((productResultParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) productResultParser).Handle);
                __args [3] = new JniArgumentValue ((uriResultParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uriResultParser).Handle);
                __args [4] = new JniArgumentValue ((geoResultParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geoResultParser).Handle);
                __args [5] = new JniArgumentValue ((telResultParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) telResultParser).Handle);
                __args [6] = new JniArgumentValue ((smsParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) smsParser).Handle);
                __args [7] = new JniArgumentValue ((isbnResultParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isbnResultParser).Handle);
                __args [8] = new JniArgumentValue ((dataSender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSender).Handle);
                // StartCreateInstance allocates the Java object and returns a local reference.
                // SetHandle takes ownership of that reference as this wrapper's handle, and
                // FinishCreateInstance then runs the Java constructor with the same nine
                // arguments. The signature string must match the Register attribute, otherwise no
                // matching constructor is found.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bear/common/internal/utils/parsers/qrcode/parsers/address/AddressBookParser;Lcom/bear/common/internal/utils/parsers/qrcode/parsers/EmailAddressParser;Lcom/google/zxing/client/result/ProductResultParser;Lcom/google/zxing/client/result/URIResultParser;Lcom/google/zxing/client/result/GeoResultParser;Lcom/google/zxing/client/result/TelResultParser;Lcom/bear/common/internal/utils/parsers/qrcode/parsers/SmsParser;Lcom/google/zxing/client/result/ISBNResultParser;Lcom/bear/common/internal/sharing/abs/IDataSender;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/bear/common/internal/utils/parsers/qrcode/parsers/address/AddressBookParser;Lcom/bear/common/internal/utils/parsers/qrcode/parsers/EmailAddressParser;Lcom/google/zxing/client/result/ProductResultParser;Lcom/google/zxing/client/result/URIResultParser;Lcom/google/zxing/client/result/GeoResultParser;Lcom/google/zxing/client/result/TelResultParser;Lcom/bear/common/internal/utils/parsers/qrcode/parsers/SmsParser;Lcom/google/zxing/client/result/ISBNResultParser;Lcom/bear/common/internal/sharing/abs/IDataSender;)V", this, __args);
            } finally {
                // Keeps each managed argument reachable until the JNI calls have returned. Only
                // raw handles were copied into the argument array, so a collection in between
                // could release the Java objects those handles point to.
                global::System.GC.KeepAlive (addressBookParser);
                global::System.GC.KeepAlive (emailAddressParser);
                global::System.GC.KeepAlive (productResultParser);
                global::System.GC.KeepAlive (uriResultParser);
                global::System.GC.KeepAlive (geoResultParser);
                global::System.GC.KeepAlive (telResultParser);
                global::System.GC.KeepAlive (smsParser);
                global::System.GC.KeepAlive (isbnResultParser);
                global::System.GC.KeepAlive (dataSender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.qrcode']/class[@name='QRCodeParser']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("parse", "(Ljava/lang/String;)V", "")]
        public unsafe void Parse (string value)
        {
            // NewString creates a Java string as a local reference; the finally block frees it
            // even when the Java call throws.
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                // Dispatches parse(String) by name and signature on the Java object. The return
                // type is void, so any effect of parsing happens on the Java side.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("parse.(Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }

    }
}
