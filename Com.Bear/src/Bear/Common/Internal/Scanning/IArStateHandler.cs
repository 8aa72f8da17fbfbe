/*
 * Binds a Java holder of AR state, so C# can read and change the current ArState. It also exposes
 * two channels that carry that state: a list of IArStateListener objects and an RxJava
 * PublishSubject. Each accessor maps to exactly one Java method through its Register attribute.
 */
using Android.Runtime;
using Com.Bear.Common.Sdk.Listeners.Scan;
using Java.Interop;
using ReactiveX.Subjects;
using System.Collections.Generic;
using static Java.Interop.JniEnvironment;
using static Java.Interop.JniEnvironment.InstanceMethods;

namespace Com.Bear.Common.Internal.Scanning
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IArStateHandler']"
	[Register ("com/bear/common/internal/scanning/IArStateHandler", "", "Com.Bear.Common.Internal.Scanning.IArStateHandlerInvoker")]
	public partial interface IArStateHandler : IJavaObject
	{

		/// <summary>
		/// Read/write. The setter descriptor takes a com.bear.common.sdk.listeners.scan.ArState and
		/// returns void. Unlike every other member here, the property type has no nullable marker.
		/// </summary>
		ArState ArState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IArStateHandler']/method[@name='getArState' and count(parameter)=0]"
			[Register ("getArState", "()Lcom/bear/common/sdk/listeners/scan/ArState;", "GetGetArStateHandler:Com.Bear.Common.Internal.Scanning.IArStateHandlerInvoker, JalriNor.Binding.Android2")]
			get ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IArStateHandler']/method[@name='setArState' and count(parameter)=1 and parameter[1][@type='com.bear.common.sdk.listeners.scan.ArState']]"
			[Register ("setArState", "(Lcom/bear/common/sdk/listeners/scan/ArState;)V", "GetSetArState_Lcom_bear_common_sdk_listeners_scan_ArState_Handler:Com.Bear.Common.Internal.Scanning.IArStateHandlerInvoker, JalriNor.Binding.Android2")]
			set ;
		}

		/// <summary>
		/// Getter only. It returns a java.util.List surfaced as an IList, and both the list and its
		/// entries may be null. With no setter bound, the list object itself cannot be replaced
		/// through this binding.
		/// </summary>
		IList<IArStateListener?>? ArStateListeners {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IArStateHandler']/method[@name='getArStateListeners' and count(parameter)=0]"
			[Register ("getArStateListeners", "()Ljava/util/List;", "GetGetArStateListenersHandler:Com.Bear.Common.Internal.Scanning.IArStateHandlerInvoker, JalriNor.Binding.Android2")]
			get ;
		}

		/// <summary>
		/// Getter only. A PublishSubject sends subscribers only the items emitted after they
		/// subscribe, so a late subscriber does not receive the current state from it and has to
		/// read ArState directly.
		/// </summary>
		PublishSubject? ArStateSubject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.scanning']/interface[@name='IArStateHandler']/method[@name='getArStateSubject' and count(parameter)=0]"
			[Register ("getArStateSubject", "()Lio/reactivex/subjects/PublishSubject;", "GetGetArStateSubjectHandler:Com.Bear.Common.Internal.Scanning.IArStateHandlerInvoker, JalriNor.Binding.Android2")]
			get ;
		}

	}
}
