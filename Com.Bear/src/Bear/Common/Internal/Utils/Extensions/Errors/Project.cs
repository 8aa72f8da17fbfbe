using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Widget;
using Com.Bear.Common.Internal.Utils.Extensions.Errors;
using Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs;
using Com.Bear.Common.Internal.Utils.Tracking.Customanalytics;
using Com.Bear.Common.Internal.Vuforia.Abs;
using Google.ZXing;
using Java.Lang;
using Java.Nio;
using Kotlin.Jvm.Functions;
using ReactiveX;
using Object = Java.Lang.Object;

namespace Com.Bear.Common.Internal.Utils.Extensions.Errors {
    /// <summary>
    /// Each Register attribute ties a C# member to a Java name and JNI signature. The third field
    /// names a handler method on the Invoker class in assembly JalriNor.Binding.Android2. Renaming
    /// the Java member, changing its parameter types, or moving the Invoker to another assembly
    /// breaks calls at run time, not at compile time.
    /// </summary>
    [Register ("com/bear/common/internal/utils/extensions/errors/IOnErrorListener", "", "Com.Bear.Common.Internal.Utils.Extensions.Errors.IOnErrorListenerInvoker")]
    public interface IOnErrorListener : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// The Throwable arrives as a Java peer object, not a .NET Exception. Wrap or rethrow it
        /// explicitly if managed handling is needed.
        /// </summary>
        [Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Com.Bear.Common.Internal.Utils.Extensions.Errors.IOnErrorListenerInvoker, JalriNor.Binding.Android2")]
        void OnError (Throwable error);
    }
}
namespace Com.Bear.Common.Internal.Sharing.Abs {
    /// <summary>
    /// Java objects reach C# through IDataSenderInvoker. A C# class that implements this interface
    /// must derive from Java.Lang.Object so that a Java peer exists for it.
    /// </summary>
    [Register ("com/bear/common/internal/sharing/abs/IDataSender", "", "Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker")]
    public interface IDataSender : IJavaObject, IDisposable, IJavaPeerable {
        [Register ("dialPhone", "(Ljava/lang/String;)V", "GetDialPhone_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void DialPhone (string number);

        [Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        Activity Activity { get; }

        /// <summary>
        /// IFunction0 is Kotlin's zero-argument lambda type. The callback passed in must be a
        /// Java.Lang.Object that implements IFunction0, so that Java can call it.
        /// </summary>
        [Register ("launchIntent", "(Landroid/content/Intent;Lkotlin/jvm/functions/Function0;)V", "GetLaunchIntent_Landroid_content_Intent_Lkotlin_jvm_functions_Function0_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void LaunchIntent (Intent intent, IFunction0 actionOnFail);

        /// <summary>
        /// This overload passes an Android string resource id, and the next one passes literal
        /// text. The two are kept apart by the "I" versus "Ljava/lang/String;" part of their
        /// signatures.
        /// </summary>
        [Register ("launchIntentWithChooser", "(Landroid/content/Intent;I)V", "GetLaunchIntentWithChooser_Landroid_content_Intent_IHandler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void LaunchIntentWithChooser (Intent intent, int alertMessageId);

        [Register ("launchIntentWithChooser", "(Landroid/content/Intent;Ljava/lang/String;)V", "GetLaunchIntentWithChooser_Landroid_content_Intent_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void LaunchIntentWithChooser (Intent intent, string alertMessage);

        [Register ("openBookSearch", "(Ljava/lang/String;)V", "GetOpenBookSearch_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void OpenBookSearch (string isbn);

        [Register ("openFacebook", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOpenFacebook_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void OpenFacebook (string url, string deeplink);

        [Register ("openInAppBrowser", "(Ljava/lang/String;)V", "GetOpenInAppBrowser_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void OpenInAppBrowser (string url);

        [Register ("openMap", "(Ljava/lang/String;)V", "GetOpenMap_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void OpenMap (string geoURI);

        /// <summary>
        /// In JNI terms "(IJ)V" means a Java int followed by a Java long, which map to C# int and
        /// long. Widening or narrowing either parameter changes the signature and breaks the
        /// lookup.
        /// </summary>
        [Register ("openPlayer", "(IJ)V", "GetOpenPlayer_IJHandler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void OpenPlayer (int assetId, long timeStamp);

        [Register ("openProductSearch", "(Ljava/lang/String;)V", "GetOpenProductSearch_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void OpenProductSearch (string upc);

        [Register ("openURL", "(Ljava/lang/String;)V", "GetOpenURL_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void OpenURL (string url);

        [Register ("openVCard", "(Ljava/lang/String;)V", "GetOpenVCard_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void OpenVCard (string action);

        [Register ("openWebView", "(Ljava/lang/String;)V", "GetOpenWebView_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void OpenWebView (string url);

        [Register ("sendEmail", "(Ljava/lang/String;)V", "GetSendEmail_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void SendEmail (string email);

        /// <summary>
        /// Three of these parameters are Java String[] arrays. This overload shares the name
        /// sendEmail with the single-address form and is resolved only by its signature.
        /// </summary>
        [Register ("sendEmail", "([Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V", "GetSendEmail_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void SendEmail (string[] email, string subject, string body, string[] ccs, string[] bccs);

        [Register ("sendSMSFromUri", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendSMSFromUri_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void SendSMSFromUri (string uri, string body);

        [Register ("share", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetShare_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void Share (string imageUrl, string title, string desc, string url);

        /// <summary>
        /// Android.Net.Uri is the Android type android.net.Uri, not System.Uri. The fully qualified
        /// name avoids the clash.
        /// </summary>
        [Register ("shareImage", "(Landroid/net/Uri;)V", "GetShareImage_Landroid_net_Uri_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void ShareImage (Android.Net.Uri uri);

        /// <summary>
        /// The int overload takes a resource id and the string overload takes the message text,
        /// mirroring LaunchIntentWithChooser.
        /// </summary>
        [Register ("showAlert", "(I)V", "GetShowAlert_IHandler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void ShowAlert (int messageId);

        [Register ("showAlert", "(Ljava/lang/String;)V", "GetShowAlert_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Sharing.Abs.IDataSenderInvoker, JalriNor.Binding.Android2")]
        void ShowAlert (string message);
    }
}

namespace Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs {
    /// <summary>
    /// Requests of this kind add Execute on top of Cancel and Proceed from IPermissionRequest. The
    /// Register attribute on each member must still name its own Invoker class.
    /// </summary>
    [Register ("com/bear/common/internal/utils/extensions/permissions/abs/IExecutablePermissionRequest", "", "Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IExecutablePermissionRequestInvoker")]
    public interface IExecutablePermissionRequest : IPermissionRequest, IJavaObject, IDisposable, IJavaPeerable {
        [Register ("execute", "()V", "GetExecuteHandler:Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IExecutablePermissionRequestInvoker, JalriNor.Binding.Android2")]
        void Execute ();
    }
}
namespace Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs {
    [Register ("com/bear/common/internal/utils/extensions/permissions/abs/IPermissionRequest", "", "Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionRequestInvoker")]
    public interface IPermissionRequest : IJavaObject, IDisposable, IJavaPeerable {
        [Register ("cancel", "()V", "GetCancelHandler:Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionRequestInvoker, JalriNor.Binding.Android2")]
        void Cancel ();

        [Register ("proceed", "()V", "GetProceedHandler:Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionRequestInvoker, JalriNor.Binding.Android2")]
        void Proceed ();
    }
}

namespace Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs {
    [Register ("com/bear/common/internal/utils/extensions/permissions/abs/IPermissionsChecker", "", "Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsCheckerInvoker")]
    public interface IPermissionsChecker : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// With params, the C# call can pass permissions one by one. They still reach Java as a
        /// single String[], matching the "[Ljava/lang/String;" part of the signature. Passing none
        /// sends an empty array.
        /// </summary>
        [Register ("hasSelfPermissions", "(Landroid/content/Context;[Ljava/lang/String;)Z", "GetHasSelfPermissions_Landroid_content_Context_arrayLjava_lang_String_Handler:Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsCheckerInvoker, JalriNor.Binding.Android2")]
        bool HasSelfPermissions (Context context, params string[] permissions);

        /// <summary>
        /// Two overloads share the Java name shouldShowRequestPermissionRationale. The runtime
        /// tells them apart only by the Activity or Fragment type in the JNI signature.
        /// </summary>
        [Register ("shouldShowRequestPermissionRationale", "(Landroid/app/Activity;[Ljava/lang/String;)Z", "GetShouldShowRequestPermissionRationale_Landroid_app_Activity_arrayLjava_lang_String_Handler:Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsCheckerInvoker, JalriNor.Binding.Android2")]
        bool ShouldShowRequestPermissionRationale (Activity activity, params string[] permissions);

        /// <summary>
        /// The Fragment type here is AndroidX, so the JNI signature must name
        /// androidx/fragment/app/Fragment. A support-library Fragment will not bind to this
        /// overload.
        /// </summary>
        [Register ("shouldShowRequestPermissionRationale", "(Landroidx/fragment/app/Fragment;[Ljava/lang/String;)Z", "GetShouldShowRequestPermissionRationale_Landroidx_fragment_app_Fragment_arrayLjava_lang_String_Handler:Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsCheckerInvoker, JalriNor.Binding.Android2")]
        bool ShouldShowRequestPermissionRationale (AndroidX.Fragment.App.Fragment fragment, params string[] permissions);

        /// <summary>
        /// The grant results reach Java as an int[] ("[I"). Their contents are read by the Java
        /// implementation, not checked here.
        /// </summary>
        [Register ("verifyPermissions", "([I)Z", "GetVerifyPermissions_arrayIHandler:Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionsCheckerInvoker, JalriNor.Binding.Android2")]
        bool VerifyPermissions (params int[] grantResults);
    }
}

namespace Com.Bear.Common.Internal.Utils.File {
    [Register ("com/bear/common/internal/utils/file/IFilePathManager", "", "Com.Bear.Common.Internal.Utils.File.IFilePathManagerInvoker")]
    public interface IFilePathManager : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// Each path property maps a Java getter, such as getCacheDir, onto a C# property. The
        /// Register name must keep the "get" prefix.
        /// </summary>
        [Register ("getCacheDir", "()Ljava/lang/String;", "GetGetCacheDirHandler:Com.Bear.Common.Internal.Utils.File.IFilePathManagerInvoker, JalriNor.Binding.Android2")]
        string CacheDir { get; }

        [Register ("getDefaultImagesDir", "()Ljava/lang/String;", "GetGetDefaultImagesDirHandler:Com.Bear.Common.Internal.Utils.File.IFilePathManagerInvoker, JalriNor.Binding.Android2")]
        string DefaultImagesDir { get; }

        [Register ("getScreenshotsDir", "()Ljava/lang/String;", "GetGetScreenshotsDirHandler:Com.Bear.Common.Internal.Utils.File.IFilePathManagerInvoker, JalriNor.Binding.Android2")]
        string ScreenshotsDir { get; }
    }
}
namespace Com.Bear.Common.Internal.Utils.Network {
    [Register ("com/bear/common/internal/utils/network/IContentDownloader", "", "Com.Bear.Common.Internal.Utils.Network.IContentDownloaderInvoker")]
    public interface IContentDownloader : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// The result is an RxJava io.reactivex.Observable peer. Subscribing and disposing go
        /// through the RxJava binding, not through System.Reactive.
        /// </summary>
        [Register ("downloadBitmapFromUrl", "(Ljava/lang/String;)Lio/reactivex/Observable;", "GetDownloadBitmapFromUrl_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Utils.Network.IContentDownloaderInvoker, JalriNor.Binding.Android2")]
        Observable DownloadBitmapFromUrl (string url);

        /// <summary>
        /// onSuccess takes no arguments (Function0), while onError takes one argument (Function1).
        /// Both must be Java.Lang.Object instances implementing the Kotlin function interfaces.
        /// </summary>
        [Register ("downloadFromUrl", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;)V", "GetDownloadFromUrl_Ljava_lang_String_Ljava_lang_String_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function1_Handler:Com.Bear.Common.Internal.Utils.Network.IContentDownloaderInvoker, JalriNor.Binding.Android2")]
        void DownloadFromUrl (string url, string destination, IFunction0 onSuccess, IFunction1 onError);
    }
}

namespace Com.Bear.Common.Internal.Utils.Parsers {
    /// <summary>
    /// Java declares this as the generic Parser&lt;T&gt;, but the binding erases T to Java Object,
    /// so Parse takes Object and the "(Ljava/lang/Object;)V" signature has to stay as is. Any Java
    /// object can be passed. Its type is checked only on the Java side, not by the C# compiler.
    /// </summary>
    [Register ("com/bear/common/internal/utils/parsers/Parser", "", "Com.Bear.Common.Internal.Utils.Parsers.IParserInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
    public interface IParser : IJavaObject, IDisposable, IJavaPeerable {
        [Register ("parse", "(Ljava/lang/Object;)V", "GetParse_Ljava_lang_Object_Handler:Com.Bear.Common.Internal.Utils.Parsers.IParserInvoker, JalriNor.Binding.Android2")]
        void Parse (Object value);
    }
}

namespace Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers {
    /// <summary>
    /// ZXing's Result is bound from com.google.zxing.Result. Passing any other result type will not
    /// match this signature.
    /// </summary>
    [Register ("com/bear/common/internal/utils/parsers/qrcode/parsers/QRParser", "", "Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.IQRParserInvoker")]
    public interface IQRParser : IJavaObject, IDisposable, IJavaPeerable {
        [Register ("parse", "(Lcom/google/zxing/Result;)V", "GetParse_Lcom_google_zxing_Result_Handler:Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.IQRParserInvoker, JalriNor.Binding.Android2")]
        void Parse (Result result);
    }
}

namespace Com.Bear.Common.Internal.Utils.Parsers.Vuforia {
    /// <summary>
    /// The type parameters C and S are recorded only as metadata. The C# interface is not generic,
    /// so ScanResultHandler is surfaced as a plain Java Object and must be cast by the caller.
    /// </summary>
    [Register ("com/bear/common/internal/utils/parsers/vuforia/IMarkerParser", "", "Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string[]{"C extends com.bear.common.sdk.BearCallback","S extends com.bear.common.internal.scanning.IScanResultHandler<C>"})]
    public interface IMarkerParser : IJavaObject, IDisposable, IJavaPeerable {
        // The getter's return type, IArStateHandler, is the Java interface; it is surfaced to C#
        // through its binding.
        [Register ("getArStateHandler", "()Lcom/bear/common/internal/scanning/IArStateHandler;", "GetGetArStateHandlerHandler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        Com.Bear.Common.Internal.Scanning.IArStateHandler ArStateHandler { get; }

        [Register ("getGeoPermissionDispatcher", "()Lcom/bear/common/internal/utils/extensions/permissions/DefaultPermissionDispatcherImpl;", "GetGetGeoPermissionDispatcherHandler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        Com.Bear.Common.Internal.Utils.Extensions.Permissions.DefaultPermissionDispatcherImpl GeoPermissionDispatcher { get; }

        // This returns Java Object because the Java return type IScanResultHandler<C> depends on
        // the erased parameter C. Cast it to the concrete handler type before use.
        [Register ("getScanResultHandler", "()Lcom/bear/common/internal/scanning/IScanResultHandler;", "GetGetScanResultHandlerHandler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        Object ScanResultHandler { get; }

        [Register ("buildMarkerWithAssets", "(Lcom/bear/common/internal/data/entities/dto/Marker;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", "GetBuildMarkerWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        void BuildMarkerWithAssets (Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode);

        [Register ("onMarkerRendered", "()V", "GetOnMarkerRenderedHandler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        void OnMarkerRendered ();

        [Register ("openInstantFullscreenAsset", "(Lcom/bear/common/internal/data/entities/dto/Marker;)V", "GetOpenInstantFullscreenAsset_Lcom_bear_common_internal_data_entities_dto_Marker_Handler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        void OpenInstantFullscreenAsset (Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker);

        [Register ("openWebView", "(Ljava/lang/String;)V", "GetOpenWebView_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        void OpenWebView (string url);

        // Parse is overloaded by id type: the int form takes "I" and the string form takes a Java
        // String. Both also take MarkerSource and TrackingMode peers.
        [Register ("parse", "(ILcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", "GetParse_ILcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        void Parse (int id, Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode);

        [Register ("parse", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", "GetParse_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        void Parse (string vId, Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode);

        [Register ("parseGFMarker", "(Lcom/bear/common/internal/data/entities/dto/Marker;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", "GetParseGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        void ParseGFMarker (Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode);

        [Register ("parseMarker", "(Lcom/bear/common/internal/data/entities/dto/Marker;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", "GetParseMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        void ParseMarker (Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode);

        [Register ("parseNetworkError", "(Ljava/lang/Throwable;)V", "GetParseNetworkError_Ljava_lang_Throwable_Handler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        void ParseNetworkError (Throwable it);

        [Register ("parseNonGFMarker", "(Lcom/bear/common/internal/data/entities/dto/Marker;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", "GetParseNonGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        void ParseNonGFMarker (Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode);

        // The java.util.List parameter is marshalled to and from IList<Asset>. Entries must be
        // Asset peers for the Java side to accept them.
        [Register ("prepareMarkerBuilder", "(Lcom/bear/common/internal/data/entities/dto/Marker;Ljava/util/List;)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "GetPrepareMarkerBuilder_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_Handler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        Com.Bear.Common.Internal.Vuforia.MarkerBuilder PrepareMarkerBuilder (Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, IList<Com.Bear.Common.Internal.Data.Entities.Dto.Asset> assets);

        // The assets list is marshalled the same way as in PrepareMarkerBuilder, as a
        // java.util.List of Asset peers.
        [Register ("rebuildWithAssets", "(Lcom/bear/common/internal/data/entities/dto/Marker;Ljava/util/List;)V", "GetRebuildWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_Handler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        void RebuildWithAssets (Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, IList<Com.Bear.Common.Internal.Data.Entities.Dto.Asset> assets);

        [Register ("resetArState", "()V", "GetResetArStateHandler:Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParserInvoker, JalriNor.Binding.Android2")]
        void ResetArState ();
    }
}

namespace Com.Bear.Common.Internal.Utils.Tracking.Customanalytics {
    [Register ("com/bear/common/internal/utils/tracking/customanalytics/IBearTracker", "", "Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.IBearTrackerInvoker")]
    public interface IBearTracker : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// The ByteBuffer is a java.nio peer. Its position and limit are read by the Java side, so
        /// set them before the call.
        /// </summary>
        [Register ("logImage", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;Ljava/nio/ByteBuffer;)V", "GetLogImage_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_Handler:Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.IBearTrackerInvoker, JalriNor.Binding.Android2")]
        void LogImage (string vId, Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType frameType, ByteBuffer byteBuffer);

        [Register ("trackAsset", "(I)V", "GetTrackAsset_IHandler:Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.IBearTrackerInvoker, JalriNor.Binding.Android2")]
        void TrackAsset (int assetId);

        [Register ("trackMarkerOpening", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;)V", "GetTrackMarkerOpening_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Handler:Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.IBearTrackerInvoker, JalriNor.Binding.Android2")]
        void TrackMarkerOpening (string markerVId, Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource);
    }
}

#if DUPLICATE_OF_IBEARFILEUTILS_CS // IBearFileUtils is declared with its invoker in Vuforia/Abs/IBearFileUtils.cs
namespace Com.Bear.Common.Internal.Vuforia.Abs {
    [Register ("com/bear/common/internal/vuforia/abs/IBearFileUtils", "", "Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtilsInvoker")]
    public interface IBearFileUtils : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// This is a property because it binds the Java getter getNewScreenshotName. Each read
        /// calls into Java again.
        /// </summary>
        [Register ("getNewScreenshotName", "()Ljava/lang/String;", "GetGetNewScreenshotNameHandler:Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtilsInvoker, JalriNor.Binding.Android2")]
        string NewScreenshotName { get; }

        /// <summary>
        /// The return value maps the Java boolean result of clearDir.
        /// </summary>
        [Register ("clearDir", "(Ljava/lang/String;)Z", "GetClearDir_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtilsInvoker, JalriNor.Binding.Android2")]
        bool ClearDir (string fileDir);

        /// <summary>
        /// This returns a boxed java.lang.Integer rather than int, so the result can be null on the
        /// Java side. Check for null before reading the value.
        /// </summary>
        [Register ("getDirChildSize", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetDirChildSize_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtilsInvoker, JalriNor.Binding.Android2")]
        Integer GetDirChildSize (string p0);

        /// <summary>
        /// The returned Java String can be null on the Java side, and C# receives it as string.
        /// </summary>
        [Register ("saveAssetToDir", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetSaveAssetToDir_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtilsInvoker, JalriNor.Binding.Android2")]
        string SaveAssetToDir (string filename, string fileDir);

        [Register ("saveImageToTempDir", "(Ljava/lang/String;)Ljava/lang/String;", "GetSaveImageToTempDir_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtilsInvoker, JalriNor.Binding.Android2")]
        string SaveImageToTempDir (string filename);
    }
}
#endif
namespace Com.Bear.Common.Internal.Vuforia.Abs {
    [Register ("com/bear/common/internal/vuforia/abs/IBglConfig", "", "Com.Bear.Common.Internal.Vuforia.Abs.IBglConfigInvoker")]
    public interface IBglConfig : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// Init takes no arguments and returns nothing. Any configuration it applies happens inside
        /// the Java implementation.
        /// </summary>
        [Register ("init", "()V", "GetInitHandler:Com.Bear.Common.Internal.Vuforia.Abs.IBglConfigInvoker, JalriNor.Binding.Android2")]
        void Init ();
    }
}
