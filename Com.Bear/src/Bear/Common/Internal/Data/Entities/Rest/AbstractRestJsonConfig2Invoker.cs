/*
 * Lets managed code call an abstract Java configuration class, registered under the JNI name given
 * below, when the runtime holds a Java instance whose concrete class has no managed counterpart.
 * Each property accessor forms a "name.signature" key and passes it, with this object and any
 * packed arguments, to the shared peer-member table, which invokes the Java method virtually on
 * the wrapped instance. Boolean results come back unchanged. String and Integer results are turned
 * into managed values and their local references are released. String setters create a temporary
 * Java string and free it afterwards. All data lives on the Java object, and the wrapper keeps no
 * state of its own.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Com.Bear.Common.Internal.Data.Entities.Rest
{
    /// <summary>
    /// Ties this managed type to the existing Java class. DoNotGenerateAcw stops a Java callable
    /// wrapper from being produced, because the Java class already exists and only calls from
    /// managed code into it are needed.
    /// </summary>
    [Register("com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig", DoNotGenerateAcw = true)]
    internal class AbstractRestJsonConfig2Invoker : AbstractRestJsonConfig2
    {
        /// <summary>
        /// One table per type, shared by all instances, resolves the Java class and each method
        /// from its "name.signature" key, and every accessor below goes through it. The keys must
        /// match the Java method names and JNI signatures exactly, or the lookup fails when the
        /// accessor is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig", typeof (AbstractRestJsonConfig2Invoker));

        /// <summary>
        /// Hands the shared table to base binding code for calls made on this object. It is hidden
        /// from the debugger view and from ordinary editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // Returns the managed peer type recorded in the shared table, which is this invoker
            // type as passed when the table was built.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java object. handle is the JNI reference, and
        /// transfer says how the wrapper treats ownership of that reference. The base constructor
        /// does all the work, so nothing else is set here.
        /// </summary>
        public AbstractRestJsonConfig2Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// The getter calls a Java boolean method with no arguments (signature ()Z) and returns its
        /// value as is. The setter passes one boolean in a single JNI argument slot (signature
        /// (Z)V).
        /// </summary>
        public override unsafe bool VuforiaSmartTerrainEnabled {
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='isVuforiaSmartTerrainEnabled' and count(parameter)=0]"
            [Register ("isVuforiaSmartTerrainEnabled", "()Z", "GetIsVuforiaSmartTerrainEnabledHandler")]
            get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isVuforiaSmartTerrainEnabled.()Z", this, null); }
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='setVuforiaSmartTerrainEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setVuforiaSmartTerrainEnabled", "(Z)V", "GetSetVuforiaSmartTerrainEnabled_ZHandler")]
            set {
                // The key joins the Java method name and its JNI signature. (Z)V means one boolean
                // parameter and a void return.
                const string __id = "setVuforiaSmartTerrainEnabled.(Z)V";
                // stackalloc gives a one-slot argument array on the stack that lasts only until
                // the setter returns, so nothing is allocated on the heap and nothing needs
                // cleanup. This pointer use is why the accessor is marked unsafe.
                JniArgumentValue* __w = stackalloc JniArgumentValue [1];
                // The slot stores the managed bool in the JNI boolean form that the signature
                // declares.
                __w [0] = new JniArgumentValue (value);
                // The call dispatches virtually, so the concrete Java subclass's implementation of
                // the abstract method runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
            }
        }

        /// <summary>
        /// String getters like this one call a no-argument Java method that returns
        /// java.lang.String, then copy the result into a managed string.
        /// </summary>
        public override unsafe string AccessKey {
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='getAccessKey' and count(parameter)=0]"
            [Register ("getAccessKey", "()Ljava/lang/String;", "GetGetAccessKeyHandler")]
            get {
                const string __id = "getAccessKey.()Ljava/lang/String;";
                // A null argument pointer matches the empty parameter list in the signature.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef makes GetString delete the Java local reference after reading
                // it, so repeated reads do not fill the JNI local reference table.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Uses the same boolean pattern as the first property: a ()Z getter, and a (Z)V setter
        /// that uses one stack slot.
        /// </summary>
        public override unsafe bool AdIdEnabled {
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='isAdIdEnabled' and count(parameter)=0]"
            [Register ("isAdIdEnabled", "()Z", "GetIsAdIdEnabledHandler")]
            get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isAdIdEnabled.()Z", this, null); }
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='setAdIdEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setAdIdEnabled", "(Z)V", "GetSetAdIdEnabled_ZHandler")]
            set {
                const string __id = "setAdIdEnabled.(Z)V";
                JniArgumentValue* __w = stackalloc JniArgumentValue [1];
                __w [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
            }
        }

        /// <summary>
        /// A string property with both accessors. The setter must turn the managed string into a
        /// Java string before making the call.
        /// </summary>
        public override unsafe string ApiUrl {
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='getApiUrl' and count(parameter)=0]"
            [Register ("getApiUrl", "()Ljava/lang/String;", "GetGetApiUrlHandler")]
            get {
                const string __id = "getApiUrl.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='setApiUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setApiUrl", "(Ljava/lang/String;)V", "GetSetApiUrl_Ljava_lang_String_Handler")]
            set {
                const string __id = "setApiUrl.(Ljava/lang/String;)V";
                // NewString creates a Java local reference that this setter owns and must free
                // itself.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __w = stackalloc JniArgumentValue [1];
                    // The slot holds the raw Java string reference, not the managed string.
                    __w [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
                } finally {
                    // Deleting the reference in finally releases it even when the Java call
                    // throws. Otherwise the exception would skip the cleanup and leak the local
                    // reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Only a getter is overridden here. It follows the same read-and-release pattern as the
        /// other string getters.
        /// </summary>
        public override unsafe string AppEmail {
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='getAppEmail' and count(parameter)=0]"
            [Register ("getAppEmail", "()Ljava/lang/String;", "GetGetAppEmailHandler")]
            get {
                const string __id = "getAppEmail.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A read-only string getter with the same call-then-GetString sequence as AppEmail.
        /// </summary>
        public override unsafe string AppPassword {
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='getAppPassword' and count(parameter)=0]"
            [Register ("getAppPassword", "()Ljava/lang/String;", "GetGetAppPasswordHandler")]
            get {
                const string __id = "getAppPassword.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A read and write string property. Its setter repeats the NewString, call, and
        /// DeleteLocalRef sequence used by ApiUrl.
        /// </summary>
        public override unsafe string ContentUrl {
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='getContentUrl' and count(parameter)=0]"
            [Register ("getContentUrl", "()Ljava/lang/String;", "GetGetContentUrlHandler")]
            get {
                const string __id = "getContentUrl.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='setContentUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setContentUrl", "(Ljava/lang/String;)V", "GetSetContentUrl_Ljava_lang_String_Handler")]
            set {
                const string __id = "setContentUrl.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __w = stackalloc JniArgumentValue [1];
                    __w [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
                } finally {
                    // Freed in finally for the same reason as in the ApiUrl setter.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// A read and write string property that follows the ApiUrl pattern exactly, with its own
        /// name and signature keys.
        /// </summary>
        public override unsafe string Endpoint {
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='getEndpoint' and count(parameter)=0]"
            [Register ("getEndpoint", "()Ljava/lang/String;", "GetGetEndpointHandler")]
            get {
                const string __id = "getEndpoint.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='setEndpoint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setEndpoint", "(Ljava/lang/String;)V", "GetSetEndpoint_Ljava_lang_String_Handler")]
            set {
                const string __id = "setEndpoint.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __w = stackalloc JniArgumentValue [1];
                    __w [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
                } finally {
                    // Releases the temporary Java string whether or not the call succeeded.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// A read-only string getter, resolved through the same shared table as the others.
        /// </summary>
        public override unsafe string LicenceKey {
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='getLicenceKey' and count(parameter)=0]"
            [Register ("getLicenceKey", "()Ljava/lang/String;", "GetGetLicenceKeyHandler")]
            get {
                const string __id = "getLicenceKey.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A boolean property with a ()Z getter and a (Z)V setter, built the same way as the other
        /// boolean properties.
        /// </summary>
        public override unsafe bool OCREnabled {
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='isOCREnabled' and count(parameter)=0]"
            [Register ("isOCREnabled", "()Z", "GetIsOCREnabledHandler")]
            get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isOCREnabled.()Z", this, null); }
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='setOCREnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setOCREnabled", "(Z)V", "GetSetOCREnabled_ZHandler")]
            set {
                const string __id = "setOCREnabled.(Z)V";
                JniArgumentValue* __w = stackalloc JniArgumentValue [1];
                __w [0] = new JniArgumentValue (value);
                // Passes the one-slot argument pointer, and the Java override receives the
                // boolean.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w);
            }
        }

        /// <summary>
        /// A read-only string getter. Its result is copied and its local reference released in the
        /// same way as the other getters.
        /// </summary>
        public override unsafe string SecretKey {
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='getSecretKey' and count(parameter)=0]"
            [Register ("getSecretKey", "()Ljava/lang/String;", "GetGetSecretKeyHandler")]
            get {
                const string __id = "getSecretKey.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns a boxed java.lang.Integer peer rather than a primitive int, which keeps the Java
        /// signature ()Ljava/lang/Integer; unchanged.
        /// </summary>
        public override unsafe Java.Lang.Integer SystemAppId {
            // Metadata.xml XPath abstract method reference: path="/android-signature[@name='com/bear/common/internal/data/entities/rest/AbstractRestJsonConfig']/method[@name='getSystemAppId' and count(parameter)=0]"
            [Register ("getSystemAppId", "()Ljava/lang/Integer;", "GetGetSystemAppIdHandler")]
            get {
                const string __id = "getSystemAppId.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // GetObject wraps the returned reference in a managed Integer peer and, with
                // TransferLocalRef, takes over that local reference rather than leaving it for the
                // caller to delete.
                return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
