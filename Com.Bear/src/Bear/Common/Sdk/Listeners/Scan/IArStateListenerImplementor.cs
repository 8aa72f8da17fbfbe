/*
 * Java-visible adapter that turns each Java onArStateChanged call into a C# EventHandler call,
 * passing the stored sender and an ArStateEventArgs with both states.
 */
using Android.Runtime;
using Com.Bear.Common.Sdk.Listeners.Scan;

namespace Com.Bear.Common.Sdk.Listeners.Scan {
[Register ("mono/com/bear/common/sdk/listeners/scan/IArStateListenerImplementor")]
internal sealed class IArStateListenerImplementor : Java.Lang.Object, IArStateListener {
	object sender;
	public System.EventHandler<ArStateEventArgs> Handler;

	public IArStateListenerImplementor (object sender)
		: base
			(global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/bear/common/sdk/listeners/scan/IArStateListenerImplementor", "()V"),
			 JniHandleOwnership.TransferLocalRef)
	{
		global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
		this.sender = sender;
	}

	public void OnArStateChanged (global::Com.Bear.Common.Sdk.Listeners.Scan.ArState oldState, global::Com.Bear.Common.Sdk.Listeners.Scan.ArState newState)
	{
		// The delegate is copied first, so a handler removed on another thread between the null
		// check and the call cannot cause a null invocation; with no handler, the call does
		// nothing.
		var __h = Handler;
		if (__h != null)
			__h (sender, new ArStateEventArgs (oldState, newState));
	}

	internal static bool __IsEmpty (IArStateListenerImplementor value)
	{
		return value.Handler == null;
	}
}
}
