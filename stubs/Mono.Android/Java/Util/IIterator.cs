// Stand-in for Mono.Android's Java.Util.IIterator (java.util.Iterator).
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Iterator", DoNotGenerateAcw = true)]
    public interface IIterator : IJavaObject
    {
        bool HasNext { get; }

        Java.Lang.Object Next();
    }
}
