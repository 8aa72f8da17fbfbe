/*
 * Binds a Java interface that extends Android's view touch listener, so an implementation can be
 * set as a view's touch listener and also exposes a ScreenConfig. Each Register attribute maps a
 * member to its Java method name, its JNI signature and the invoker class used when the object
 * comes from Java.
 */
using Android.Runtime;
using Android.Views;
using Com.Bear.Common.Internal.Config;
using IOnTouchListener = Android.Views.View.IOnTouchListener;

namespace Com.Bear.Common.Internal.Vuforia.Abs {
  [global::Android.Runtime.Register ("com/bear/common/internal/vuforia/abs/IBglTouchListener", "", "Com.Bear.Common.Internal.Vuforia.Abs.IBglTouchListenerInvoker")]
  public partial interface IBglTouchListener : IOnTouchListener {

    ScreenConfig Config {
      [Register ("getConfig", "()Lcom/bear/common/internal/config/ScreenConfig;", "GetGetConfigHandler:Com.Bear.Common.Internal.Vuforia.Abs.IBglTouchListenerInvoker, JalriNor.Binding.Android2")] get;
    }

    /// <summary>
    /// This overload adds two Java ints, an action index and a pointer id, to the usual view and
    /// event arguments, per the signature (...II)Z, and returns a Java boolean.
    /// </summary>
    [Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;II)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_IIHandler:Com.Bear.Common.Internal.Vuforia.Abs.IBglTouchListenerInvoker, JalriNor.Binding.Android2")]
    bool OnTouch (global::Android.Views.View view, global::Android.Views.MotionEvent e, int actionIndex, int pointerId);
  }
}
