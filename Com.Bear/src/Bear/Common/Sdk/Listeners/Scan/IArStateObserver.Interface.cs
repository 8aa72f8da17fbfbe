using Android.Runtime;
using Java.Interop;
using ReactiveX.Subjects;

namespace Com.Bear.Common.Sdk.Listeners.Scan {
  [global::Android.Runtime.Register ("com/bear/common/sdk/listeners/scan/IArStateObserver", "", "Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserverInvoker")]
  public partial interface IArStateObserver : IJavaObject {

    /// <summary>
    /// A PublishSubject keeps no last value, so late subscribers get no initial AR state and should
    /// read CurrentArState first.
    /// </summary>
    PublishSubject ArStateObservingSubject {
      [Register ("getArStateObservingSubject", "()Lio/reactivex/subjects/PublishSubject;", "GetGetArStateObservingSubjectHandler:Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserverInvoker, JalriNor.Binding.Android2")] get;
    }

    /// <summary>
    /// Current state at call time; combine with the subject to avoid missing the state that was set
    /// before subscribing.
    /// </summary>
    ArState CurrentArState {
      [Register ("getCurrentArState", "()Lcom/bear/common/sdk/listeners/scan/ArState;", "GetGetCurrentArStateHandler:Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserverInvoker, JalriNor.Binding.Android2")] get;
    }

    /// <summary>
    /// Returns whether the listener was added; keep the instance to pass to RemoveArStateListener
    /// later.
    /// </summary>
    [Register ("addArStateListener", "(Lcom/bear/common/sdk/listeners/scan/IArStateListener;)Z", "GetAddArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_Handler:Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserverInvoker, JalriNor.Binding.Android2")]
    bool AddArStateListener (global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener listener);

    /// <summary>
    /// Removal matches the same listener instance that was added.
    /// </summary>
    [Register ("removeArStateListener", "(Lcom/bear/common/sdk/listeners/scan/IArStateListener;)Z", "GetRemoveArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_Handler:Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserverInvoker, JalriNor.Binding.Android2")]
    bool RemoveArStateListener (global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener listener);
  }
}
