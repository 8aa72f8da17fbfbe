/*
 * Managed wrappers that forward calls to Java objects over JNI: AddressBookParser holds a contact
 * handler and three ZXing result parsers and hands each scanned Result to Java parse,
 * AddContactResultHandler passes fifteen contact fields to Java addContact, and LocaleManager
 * exposes a Java singleton's three Context-based string lookups. Each wrapper keeps a static
 * JniPeerMembers table bound to its Java class name, which caches member lookups keyed by
 * "name.signature" strings. Each method call packs argument handles into a stack array, invokes
 * the Java member, then frees its local references and keeps the managed arguments reachable until
 * the call returns. In use, an AddContactResultHandler is built first, because its handle is the
 * first AddressBookParser constructor argument.
 */
using System;
using Android.Runtime;
using Com.Bear.Common.Internal.Sharing.Abs;
using Google.ZXing;
using Google.ZXing.Client.Result;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.Address
{
    /// <summary>
    /// Binds this type to the Java class of the same path; DoNotGenerateAcw means no Java callable
    /// wrapper is produced, so this type only wraps the existing Java class.
    /// </summary>
    [global::Android.Runtime.Register("com/bear/common/internal/utils/parsers/qrcode/parsers/address/AddressBookParser", DoNotGenerateAcw = true)]
    public sealed class AddressBookParser : Object, IQRParser
    {
        /// <summary>
        /// JNI class handle from the shared _members table, the same class that ThresholdClass
        /// reports.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Wraps an existing Java object handle instead of creating one; transfer says whether this
        /// peer takes over the reference (TransferLocalRef) or leaves it with the caller
        /// (DoNotTransfer).
        /// </summary>
        internal AddressBookParser(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object from the handler and three ZXing parsers; the base call starts
        /// with no handle so the body can create and attach one.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/bear/common/internal/utils/parsers/qrcode/parsers/address/AddressBookParser$AddContactResultHandler;Lcom/google/zxing/client/result/AddressBookDoCoMoResultParser;Lcom/google/zxing/client/result/AddressBookAUResultParser;Lcom/google/zxing/client/result/VCardResultParser;)V", "")]
        public unsafe AddressBookParser(AddressBookParser.AddContactResultHandler resultHandler, AddressBookDoCoMoResultParser addressBookDoCoMoResultParser, AddressBookAUResultParser addressBookAUResultParser, VCardResultParser vCardResultParser)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this managed instance is already attached to a Java object,
            // so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return ;

            try
            {
				// Four slots, in the parameter order of the JNI signature; stackalloc keeps them
				// on the stack only for this call.
				var __args = stackalloc JniArgumentValue [4];
				// A null argument becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((resultHandler == null) ? IntPtr.Zero : resultHandler.Handle);
				__args [1] = new JniArgumentValue ((addressBookDoCoMoResultParser == null) ? IntPtr.Zero : ((Object) addressBookDoCoMoResultParser).Handle);
				__args [2] = new JniArgumentValue ((addressBookAUResultParser == null) ? IntPtr.Zero : ((Object) addressBookAUResultParser).Handle);
				__args [3] = new JniArgumentValue ((vCardResultParser == null) ? IntPtr.Zero : ((Object) vCardResultParser).Handle);
				// Starts creating the Java instance for this constructor signature; GetType()
				// tells the runtime which managed type is being built.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bear/common/internal/utils/parsers/qrcode/parsers/address/AddressBookParser$AddContactResultHandler;Lcom/google/zxing/client/result/AddressBookDoCoMoResultParser;Lcom/google/zxing/client/result/AddressBookAUResultParser;Lcom/google/zxing/client/result/VCardResultParser;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance, so the Java object is
				// already linked to this peer when creation completes; TransferLocalRef makes the
				// peer own the local reference returned by Start.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must use the same signature string and arguments as StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bear/common/internal/utils/parsers/qrcode/parsers/address/AddressBookParser$AddContactResultHandler;Lcom/google/zxing/client/result/AddressBookDoCoMoResultParser;Lcom/google/zxing/client/result/AddressBookAUResultParser;Lcom/google/zxing/client/result/VCardResultParser;)V", this, __args);
			}
			finally {
				// Keeps all four managed arguments reachable until the JNI work ends, so a
				// collection cannot release the Java objects behind the handles copied into
				// __args, even when creation throws.
				global::System.GC.KeepAlive (resultHandler);
				global::System.GC.KeepAlive (addressBookDoCoMoResultParser);
				global::System.GC.KeepAlive (addressBookAUResultParser);
				global::System.GC.KeepAlive (vCardResultParser);
			}
        }

        /// <summary>
        /// Hands a scanned ZXing Result to the Java object's parse method; nothing is returned, so
        /// any outcome happens on the Java side.
        /// </summary>
        [global::Android.Runtime.Register("parse", "(Lcom/google/zxing/Result;)V", "")]
        public unsafe void Parse(Result? result)
        {
            // Lookup key: method name, a dot, then the JNI signature taking a Result and returning
            // void (V).
            const string __id = "parse.(Lcom/google/zxing/Result;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((Object) result).Handle);
				// Invoked as an abstract, virtually dispatched call, so the method of the Java
				// object's actual class runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
            }
        }

        /// <summary>
        /// Per-class cache of the Java class reference and method IDs; every member resolves
        /// through it, so this class path must match the Register attribute exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/bear/common/internal/utils/parsers/qrcode/parsers/address/AddressBookParser", typeof (AddressBookParser));

        /// <summary>
        /// This and the two overrides below are hidden from debuggers and editors and all read from
        /// _members, so the runtime's view of the Java class and managed type stays consistent.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
        /// <summary>
        /// Nested wrapper for the Java inner class AddressBookParser$AddContactResultHandler, which
        /// forwards contact fields to Java.
        /// </summary>
        [global::Android.Runtime.Register("com/bear/common/internal/utils/parsers/qrcode/parsers/address/AddressBookParser$AddContactResultHandler", DoNotGenerateAcw = true)]
        public sealed class AddContactResultHandler : Object
        {
            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            internal AddContactResultHandler(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates the Java handler around an IDataSender, passed as its Java handle; a null
            /// sender becomes Java null.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Lcom/bear/common/internal/sharing/abs/IDataSender;)V", "")]
            public unsafe AddContactResultHandler(IDataSender? dataSender)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return ;

                try
                {
					var __args = stackalloc JniArgumentValue [1];
					// IDataSender is an interface, so it is cast to Java.Lang.Object to reach
					// Handle; the cast throws InvalidCastException if the implementation does not
					// derive from Java.Lang.Object.
					__args [0] = new JniArgumentValue ((dataSender == null) ? IntPtr.Zero : ((Object) dataSender).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bear/common/internal/sharing/abs/IDataSender;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/bear/common/internal/sharing/abs/IDataSender;)V", this, __args);
				}
				finally {
					global::System.GC.KeepAlive (dataSender);
				}
            }

            /// <summary>
            /// Passes one contact to Java addContact: nine parameters are string arrays and six are
            /// single strings, in the exact order of the JNI signature.
            /// </summary>
            [global::Android.Runtime.Register("addContact", "([Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
            public unsafe void AddContact(string[] names, string pronunciation, string[] nicknames, string birthday, string[] phoneNumbers, string[] phoneTypes, string[] emails, string[] emailTypes, string instantMessenger, string[] urls, string[] addresses, string[] addressTypes, string? org, string? title, string note)
            {
                // In the signature, [Ljava/lang/String; marks a String[] and Ljava/lang/String; a
                // single String, so changing the parameters means editing this string to match.
                const string __id = "addContact.([Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
                // All fifteen Java values are created as JNI local references before the try; the
                // finally block frees the strings always and the arrays only when the managed
                // array is non-null.
                IntPtr native_names = JNIEnv.NewArray(names);
                IntPtr native_pronunciation = JNIEnv.NewString (pronunciation);
                IntPtr native_nicknames = JNIEnv.NewArray(nicknames);
                IntPtr native_birthday = JNIEnv.NewString (birthday);
                IntPtr native_phoneNumbers = JNIEnv.NewArray(phoneNumbers);
                IntPtr native_phoneTypes = JNIEnv.NewArray(phoneTypes);
                IntPtr native_emails = JNIEnv.NewArray(emails);
                IntPtr native_emailTypes = JNIEnv.NewArray(emailTypes);
                IntPtr native_instantMessenger = JNIEnv.NewString (instantMessenger);
                IntPtr native_urls = JNIEnv.NewArray(urls);
                IntPtr native_addresses = JNIEnv.NewArray(addresses);
                IntPtr native_addressTypes = JNIEnv.NewArray(addressTypes);
                IntPtr native_org = JNIEnv.NewString (org);
                IntPtr native_title = JNIEnv.NewString (title);
                IntPtr native_note = JNIEnv.NewString (note);
                try {
					var __args = stackalloc JniArgumentValue [15];
					__args [0] = new JniArgumentValue (native_names);
					__args [1] = new JniArgumentValue (native_pronunciation);
					__args [2] = new JniArgumentValue (native_nicknames);
					__args [3] = new JniArgumentValue (native_birthday);
					__args [4] = new JniArgumentValue (native_phoneNumbers);
					__args [5] = new JniArgumentValue (native_phoneTypes);
					__args [6] = new JniArgumentValue (native_emails);
					__args [7] = new JniArgumentValue (native_emailTypes);
					__args [8] = new JniArgumentValue (native_instantMessenger);
					__args [9] = new JniArgumentValue (native_urls);
					__args [10] = new JniArgumentValue (native_addresses);
					__args [11] = new JniArgumentValue (native_addressTypes);
					__args [12] = new JniArgumentValue (native_org);
					__args [13] = new JniArgumentValue (native_title);
					__args [14] = new JniArgumentValue (native_note);
					// Called nonvirtually, so the addContact declared by AddContactResultHandler
					// itself runs rather than any override.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// After the call, each non-null array has its Java contents copied back into
					// the managed array, so element changes made by Java reach the caller, and
					// then its local reference is freed; null arrays skip both steps.
					if (names != null) {
						JNIEnv.CopyArray (native_names, names);
						JNIEnv.DeleteLocalRef (native_names);
					}
					// Strings are freed without a null check and nothing is copied back, since
					// Java strings cannot change in place.
					JNIEnv.DeleteLocalRef (native_pronunciation);
					if (nicknames != null) {
						JNIEnv.CopyArray (native_nicknames, nicknames);
						JNIEnv.DeleteLocalRef (native_nicknames);
					}
					JNIEnv.DeleteLocalRef (native_birthday);
					if (phoneNumbers != null) {
						JNIEnv.CopyArray (native_phoneNumbers, phoneNumbers);
						JNIEnv.DeleteLocalRef (native_phoneNumbers);
					}
					if (phoneTypes != null) {
						JNIEnv.CopyArray (native_phoneTypes, phoneTypes);
						JNIEnv.DeleteLocalRef (native_phoneTypes);
					}
					if (emails != null) {
						JNIEnv.CopyArray (native_emails, emails);
						JNIEnv.DeleteLocalRef (native_emails);
					}
					if (emailTypes != null) {
						JNIEnv.CopyArray (native_emailTypes, emailTypes);
						JNIEnv.DeleteLocalRef (native_emailTypes);
					}
					JNIEnv.DeleteLocalRef (native_instantMessenger);
					if (urls != null) {
						JNIEnv.CopyArray (native_urls, urls);
						JNIEnv.DeleteLocalRef (native_urls);
					}
					if (addresses != null) {
						JNIEnv.CopyArray (native_addresses, addresses);
						JNIEnv.DeleteLocalRef (native_addresses);
					}
					if (addressTypes != null) {
						JNIEnv.CopyArray (native_addressTypes, addressTypes);
						JNIEnv.DeleteLocalRef (native_addressTypes);
					}
					JNIEnv.DeleteLocalRef (native_org);
					JNIEnv.DeleteLocalRef (native_title);
					JNIEnv.DeleteLocalRef (native_note);
					// Only the arrays are kept alive; the string parameters were already turned
					// into separate Java strings before the call.
					global::System.GC.KeepAlive (names);
					global::System.GC.KeepAlive (nicknames);
					global::System.GC.KeepAlive (phoneNumbers);
					global::System.GC.KeepAlive (phoneTypes);
					global::System.GC.KeepAlive (emails);
					global::System.GC.KeepAlive (emailTypes);
					global::System.GC.KeepAlive (urls);
					global::System.GC.KeepAlive (addresses);
					global::System.GC.KeepAlive (addressTypes);
				}
            }

            static readonly JniPeerMembers _members = new XAPeerMembers("com/bear/common/internal/utils/parsers/qrcode/parsers/address/AddressBookParser$AddContactResultHandler", typeof (AddContactResultHandler));

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;
        }
    }

    /// <summary>
    /// Wraps a Java singleton; the only constructor is internal, so outside code gets instances
    /// from Instance.
    /// </summary>
    [global::Android.Runtime.Register("com/bear/common/internal/utils/parsers/qrcode/parsers/address/LocaleManager", DoNotGenerateAcw = true)]
    public sealed class LocaleManager : Object
    {
        /// <summary>
        /// Each read fetches the Java static field INSTANCE and wraps its handle as a
        /// LocaleManager, with TransferLocalRef handing the field read's local reference to
        /// GetObject.
        /// </summary>
        [global::Android.Runtime.Register("INSTANCE")]
        public static LocaleManager Instance => global::Java.Lang.Object.GetObject<LocaleManager> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/bear/common/internal/utils/parsers/qrcode/parsers/address/LocaleManager;").Handle, JniHandleOwnership.TransferLocalRef)!;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        internal LocaleManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Returns the string that Java getBookSearchCountryTLD computes for the given Context; a
        /// null context is sent as Java null.
        /// </summary>
        [global::Android.Runtime.Register("getBookSearchCountryTLD", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string GetBookSearchCountryTLD(Android.Content.Context? context)
        {
            const string __id = "getBookSearchCountryTLD.(Landroid/content/Context;)Ljava/lang/String;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Object) context).Handle);
                // The nonvirtual call returns a JNI local reference to a Java String.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // GetString converts the Java string to a .NET string and, because of
                // TransferLocalRef, frees the local reference, so __rm must not be used
                // afterwards.
                return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Same pattern as GetBookSearchCountryTLD, forwarding the Context to Java getCountry and
        /// returning its string.
        /// </summary>
        [global::Android.Runtime.Register("getCountry", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string GetCountry(Android.Content.Context? context)
        {
            const string __id = "getCountry.(Landroid/content/Context;)Ljava/lang/String;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Same pattern again, forwarding to Java getProductSearchCountryTLD.
        /// </summary>
        [global::Android.Runtime.Register("getProductSearchCountryTLD", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string GetProductSearchCountryTLD(Android.Content.Context? context)
        {
            const string __id = "getProductSearchCountryTLD.(Landroid/content/Context;)Ljava/lang/String;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Used by Instance for the static field read and by the three lookup methods for their
        /// method IDs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/bear/common/internal/utils/parsers/qrcode/parsers/address/LocaleManager", typeof (LocaleManager));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
    }
}
