/*
 * Binds a generic Java interface that extends IBridge and adds read-only getters for an AR state
 * handler, a content downloader, a data sender, a marker parser, a QR code parser, a scan result
 * handler and a tracker. Every IBridge method is declared again here with the same Java name and
 * JNI signature, but its connector points at IBglBridgeInvoker. A single public C# method
 * therefore satisfies both interfaces, and a signature change in IBridge has to be repeated here
 * to keep the two in step. The Java type parameters survive only as metadata, which is why two
 * getters return Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Com.Bear.Common.Internal.Scanning;
using Com.Bear.Common.Internal.Vuforia;
using Com.Bear.Common.Internal.Utils.Tracking.Customanalytics;
using Java.Nio;
	
namespace Com.Bear.Common.Internal.Bridge.Abs
{
	[Register ("com/bear/common/internal/bridge/abs/IBglBridge", "", "Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker")]
	[Java.Interop.JavaTypeParameters (new string [] { "C extends com.bear.common.sdk.BearCallback", "S extends com.bear.common.internal.scanning.IScanResultHandler<C>", "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>" })]
	public interface IBglBridge : IBridge, IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		IArStateHandler ArStateHandler
		{
			[Register ("getArStateHandler", "()Lcom/bear/common/internal/scanning/IArStateHandler;", "GetGetArStateHandlerHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
			get;
		}

		Com.Bear.Common.Internal.Utils.Network.IContentDownloader ContentDownloader
		{
			[Register ("getContentDownloader", "()Lcom/bear/common/internal/utils/network/IContentDownloader;", "GetGetContentDownloaderHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
			get;
		}

		Com.Bear.Common.Internal.Sharing.Abs.IDataSender DataSender
		{
			[Register ("getDataSender", "()Lcom/bear/common/internal/sharing/abs/IDataSender;", "GetGetDataSenderHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
			get;
		}

		// Java returns IMarkerParser, but its type arguments C and S cannot be expressed here, so
		// the C# type is Java.Lang.Object and callers must cast it, for example with JavaCast, to
		// reach the parser.
		Java.Lang.Object MarkerParser
		{
			[Register ("getMarkerParser", "()Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;", "GetGetMarkerParserHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
			get;
		}

		Com.Bear.Common.Internal.Utils.Parsers.Qrcode.IQRCodeParser QrCodeParser
		{
			[Register ("getQrCodeParser", "()Lcom/bear/common/internal/utils/parsers/qrcode/IQRCodeParser;", "GetGetQrCodeParserHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
			get;
		}

		// Like MarkerParser, this getter returns the Java IScanResultHandler over C as a plain
		// Java.Lang.Object.
		Java.Lang.Object ScanResultHandler
		{
			[Register ("getScanResultHandler", "()Lcom/bear/common/internal/scanning/IScanResultHandler;", "GetGetScanResultHandlerHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
			get;
		}

		IBearTracker Tracker
		{
			[Register ("getTracker", "()Lcom/bear/common/internal/utils/tracking/customanalytics/IBearTracker;", "GetGetTrackerHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
			get;
		}

		[Register ("assetAction", "(I)V", "GetAssetAction_IHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void AssetAction (int assetId);

		// Two Java overloads share the name buildMarker. The JNI signature selects between them:
		// (I)V, a single int, picks this one over the three-argument form below.
		[Register ("buildMarker", "(I)V", "GetBuildMarker_IHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void BuildMarker (int id);

		// Takes a String, then a MarkerSource, then a TrackingMode, in the exact order the
		// signature requires.
		[Register ("buildMarker", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", "GetBuildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void BuildMarker (string vId, MarkerSource markerSource, TrackingMode trackingMode);

		[Register ("cameraBecameActive", "()V", "GetCameraBecameActiveHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void CameraBecameActive ();

		[Register ("cloudRecognitionStopped", "()V", "GetCloudRecognitionStoppedHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void CloudRecognitionStopped ();

		// Besides GetFrameBuffer, this is the only method here that returns a value: the signature
		// ends in a String, so a null Java result arrives as a null string.
		[Register ("download", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDownload_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		string Download (string url, string destination);

		[Register ("errorOccurred", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetErrorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void ErrorOccurred (string title, string message, string additionalInfo);

		// The int size is the only input, and the result is a Java ByteBuffer, the same type that
		// SendFrameBuffer accepts.
		[Register ("getFrameBuffer", "(I)Ljava/nio/ByteBuffer;", "GetGetFrameBuffer_IHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		ByteBuffer GetFrameBuffer (int size);

		[Register ("openInAppBrowser", "(Ljava/lang/String;)V", "GetOpenInAppBrowser_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void OpenInAppBrowser (string url);

		// (IJ)V means an int and then a 64-bit long, so timeStamp must stay long; an int would not
		// match J.
		[Register ("openPlayer", "(IJ)V", "GetOpenPlayer_IJHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void OpenPlayer (int assetId, long timeStamp);

		[Register ("openWebView", "(Ljava/lang/String;)V", "GetOpenWebView_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void OpenWebView (string url);

		// Z in the signature is a Java boolean, which is marshaled to and from a C# bool.
		[Register ("reachabilityStatusChanged", "(Z)V", "GetReachabilityStatusChanged_ZHandler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void ReachabilityStatusChanged (bool reachable);

		[Register ("recognizedMarker", "(Ljava/lang/String;)V", "GetRecognizedMarker_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void RecognizedMarker (string vId);

		[Register ("recognizedQRCode", "(Ljava/lang/String;)V", "GetRecognizedQRCode_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void RecognizedQRCode (string targetName);

		// Frame data travels as a ByteBuffer, preceded by a vId string and a RecognitionFrameType,
		// in that order.
		[Register ("sendFrameBuffer", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;Ljava/nio/ByteBuffer;)V", "GetSendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void SendFrameBuffer (string vId, RecognitionFrameType frameType, ByteBuffer byteBuffer);

		// The parameter type comes from the com.bear.common.sdk package rather than the internal
		// packages that the other members use.
		[Register ("trackingStateChanged", "(Lcom/bear/common/sdk/ArCoreTrackingState;)V", "GetTrackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBglBridgeInvoker, JalriNor.Binding.Android2")]
		void TrackingStateChanged (Com.Bear.Common.Sdk.ArCoreTrackingState state);
	}
}
