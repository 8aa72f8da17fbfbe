/*
 * Binds the Java interface for flash control and flash status reporting. Callers switch the flash
 * with EnableFlash and DisableFlash and read its state through IsFlashEnabled. They learn of
 * changes either by adding IFlashStatusListener objects or by subscribing to the RxJava
 * PublishSubject exposed as FlashStatusObservingSubject.
 */
using Android.Runtime;
using Java.Interop;
using ReactiveX.Subjects;

namespace Com.Bear.Common.Sdk.Listeners.Flash {
  [global::Android.Runtime.Register ("com/bear/common/sdk/listeners/flash/IFlashStatusHandler", "", "Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandlerInvoker")]
  public partial interface IFlashStatusHandler : IJavaObject {

    /// <summary>
    /// The subject is bound as the raw io.reactivex PublishSubject with no type argument, so the
    /// element type is not visible from this binding.
    /// </summary>
    PublishSubject FlashStatusObservingSubject {
      [Register ("getFlashStatusObservingSubject", "()Lio/reactivex/subjects/PublishSubject;", "GetGetFlashStatusObservingSubjectHandler:Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandlerInvoker, JalriNor.Binding.Android2")] get;
    }

    /// <summary>
    /// Bound from the Java getter isFlashEnabled, with signature ()Z.
    /// </summary>
    bool IsFlashEnabled {
      [Register ("isFlashEnabled", "()Z", "GetIsFlashEnabledHandler:Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandlerInvoker, JalriNor.Binding.Android2")] get;
    }

    /// <summary>
    /// Returns the Java boolean from addFlashListener. Unlike the callback methods of IBearHandler,
    /// the listener parameter is not marked nullable.
    /// </summary>
    [Register ("addFlashListener", "(Lcom/bear/common/sdk/listeners/flash/FlashStatusListener;)Z", "GetAddFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_Handler:Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandlerInvoker, JalriNor.Binding.Android2")]
    bool AddFlashListener (global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener listener);

    [Register ("disableFlash", "()V", "GetDisableFlashHandler:Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandlerInvoker, JalriNor.Binding.Android2")]
    void DisableFlash ();

    [Register ("enableFlash", "()V", "GetEnableFlashHandler:Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandlerInvoker, JalriNor.Binding.Android2")]
    void EnableFlash ();

    /// <summary>
    /// Takes the same listener type as AddFlashListener and returns a Java boolean.
    /// </summary>
    [Register ("removeFlashListener", "(Lcom/bear/common/sdk/listeners/flash/FlashStatusListener;)Z", "GetRemoveFlashListener_Lcom_bear_common_sdk_listeners_flash_FlashStatusListener_Handler:Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusHandlerInvoker, JalriNor.Binding.Android2")]
    bool RemoveFlashListener (global::Com.Bear.Common.Sdk.Listeners.Flash.IFlashStatusListener listener);
  }
}
