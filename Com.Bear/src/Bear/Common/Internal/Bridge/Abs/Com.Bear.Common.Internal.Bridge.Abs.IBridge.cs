/*
 * Binds the base Java bridge interface, whose methods pass marker ids, recognition results,
 * camera, cloud and network status, errors, download requests and frame buffers between C# and
 * Java, and ask for a browser, web view or player to open. The interface fixes only member names
 * and JNI signatures. It imposes no state and no call order, so any sequencing is up to the
 * implementations.
 */
using System;
using Android.Runtime;
using Com.Bear.Common.Internal.Utils.Tracking.Customanalytics;
using Com.Bear.Common.Internal.Vuforia;
using Java.Nio;

namespace Com.Bear.Common.Internal.Bridge.Abs
{
	/// <summary>
	/// Each connector string points at a handler on IBridgeInvoker in the JalriNor.Binding.Android2
	/// assembly; renaming the invoker or the assembly breaks every member below.
	/// </summary>
	[Register ("com/bear/common/internal/bridge/abs/IBridge", "", "Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker")]
	public interface IBridge : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// (I)V: the asset id goes to Java as a plain int and nothing comes back.
		/// </summary>
		[Register ("assetAction", "(I)V", "GetAssetAction_IHandler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void AssetAction (int assetId);

		/// <summary>
		/// This overload and the next share the Java name buildMarker. Only their JNI signatures
		/// tell them apart, so both strings must stay exact.
		/// </summary>
		[Register ("buildMarker", "(I)V", "GetBuildMarker_IHandler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void BuildMarker (int id);

		/// <summary>
		/// Argument order is a vId string, a MarkerSource and a TrackingMode, matching the three
		/// types in the signature.
		/// </summary>
		[Register ("buildMarker", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", "GetBuildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void BuildMarker (string vId, MarkerSource markerSource, TrackingMode trackingMode);

		[Register ("cameraBecameActive", "()V", "GetCameraBecameActiveHandler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void CameraBecameActive ();

		[Register ("cloudRecognitionStopped", "()V", "GetCloudRecognitionStoppedHandler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void CloudRecognitionStopped ();

		/// <summary>
		/// Takes a url and a destination, both Strings, and returns a String. A null Java return
		/// shows up in C# as null.
		/// </summary>
		[Register ("download", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDownload_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		string Download (string url, string destination);

		/// <summary>
		/// Three Strings are passed positionally as title, message and additionalInfo. Swapping the
		/// C# parameters would swap what Java receives.
		/// </summary>
		[Register ("errorOccurred", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetErrorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void ErrorOccurred (string title, string message, string additionalInfo);

		/// <summary>
		/// The only member that hands a Java object back to the caller: the requested int size goes
		/// in, and a java.nio.ByteBuffer comes out.
		/// </summary>
		[Register ("getFrameBuffer", "(I)Ljava/nio/ByteBuffer;", "GetGetFrameBuffer_IHandler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		ByteBuffer GetFrameBuffer (int size);

		[Register ("openInAppBrowser", "(Ljava/lang/String;)V", "GetOpenInAppBrowser_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void OpenInAppBrowser (string url);

		/// <summary>
		/// The J in (IJ)V is a Java long, so timeStamp is 64 bits wide on both sides.
		/// </summary>
		[Register ("openPlayer", "(IJ)V", "GetOpenPlayer_IJHandler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void OpenPlayer (int assetId, long timeStamp);

		[Register ("openWebView", "(Ljava/lang/String;)V", "GetOpenWebView_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void OpenWebView (string url);

		/// <summary>
		/// (Z)V carries a single Java boolean.
		/// </summary>
		[Register ("reachabilityStatusChanged", "(Z)V", "GetReachabilityStatusChanged_ZHandler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void ReachabilityStatusChanged (bool reachable);

		[Register ("recognizedMarker", "(Ljava/lang/String;)V", "GetRecognizedMarker_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void RecognizedMarker (string vId);

		[Register ("recognizedQRCode", "(Ljava/lang/String;)V", "GetRecognizedQRCode_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void RecognizedQRCode (string targetName);

		/// <summary>
		/// Takes the vId, then the frame type, then the ByteBuffer. The buffer type matches what
		/// GetFrameBuffer returns.
		/// </summary>
		[Register ("sendFrameBuffer", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;Ljava/nio/ByteBuffer;)V", "GetSendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void SendFrameBuffer (string vId, RecognitionFrameType frameType, ByteBuffer byteBuffer);

		/// <summary>
		/// Takes one ArCoreTrackingState object and returns nothing.
		/// </summary>
		[Register ("trackingStateChanged", "(Lcom/bear/common/sdk/ArCoreTrackingState;)V", "GetTrackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_Handler:Com.Bear.Common.Internal.Bridge.Abs.IBridgeInvoker, JalriNor.Binding.Android2")]
		void TrackingStateChanged (Com.Bear.Common.Sdk.ArCoreTrackingState state);
	}
}
