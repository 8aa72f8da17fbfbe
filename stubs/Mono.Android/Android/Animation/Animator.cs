// Stand-in for Mono.Android's Android.Animation namespace (imported by the app; nothing of it is called).
using Android.Runtime;

namespace Android.Animation
{
    [Register("android/animation/Animator", DoNotGenerateAcw = true)]
    public abstract class Animator : Java.Lang.Object { }
}
