// Stand-in for Mono.Android's Java.Lang.IIterable (java.lang.Iterable).
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Iterable", DoNotGenerateAcw = true)]
    public interface IIterable : IJavaObject
    {
        Java.Util.IIterator Iterator();
    }
}
