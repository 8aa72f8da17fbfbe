/*
 * Binds the Java callback interface com/bear/common/sdk/BearCallback, whose methods report AR
 * view, asset-click, marker and error events to the registered object. Each Register attribute
 * names the Java method and its JNI signature, and every method here returns void (V).
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Bear.Common.Sdk {
  [global::Android.Runtime.Register ("com/bear/common/sdk/BearCallback", "", "Com.Bear.Common.Sdk.IBearCallbackInvoker")]
  public partial interface IBearCallback : IJavaObject {

    [Register ("onArViewInitialized", "()V", "GetOnArViewInitializedHandler:Com.Bear.Common.Sdk.IBearCallbackInvoker, JalriNor.Binding.Android2")]
    void OnArViewInitialized ();

    [Register ("onAssetClicked", "(I)V", "GetOnAssetClicked_IHandler:Com.Bear.Common.Sdk.IBearCallbackInvoker, JalriNor.Binding.Android2")]
    void OnAssetClicked (int assetId);

    /// <summary>
    /// The error arrives as a Java Throwable, not a .NET Exception.
    /// </summary>
    [Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Com.Bear.Common.Sdk.IBearCallbackInvoker, JalriNor.Binding.Android2")]
    void OnError (global::Java.Lang.Throwable error);

    [Register ("onMarkerNotRecognized", "()V", "GetOnMarkerNotRecognizedHandler:Com.Bear.Common.Sdk.IBearCallbackInvoker, JalriNor.Binding.Android2")]
    void OnMarkerNotRecognized ();

    /// <summary>
    /// The signature (ILjava/util/List;)V delivers the asset ids as a Java List, bound as an IList
    /// of boxed Java Integer objects, and the list is marked nullable, so implementations should
    /// check it for null before reading.
    /// </summary>
    [Register ("onMarkerRecognized", "(ILjava/util/List;)V", "GetOnMarkerRecognized_ILjava_util_List_Handler:Com.Bear.Common.Sdk.IBearCallbackInvoker, JalriNor.Binding.Android2")]
    void OnMarkerRecognized (int markerId, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? assetsId);

    [Register ("onMarkerWithUnsupportedAsset", "()V", "GetOnMarkerWithUnsupportedAssetHandler:Com.Bear.Common.Sdk.IBearCallbackInvoker, JalriNor.Binding.Android2")]
    void OnMarkerWithUnsupportedAsset ();
  }
}
