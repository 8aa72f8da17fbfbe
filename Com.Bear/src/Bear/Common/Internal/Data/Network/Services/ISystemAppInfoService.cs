using Android.Runtime;
using Java.Interop;
using System;
using static Java.Interop.JniEnvironment;
using static Java.Interop.JniEnvironment.InstanceMethods;

namespace Com.Bear.Common.Internal.Data.Network.Services
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='SystemAppInfoService']"
	[Register ("com/bear/common/internal/data/network/services/SystemAppInfoService", "", "Com.Bear.Common.Internal.Data.Network.Services.ISystemAppInfoServiceInvoker")]
	public partial interface ISystemAppInfoService : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='SystemAppInfoService']/method[@name='getSystemAppInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("getSystemAppInfo", "(ILjava/lang/String;)Lio/reactivex/Single;", "GetGetSystemAppInfo_ILjava_lang_String_Handler:Com.Bear.Common.Internal.Data.Network.Services.ISystemAppInfoServiceInvoker, JalriNor.Binding.Android2")]
		global::ReactiveX.Single? GetSystemAppInfo (int systemAppId, string? configVersion);

	}
}
