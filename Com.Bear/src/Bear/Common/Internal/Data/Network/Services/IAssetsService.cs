using Android.Runtime;
using Java.Interop;
using System;
using static Java.Interop.JniEnvironment;
using static Java.Interop.JniEnvironment.InstanceMethods;

namespace Com.Bear.Common.Internal.Data.Network.Services
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='AssetsService']"
	[Register ("com/bear/common/internal/data/network/services/AssetsService", "", "Com.Bear.Common.Internal.Data.Network.Services.IAssetsServiceInvoker")]
	public partial interface IAssetsService : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='AssetsService']/method[@name='getById' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getById", "(I)Lio/reactivex/Single;", "GetGetById_IHandler:Com.Bear.Common.Internal.Data.Network.Services.IAssetsServiceInvoker, JalriNor.Binding.Android2")]
		global::ReactiveX.Single? GetById (int id);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='AssetsService']/method[@name='uploadAsset' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float']]"
		[Register ("uploadAsset", "(IILjava/lang/String;FFFF)Lio/reactivex/Single;", "GetUploadAsset_IILjava_lang_String_FFFFHandler:Com.Bear.Common.Internal.Data.Network.Services.IAssetsServiceInvoker, JalriNor.Binding.Android2")]
		global::ReactiveX.Single? UploadAsset (int pageId, int assetType, string? s1, float x, float y, float height, float width);

	}
}
