using Android.Runtime;
using Java.Interop;
using System;
using static Java.Interop.JniEnvironment;
using static Java.Interop.JniEnvironment.InstanceMethods;

namespace Com.Bear.Common.Internal.Data.Network.Services
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='RegistrationService']"
	[Register ("com/bear/common/internal/data/network/services/RegistrationService", "", "Com.Bear.Common.Internal.Data.Network.Services.IRegistrationServiceInvoker")]
	public partial interface IRegistrationService : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='RegistrationService']/method[@name='reg' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String']]"
		[Register ("reg", "(Ljava/lang/String;ILjava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Single;", "GetReg_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Data.Network.Services.IRegistrationServiceInvoker, JalriNor.Binding.Android2")]
		global::ReactiveX.Single? Reg (string? apnToken, int platform, string? UDID, int systemApp, string? appVersion, string? osVersion, string? model, string? adId);

	}
}
