using Android.Runtime;
using Java.Interop;
using System;
using static Java.Interop.JniEnvironment;
using static Java.Interop.JniEnvironment.InstanceMethods;

namespace Com.Bear.Common.Internal.Data.Providers.Abs
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.providers.abs']/interface[@name='ISystemAppInfoProvider']"
	[Register ("com/bear/common/internal/data/providers/abs/ISystemAppInfoProvider", "", "Com.Bear.Common.Internal.Data.Providers.Abs.ISystemAppInfoProviderInvoker")]
	public partial interface ISystemAppInfoProvider : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.providers.abs']/interface[@name='ISystemAppInfoProvider']/method[@name='getEncryptedConfigFromRest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getEncryptedConfigFromRest", "(Ljava/lang/String;)Lio/reactivex/Single;", "GetGetEncryptedConfigFromRest_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Data.Providers.Abs.ISystemAppInfoProviderInvoker, JalriNor.Binding.Android2")]
		global::ReactiveX.Single? GetEncryptedConfigFromRest (string? configVersion);

	}
}
