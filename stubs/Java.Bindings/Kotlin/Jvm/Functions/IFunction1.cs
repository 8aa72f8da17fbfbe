// Stand-in for the Kotlin binding's Kotlin.Jvm.Functions.IFunction1 (kotlin/jvm/functions/Function1).
using Android.Runtime;

namespace Kotlin.Jvm.Functions
{
    [Register("kotlin/jvm/functions/Function1", "", "")]
    public interface IFunction1 : IJavaObject
    { }
}
