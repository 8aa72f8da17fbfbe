// Stand-in for Mono.Android's Java.Lang.ICloneable (java.lang.Cloneable, a marker interface).
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Cloneable", DoNotGenerateAcw = true)]
    public interface ICloneable : IJavaObject { }
}
