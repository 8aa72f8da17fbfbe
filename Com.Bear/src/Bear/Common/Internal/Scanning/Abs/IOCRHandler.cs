/*
 * Binds a Java OCR handler, so C# can start recognition on an image buffer and check whether a run
 * is active. RecogniseImageByOCR hands a ByteBuffer to Java along with two Kotlin function
 * objects: an IFunction1 for the success path and a no-argument IFunction0 for the timeout path.
 * Because the method returns void, results come back only through those callbacks. RefreshOCR
 * takes no input and returns nothing.
 */
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;
using Java.Nio;
using static Java.Interop.JniEnvironment;
using static Java.Interop.JniEnvironment.InstanceMethods;

namespace Com.Bear.Common.Internal.Scanning.Abs
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.scanning.abs']/interface[@name='IOCRHandler']"
	[Register ("com/bear/common/internal/scanning/abs/IOCRHandler", "", "Com.Bear.Common.Internal.Scanning.Abs.IOCRHandlerInvoker")]
	public partial interface IOCRHandler : IJavaObject
	{

		/// <summary>
		/// Getter only, bound to isServiceInProgress. It is a boolean primitive, so callers can
		/// read it before they start another recognition.
		/// </summary>
		bool IsServiceInProgress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning.abs']/interface[@name='IOCRHandler']/method[@name='isServiceInProgress' and count(parameter)=0]"
			[Register ("isServiceInProgress", "()Z", "GetIsServiceInProgressHandler:Com.Bear.Common.Internal.Scanning.Abs.IOCRHandlerInvoker, JalriNor.Binding.Android2")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning.abs']/interface[@name='IOCRHandler']/method[@name='recogniseImageByOCR' and count(parameter)=3 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='kotlin.jvm.functions.Function1'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
		[Register ("recogniseImageByOCR", "(Ljava/nio/ByteBuffer;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)V", "GetRecogniseImageByOCR_Ljava_nio_ByteBuffer_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function0_Handler:Com.Bear.Common.Internal.Scanning.Abs.IOCRHandlerInvoker, JalriNor.Binding.Android2")]
		void RecogniseImageByOCR (global::Java.Nio.ByteBuffer? byteBuffer, global::Kotlin.Jvm.Functions.IFunction1? onSuccess, global::Kotlin.Jvm.Functions.IFunction0? onTimeout);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning.abs']/interface[@name='IOCRHandler']/method[@name='refreshOCR' and count(parameter)=0]"
		[Register ("refreshOCR", "()V", "GetRefreshOCRHandler:Com.Bear.Common.Internal.Scanning.Abs.IOCRHandlerInvoker, JalriNor.Binding.Android2")]
		void RefreshOCR ();

	}
}
