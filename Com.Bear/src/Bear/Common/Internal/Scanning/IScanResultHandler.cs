/*
 * Binds the Java interface that receives scan outcomes; its type parameter A is bounded by
 * BearCallback, and it extends IOnErrorListener. Its void callbacks report: AR view setup; marker
 * results (recognized, not recognized, or with an unsupported asset); asset taps by id;
 * reachability changes; and errors as a Java Throwable. OnMarkerRecognized passes asset ids as a
 * list of nullable Java Integer, so check each entry for null before calling IntValue(). Two
 * getters expose the AR state holder and the scan status listeners.
 */
using Android.Runtime;
using Com.Bear.Common.Sdk;
using Java.Interop;
using System.Collections;
using System.Collections.Generic;
using static Java.Interop.JniEnvironment;
using static Java.Interop.JniEnvironment.InstanceMethods;

namespace Com.Bear.Common.Internal.Scanning
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IScanResultHandler']"
	[Register ("com/bear/common/internal/scanning/IScanResultHandler", "", "Com.Bear.Common.Internal.Scanning.IScanResultHandlerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"A extends com.bear.common.sdk.BearCallback"})]
	public partial interface IScanResultHandler : global::Com.Bear.Common.Internal.Utils.Extensions.Errors.IOnErrorListener, IJavaObject
	{

		// Getter only. It returns the IArStateHandler binding, which may be null, so callers check
		// it before reading ArState or subscribing to its subject.
		IArStateHandler? ArStateHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IScanResultHandler']/method[@name='getArStateHandler' and count(parameter)=0]"
			[Register ("getArStateHandler", "()Lcom/bear/common/internal/scanning/IArStateHandler;", "GetGetArStateHandlerHandler:Com.Bear.Common.Internal.Scanning.IScanResultHandlerInvoker, JalriNor.Binding.Android2")]
			get;
		}

		// A non-generic System.Collections.IList over a raw java.util.List, so entries arrive as
		// object and must be cast to their listener type before use. This differs from
		// ArStateListeners on IArStateHandler, which is typed.
		global::System.Collections.IList? ScanStatusListeners {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IScanResultHandler']/method[@name='getScanStatusListeners' and count(parameter)=0]"
			[Register ("getScanStatusListeners", "()Ljava/util/List;", "GetGetScanStatusListenersHandler:Com.Bear.Common.Internal.Scanning.IScanResultHandlerInvoker, JalriNor.Binding.Android2")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IScanResultHandler']/method[@name='onArViewInitialized' and count(parameter)=0]"
		[Register ("onArViewInitialized", "()V", "GetOnArViewInitializedHandler:Com.Bear.Common.Internal.Scanning.IScanResultHandlerInvoker, JalriNor.Binding.Android2")]
		void OnArViewInitialized ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IScanResultHandler']/method[@name='onAssetClicked' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAssetClicked", "(I)V", "GetOnAssetClicked_IHandler:Com.Bear.Common.Internal.Scanning.IScanResultHandlerInvoker, JalriNor.Binding.Android2")]
		void OnAssetClicked (int id);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IScanResultHandler']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Com.Bear.Common.Internal.Scanning.IScanResultHandlerInvoker, JalriNor.Binding.Android2")]
		void OnError (global::Java.Lang.Throwable? error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IScanResultHandler']/method[@name='onMarkerNotRecognized' and count(parameter)=0]"
		[Register ("onMarkerNotRecognized", "()V", "GetOnMarkerNotRecognizedHandler:Com.Bear.Common.Internal.Scanning.IScanResultHandlerInvoker, JalriNor.Binding.Android2")]
		void OnMarkerNotRecognized ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IScanResultHandler']/method[@name='onMarkerRecognized' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;']]"
		[Register ("onMarkerRecognized", "(ILjava/util/List;)V", "GetOnMarkerRecognized_ILjava_util_List_Handler:Com.Bear.Common.Internal.Scanning.IScanResultHandlerInvoker, JalriNor.Binding.Android2")]
		void OnMarkerRecognized (int markerId, global::System.Collections.Generic.IList<global::Java.Lang.Integer?>? assetsId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IScanResultHandler']/method[@name='onMarkerWithUnsupportedAsset' and count(parameter)=0]"
		[Register ("onMarkerWithUnsupportedAsset", "()V", "GetOnMarkerWithUnsupportedAssetHandler:Com.Bear.Common.Internal.Scanning.IScanResultHandlerInvoker, JalriNor.Binding.Android2")]
		void OnMarkerWithUnsupportedAsset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IScanResultHandler']/method[@name='onReachabilityStatusChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onReachabilityStatusChanged", "(Z)V", "GetOnReachabilityStatusChanged_ZHandler:Com.Bear.Common.Internal.Scanning.IScanResultHandlerInvoker, JalriNor.Binding.Android2")]
		void OnReachabilityStatusChanged (bool reachable);

	}
}
