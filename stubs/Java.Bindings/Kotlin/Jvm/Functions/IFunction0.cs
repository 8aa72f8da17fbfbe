// Stand-in for the Kotlin binding's Kotlin.Jvm.Functions.IFunction0 (kotlin/jvm/functions/Function0).
using Android.Runtime;

namespace Kotlin.Jvm.Functions
{
    [Register("kotlin/jvm/functions/Function0", "", "")]
    public interface IFunction0 : IJavaObject
    { }
}
