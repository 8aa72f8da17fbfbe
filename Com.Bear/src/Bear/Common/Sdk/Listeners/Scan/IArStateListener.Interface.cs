using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Sdk.Listeners.Scan {
  [global::Android.Runtime.Register ("com/bear/common/sdk/listeners/scan/IArStateListener", "", "Com.Bear.Common.Sdk.Listeners.Scan.IArStateListenerInvoker")]
  public partial interface IArStateListener : IJavaObject {

    /// <summary>
    /// Gives both the previous and the new state, so a listener can react to specific transitions
    /// without storing the old state itself.
    /// </summary>
    [Register ("onArStateChanged", "(Lcom/bear/common/sdk/listeners/scan/ArState;Lcom/bear/common/sdk/listeners/scan/ArState;)V", "GetOnArStateChanged_Lcom_bear_common_sdk_listeners_scan_ArState_Lcom_bear_common_sdk_listeners_scan_ArState_Handler:Com.Bear.Common.Sdk.Listeners.Scan.IArStateListenerInvoker, JalriNor.Binding.Android2")]
    void OnArStateChanged (Com.Bear.Common.Sdk.Listeners.Scan.ArState oldState, Com.Bear.Common.Sdk.Listeners.Scan.ArState newState);
  }
}
