using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Data.Network.Services {

	[global::Android.Runtime.Register ("com/bear/common/internal/data/network/services/TrackingService", "", "Com.Bear.Common.Internal.Data.Network.Services.ITrackingServiceInvoker")]
	public partial interface ITrackingService : IJavaObject, IJavaPeerable {
	}
}
