/*
 * Binds a one-method Java interface that takes a boolean network-reachability flag, matching Java
 * setNetworkStatus with signature (Z)V: one boolean argument and no return value.
 */
using Android.Runtime;

namespace Com.Bear.Common.Internal.Vuforia.Abs {
  [global::Android.Runtime.Register ("com/bear/common/internal/vuforia/abs/IJniHandler", "", "Com.Bear.Common.Internal.Vuforia.Abs.IJniHandlerInvoker")]
  public partial interface IJniHandler : IJavaObject {

    [Register ("setNetworkStatus", "(Z)V", "GetSetNetworkStatus_ZHandler:Com.Bear.Common.Internal.Vuforia.Abs.IJniHandlerInvoker, JalriNor.Binding.Android2")]
    void SetNetworkStatus (bool reachable);
  }
}
