using Android.Runtime;
using Java.Interop;
using System;
using static Java.Interop.JniEnvironment;
using static Java.Interop.JniEnvironment.InstanceMethods;

namespace Com.Bear.Common.Internal.Data.Providers.Abs
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.providers.abs']/interface[@name='IRegistrationProvider']"
	[Register ("com/bear/common/internal/data/providers/abs/IRegistrationProvider", "", "Com.Bear.Common.Internal.Data.Providers.Abs.IRegistrationProviderInvoker")]
	public partial interface IRegistrationProvider : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.providers.abs']/interface[@name='IRegistrationProvider']/method[@name='reg' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("reg", "(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Single;", "GetReg_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Data.Providers.Abs.IRegistrationProviderInvoker, JalriNor.Binding.Android2")]
		global::ReactiveX.Single? Reg (string? apnToken, string? adId);

	}
}
