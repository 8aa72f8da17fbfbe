/*
 * Binds the Java handler interface that drives the AR session: it registers and unregisters
 * BearCallback listeners, starts and stops scanning, triggers camera focus, cleans the views and
 * takes or cancels screenshots. It also inherits flash control from IFlashStatusHandler and the
 * members of IArStateObserver. A screenshot result comes back through
 * IBearHandlerScreenshotCallback, a separate C# interface registered under the nested Java name
 * IBearHandler$ScreenshotCallback.
 */
using Android.Runtime;
using Com.Bear.Common.Sdk.Listeners.Flash;
using Com.Bear.Common.Sdk.Listeners.Scan;
using Java.Interop;

namespace Com.Bear.Common.Sdk {
  [global::Android.Runtime.Register ("com/bear/common/sdk/IBearHandler", "", "Com.Bear.Common.Sdk.IBearHandlerInvoker")]
  public partial interface IBearHandler : IFlashStatusHandler, IArStateObserver, IJavaObject {

    [Register ("cancelScreenshot", "()V", "GetCancelScreenshotHandler:Com.Bear.Common.Sdk.IBearHandlerInvoker, JalriNor.Binding.Android2")]
    void CancelScreenshot ();

    [Register ("cleanArView", "()V", "GetCleanArViewHandler:Com.Bear.Common.Sdk.IBearHandlerInvoker, JalriNor.Binding.Android2")]
    void CleanArView ();

    [Register ("cleanView", "()V", "GetCleanViewHandler:Com.Bear.Common.Sdk.IBearHandlerInvoker, JalriNor.Binding.Android2")]
    void CleanView ();

    /// <summary>
    /// Returns the Java boolean from registerBearCallback, per the signature (...)Z, and the
    /// callback parameter is marked nullable in the binding.
    /// </summary>
    [Register ("registerBearCallback", "(Lcom/bear/common/sdk/BearCallback;)Z", "GetRegisterBearCallback_Lcom_bear_common_sdk_BearCallback_Handler:Com.Bear.Common.Sdk.IBearHandlerInvoker, JalriNor.Binding.Android2")]
    bool RegisterBearCallback (global::Com.Bear.Common.Sdk.IBearCallback? callback);

    [Register ("startScan", "()V", "GetStartScanHandler:Com.Bear.Common.Sdk.IBearHandlerInvoker, JalriNor.Binding.Android2")]
    void StartScan ();

    [Register ("stopScan", "()V", "GetStopScanHandler:Com.Bear.Common.Sdk.IBearHandlerInvoker, JalriNor.Binding.Android2")]
    void StopScan ();

    /// <summary>
    /// The callback passed here is a ScreenshotCallback. Its two methods are OnComplete, which
    /// receives a nullable image Uri, and OnCancel.
    /// </summary>
    [Register ("takeScreenshot", "(Lcom/bear/common/sdk/IBearHandler$ScreenshotCallback;)V", "GetTakeScreenshot_Lcom_bear_common_sdk_IBearHandler_ScreenshotCallback_Handler:Com.Bear.Common.Sdk.IBearHandlerInvoker, JalriNor.Binding.Android2")]
    void TakeScreenshot (global::Com.Bear.Common.Sdk.IBearHandlerScreenshotCallback? callback);

    [Register ("triggerCameraFocus", "()V", "GetTriggerCameraFocusHandler:Com.Bear.Common.Sdk.IBearHandlerInvoker, JalriNor.Binding.Android2")]
    void TriggerCameraFocus ();

    /// <summary>
    /// Takes the same BearCallback type and returns a Java boolean, like RegisterBearCallback.
    /// </summary>
    [Register ("unregisterBearCallback", "(Lcom/bear/common/sdk/BearCallback;)Z", "GetUnregisterBearCallback_Lcom_bear_common_sdk_BearCallback_Handler:Com.Bear.Common.Sdk.IBearHandlerInvoker, JalriNor.Binding.Android2")]
    bool UnregisterBearCallback (global::Com.Bear.Common.Sdk.IBearCallback? callback);
  }

  [global::Android.Runtime.Register ("com/bear/common/sdk/IBearHandler$ScreenshotCallback", "", "Com.Bear.Common.Sdk.IBearHandlerScreenshotCallbackInvoker")]
  public partial interface IBearHandlerScreenshotCallback : IJavaObject {

    [Register ("onCancel", "()V", "GetOnCancelHandler:Com.Bear.Common.Sdk.IBearHandlerScreenshotCallbackInvoker, JalriNor.Binding.Android2")]
    void OnCancel ();

    /// <summary>
    /// imageUri is an Android.Net.Uri and is marked nullable, so the code handling completion
    /// should be ready for null.
    /// </summary>
    [Register ("onComplete", "(Landroid/net/Uri;)V", "GetOnComplete_Landroid_net_Uri_Handler:Com.Bear.Common.Sdk.IBearHandlerScreenshotCallbackInvoker, JalriNor.Binding.Android2")]
    void OnComplete (global::Android.Net.Uri? imageUri);
  }
}
