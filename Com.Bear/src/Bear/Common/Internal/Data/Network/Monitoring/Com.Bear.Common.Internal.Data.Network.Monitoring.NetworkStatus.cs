/*
 * Exposes the Java enum NetworkStatus to managed code through its two constants, AVAILABLE and
 * UNAVAILABLE, and its static valueOf and values methods. Every member goes through the shared
 * _members table, which finds the Java class by name and reaches static fields and methods through
 * "name.signature" strings. Each getter or call goes to Java on every use and wraps the returned
 * reference as a managed peer, handing that local reference to the wrapper. The listener types in
 * this namespace deliver these values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Data.Network.Monitoring {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.data.network.monitoring']/class[@name='NetworkStatus']"
    [global::Android.Runtime.Register ("com/bear/common/internal/data/network/monitoring/NetworkStatus", DoNotGenerateAcw=true)]
    public sealed class NetworkStatus : global::Java.Lang.Enum {
        /// <summary>
        /// Member table bound to the enum's JNI class name; the static field reads and static
        /// method calls below all resolve through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bear/common/internal/data/network/monitoring/NetworkStatus", typeof (NetworkStatus));

        /// <summary>
        /// class_ref and ThresholdClass both return the class handle held by _members, so this type
        /// creates no per-instance class reference and has nothing to release on disposal.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java reference; transfer decides whether this
        /// peer takes over that reference.
        /// </summary>
        internal NetworkStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.network.monitoring']/class[@name='NetworkStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/bear/common/internal/data/network/monitoring/NetworkStatus;", "")]
        public new static unsafe global::Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatus? ValueOf (string? p0)
        {
            // Copies the name into a new Java string local reference, which the finally block
            // frees whether valueOf returns or throws.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/bear/common/internal/data/network/monitoring/NetworkStatus;", __args);
                // TransferLocalRef gives the returned local reference to the wrapper. Java's
                // Enum.valueOf throws for a name that matches no constant, so an unknown name
                // fails with an exception rather than returning null.
                return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.data.network.monitoring']/class[@name='NetworkStatus']/field[@name='AVAILABLE']"
        [Register ("AVAILABLE")]
        public static global::Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatus Available {
            get {
                // Reads the AVAILABLE static field through JNI on each access and wraps the
                // returned local reference; the null-forgiving operator asserts that the constant
                // is present.
                return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatus> (_members.StaticFields.GetObjectValue ("AVAILABLE.Lcom/bear/common/internal/data/network/monitoring/NetworkStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.data.network.monitoring']/class[@name='NetworkStatus']/field[@name='UNAVAILABLE']"
        [Register ("UNAVAILABLE")]
        public static global::Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatus Unavailable {
            get {
                // Same path as Available, but reads the UNAVAILABLE field.
                return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatus> (_members.StaticFields.GetObjectValue ("UNAVAILABLE.Lcom/bear/common/internal/data/network/monitoring/NetworkStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.network.monitoring']/class[@name='NetworkStatus']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/bear/common/internal/data/network/monitoring/NetworkStatus;", "")]
        public static unsafe global::Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatus?[]? Values ()
        {
            // values takes no parameters, so null is passed in place of an argument array.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/bear/common/internal/data/network/monitoring/NetworkStatus;", null);
            // GetArray turns the Java array into a managed array of NetworkStatus peers and takes
            // over the array's local reference.
            return (global::Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatus?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatus));
        }
    }
}
