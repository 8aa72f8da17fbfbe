using Android.Runtime;
using Java.Interop;
using System;
using static Java.Interop.JniEnvironment;
using static Java.Interop.JniEnvironment.InstanceMethods;

namespace Com.Bear.Common.Internal.Data.Network.Services
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='MarkersService']"
	[Register ("com/bear/common/internal/data/network/services/MarkersService", "", "Com.Bear.Common.Internal.Data.Network.Services.IMarkersServiceInvoker")]
	public partial interface IMarkersService : IJavaObject
	{


		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='MarkersService']/method[@name='getMarkerById' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getMarkerById", "(ILjava/lang/String;II)Lio/reactivex/Single;", "GetGetMarkerById_ILjava_lang_String_IIHandler:Com.Bear.Common.Internal.Data.Network.Services.IMarkersServiceInvoker, JalriNor.Binding.Android2")]
		global::ReactiveX.Single? GetMarkerById (int id, string? deviceId, int realAssetType, int pageSize);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='MarkersService']/method[@name='getMarkerByVId' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getMarkerByVId", "(Ljava/lang/String;Ljava/lang/String;II)Lio/reactivex/Single;", "GetGetMarkerByVId_Ljava_lang_String_Ljava_lang_String_IIHandler:Com.Bear.Common.Internal.Data.Network.Services.IMarkersServiceInvoker, JalriNor.Binding.Android2")]
		global::ReactiveX.Single? GetMarkerByVId (string? vId, string? deviceId, int realAssetType, int pageSize);

	}
}
