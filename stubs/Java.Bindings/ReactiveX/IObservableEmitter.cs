// Stand-in for the RxJava binding's ReactiveX.IObservableEmitter (io/reactivex/ObservableEmitter).
using Android.Runtime;

namespace ReactiveX
{
    [Register("io/reactivex/ObservableEmitter", "", "")]
    public interface IObservableEmitter : IJavaObject
    { }
}
