using Android.Runtime;
using Java.Interop;
using static Java.Interop.JniEnvironment;
using static Java.Interop.JniEnvironment.InstanceMethods;

namespace Com.Bear.Common.Internal.Data.Network.Monitoring
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.monitoring']/interface[@name='NetworkStatusListener']"
	[Register ("com/bear/common/internal/data/network/monitoring/NetworkStatusListener", "", "Com.Bear.Common.Internal.Data.Network.Monitoring.INetworkStatusListenerInvoker")]
	public partial interface INetworkStatusListener : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.network.monitoring']/interface[@name='NetworkStatusListener']/method[@name='onStatusChanged' and count(parameter)=1 and parameter[1][@type='com.bear.common.internal.data.network.monitoring.NetworkStatus']]"
		[Register ("onStatusChanged", "(Lcom/bear/common/internal/data/network/monitoring/NetworkStatus;)V", "GetOnStatusChanged_Lcom_bear_common_internal_data_network_monitoring_NetworkStatus_Handler:Com.Bear.Common.Internal.Data.Network.Monitoring.INetworkStatusListenerInvoker, JalriNor.Binding.Android2")]
		void OnStatusChanged (global::Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatus? status);

	}
}
