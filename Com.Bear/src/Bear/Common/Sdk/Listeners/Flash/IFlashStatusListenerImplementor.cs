/*
 * Implements the listener interface as a Java-visible object that turns each status callback into
 * a call on the managed Handler, passing the sender captured at construction.
 */
using System;
using Android.Runtime;

namespace Com.Bear.Common.Sdk.Listeners.Flash
{
    [global::Android.Runtime.Register ("mono/com/bear/common/sdk/listeners/flash/FlashStatusListenerImplementor")]
	internal sealed class IFlashStatusListenerImplementor : global::Java.Lang.Object, IFlashStatusListener
	{

		object sender;

        public EventHandler<FlashStatusEventArgs> Handler;

        /// <summary>
        /// Creates the Java instance through its no-argument constructor and finishes construction
        /// before the sender is stored.
        /// </summary>
        public IFlashStatusListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/bear/common/sdk/listeners/flash/FlashStatusListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnStatusChanged (global::Com.Bear.Common.Sdk.Listeners.Flash.FlashStatus status)
		{
            // Reading Handler into a local once means the null check and the call see the same
            // delegate.
            EventHandler<FlashStatusEventArgs> handler = Handler;
			if (handler != null)
				handler (sender, new FlashStatusEventArgs (status));
		}
        
        /// <summary>
        /// True when no handler is attached.
        /// </summary>
        internal static bool __IsEmpty (IFlashStatusListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}
