/*
 * Disposable struct that runs its stored callback when disposed, so a using block can mark the end
 * of a busy period.
 */
using System;

namespace Quataza.ViewModels.Base
{
    public struct BusyContext : IDisposable
    {
        public Action OnFinished;

        public BusyContext(Action onFinished)
        {
            OnFinished = onFinished;
        }

        public void Dispose()
        {
            OnFinished?.Invoke();
        }
    }
}
