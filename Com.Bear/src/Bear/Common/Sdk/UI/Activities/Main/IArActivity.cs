/*
 * Binds the Java interface of the main AR activity. It exposes the activity's IBearHandler and its
 * scan settings, and it offers calls to inflate the content view, pause or resume the AR view,
 * open a player or a web view, show alerts and show a scene for a marker without tracking. Each
 * call crosses into Java through the method named in its Register attribute, and the JNI signature
 * fixes the argument types.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Sdk.UI.Activities.Main {
  [global::Android.Runtime.Register ("com/bear/common/sdk/ui/activities/main/IArActivity", "", "Com.Bear.Common.Sdk.UI.Activities.Main.IArActivityInvoker")]
  public partial interface IArActivity : IJavaObject {

    /// <summary>
    /// Gives access to the same handler interface that controls scanning, flash and screenshots.
    /// </summary>
    IBearHandler BearHandler {
      [Register ("getBearHandler", "()Lcom/bear/common/sdk/IBearHandler;", "GetGetBearHandlerHandler:Com.Bear.Common.Sdk.UI.Activities.Main.IArActivityInvoker, JalriNor.Binding.Android2")] get;
    }

    /// <summary>
    /// Returned as a plain Java int, per the signature ()I.
    /// </summary>
    int ScanLineColor {
      [Register ("getScanLineColor", "()I", "GetGetScanLineColorHandler:Com.Bear.Common.Sdk.UI.Activities.Main.IArActivityInvoker, JalriNor.Binding.Android2")] get;
    }

    /// <summary>
    /// Also a plain Java int (()I), and the binding gives no unit for the timeout.
    /// </summary>
    int ScanTimeout {
      [Register ("getScanTimeout", "()I", "GetGetScanTimeoutHandler:Com.Bear.Common.Sdk.UI.Activities.Main.IArActivityInvoker, JalriNor.Binding.Android2")] get;
    }

    [Register ("inflateContentView", "()V", "GetInflateContentViewHandler:Com.Bear.Common.Sdk.UI.Activities.Main.IArActivityInvoker, JalriNor.Binding.Android2")]
    void InflateContentView ();

    /// <summary>
    /// The signature (IJ)V maps assetId to a Java int and timeStamp to a Java long, so the
    /// timestamp keeps its full 64-bit range.
    /// </summary>
    [Register ("openPlayer", "(IJ)V", "GetOpenPlayer_IJHandler:Com.Bear.Common.Sdk.UI.Activities.Main.IArActivityInvoker, JalriNor.Binding.Android2")]
    void OpenPlayer (int assetId, long timeStamp);

    [Register ("openWebView", "(Ljava/lang/String;)V", "GetOpenWebView_Ljava_lang_String_Handler:Com.Bear.Common.Sdk.UI.Activities.Main.IArActivityInvoker, JalriNor.Binding.Android2")]
    void OpenWebView (string url);

    [Register ("pauseArView", "()V", "GetPauseArViewHandler:Com.Bear.Common.Sdk.UI.Activities.Main.IArActivityInvoker, JalriNor.Binding.Android2")]
    void PauseArView ();

    [Register ("resumeArView", "()V", "GetResumeArViewHandler:Com.Bear.Common.Sdk.UI.Activities.Main.IArActivityInvoker, JalriNor.Binding.Android2")]
    void ResumeArView ();

    /// <summary>
    /// This is the first of two Java showAlert overloads: this one takes an int message id, and the
    /// next takes the message text. Their connector handler names differ by argument type, so each
    /// call goes to its own Java method.
    /// </summary>
    [Register ("showAlert", "(I)V", "GetShowAlert_IHandler:Com.Bear.Common.Sdk.UI.Activities.Main.IArActivityInvoker, JalriNor.Binding.Android2")]
    void ShowAlert (int messageId);

    [Register ("showAlert", "(Ljava/lang/String;)V", "GetShowAlert_Ljava_lang_String_Handler:Com.Bear.Common.Sdk.UI.Activities.Main.IArActivityInvoker, JalriNor.Binding.Android2")]
    void ShowAlert (string message);

    /// <summary>
    /// Takes the marker id as a Java int, per the signature (I)V.
    /// </summary>
    [Register ("showArSceneWithoutTracking", "(I)V", "GetShowArSceneWithoutTracking_IHandler:Com.Bear.Common.Sdk.UI.Activities.Main.IArActivityInvoker, JalriNor.Binding.Android2")]
    void ShowArSceneWithoutTracking (int markerId);
  }
}
