// Stand-in for Mono.Android's Android.InputMethodServices namespace (imported by the app; nothing of it is called).
using Android.Runtime;

namespace Android.InputMethodServices
{
    [Register("android/inputmethodservice/Keyboard", DoNotGenerateAcw = true)]
    public class Keyboard : Java.Lang.Object { }
}
