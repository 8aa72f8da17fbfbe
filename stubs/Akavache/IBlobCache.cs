// Replacement for Akavache's IBlobCache: the object calls the project makes on a cache.
using System;
using System.Reactive;

namespace Akavache
{
    public interface IBlobCache
    {
        /// <summary>Errors with KeyNotFoundException when the key is missing or expired.</summary>
        IObservable<T> GetObject<T>(string key);

        IObservable<Unit> InsertObject<T>(string key, T value, DateTimeOffset? absoluteExpiration = null);

        IObservable<Unit> InvalidateAll();
    }
}
