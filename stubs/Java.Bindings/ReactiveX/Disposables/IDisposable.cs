// Stand-in for the RxJava binding's ReactiveX.Disposables.IDisposable (io/reactivex/disposables/Disposable).
using Android.Runtime;

namespace ReactiveX.Disposables
{
    [Register("io/reactivex/disposables/Disposable", "", "")]
    public interface IDisposable : IJavaObject
    { }
}
