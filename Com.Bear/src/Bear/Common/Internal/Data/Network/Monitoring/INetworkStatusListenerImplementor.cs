/*
 * Connects Java listener callbacks to a .NET event: this object is itself a Java-side listener,
 * and each onStatusChanged call it receives is raised to Handler as a NetworkStatusEventArgs,
 * together with the sender stored at construction. __IsEmpty lets the owner tell when every
 * subscriber has been removed.
 */
using System;
using Android.Runtime;

namespace Com.Bear.Common.Internal.Data.Network.Monitoring {
    [global::Android.Runtime.Register ("mono/com/bear/common/internal/data/network/monitoring/NetworkStatusListenerImplementor")]
    internal sealed class INetworkStatusListenerImplementor : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Data.Network.Monitoring.INetworkStatusListener {
        /// <summary>
        /// Passed as the sender of every event raised; it is set only in the constructor.
        /// </summary>
        object sender;

        public INetworkStatusListenerImplementor (object sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/bear/common/internal/data/network/monitoring/NetworkStatusListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            // The Java instance is started in the base constructor call and finished only after
            // the managed peer exists, so the Java constructor runs with a managed object to bind
            // to.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }


        /// <summary>
        /// Multicast delegate of subscribers; OnStatusChanged does nothing while it is null.
        /// </summary>
        public EventHandler<Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatusEventArgs> Handler;

        public void OnStatusChanged (Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatus status)
        {
            // Copies the delegate to a local so that a subscriber removed between the null check
            // and the call cannot cause a null invocation.
            var __h = Handler;
            if (__h != null)
                __h (sender, new Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatusEventArgs (status));
        }

        /// <summary>
        /// True once the handlers have been combined down to null, meaning no subscriber remains.
        /// </summary>
        internal static bool __IsEmpty (Com.Bear.Common.Internal.Data.Network.Monitoring.INetworkStatusListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
