using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Data.Network.Services {

	[global::Android.Runtime.Register ("com/bear/common/internal/data/network/services/AuthService", "", "Com.Bear.Common.Internal.Data.Network.Services.IAuthServiceInvoker")]
	public partial interface IAuthService : IJavaObject, IJavaPeerable {
	}
}
