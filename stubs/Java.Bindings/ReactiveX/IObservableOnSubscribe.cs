// Stand-in for the RxJava binding's ReactiveX.IObservableOnSubscribe (io/reactivex/ObservableOnSubscribe).
using Android.Runtime;

namespace ReactiveX
{
    [Register("io/reactivex/ObservableOnSubscribe", "", "")]
    public interface IObservableOnSubscribe : IJavaObject
    {
        void Subscribe(IObservableEmitter emitter);
    }
}
