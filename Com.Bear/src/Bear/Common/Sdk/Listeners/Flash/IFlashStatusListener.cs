/*
 * Binds the Java FlashStatusListener interface, whose single method is called with a FlashStatus
 * value when the flash state changes. Instances are passed to IFlashStatusHandler.AddFlashListener
 * and RemoveFlashListener.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Sdk.Listeners.Flash {
  [global::Android.Runtime.Register ("com/bear/common/sdk/listeners/flash/FlashStatusListener", "", "Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListenerInvoker")]
  public partial interface IFlashStatusListener : IJavaObject {

    [Register ("onStatusChanged", "(Lcom/bear/common/sdk/listeners/flash/FlashStatus;)V", "GetOnStatusChanged_Lcom_bear_common_sdk_listeners_flash_FlashStatus_Handler:Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListenerInvoker, JalriNor.Binding.Android2")]
    void OnStatusChanged (Com.Bear.Common.Sdk.Listeners.Flash.FlashStatus status);
  }
}
