using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Data.Network.Services {

	[global::Android.Runtime.Register ("com/bear/common/internal/data/network/services/OCRService", "", "Com.Bear.Common.Internal.Data.Network.Services.IOCRServiceInvoker")]
	public partial interface IOCRService : IJavaObject, IJavaPeerable {
	}
}
