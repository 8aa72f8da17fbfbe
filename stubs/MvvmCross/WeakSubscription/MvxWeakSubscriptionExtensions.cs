// Replacement for MvvmCross.WeakSubscription: the source holds the subscription, which holds the subscriber only weakly;
// disposing the returned token, or the subscriber being collected, ends it.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;

namespace MvvmCross.WeakSubscription
{
    public static class MvxWeakSubscriptionExtensions
    {
        public static IDisposable WeakSubscribe(this INotifyPropertyChanged source, EventHandler<PropertyChangedEventArgs> eventHandler)
            => new MvxWeakEventSubscription<PropertyChangedEventArgs>(eventHandler, onEvent =>
            {
                PropertyChangedEventHandler handler = (sender, e) => onEvent(sender, e);
                source.PropertyChanged += handler;
                // This closure holds the source strongly, unlike MvvmCross, whose subscription
                // keeps only a weak reference to the source.
                return () => source.PropertyChanged -= handler;
            });

        public static IDisposable WeakSubscribe(this INotifyCollectionChanged source, EventHandler<NotifyCollectionChangedEventArgs> eventHandler)
            => new MvxWeakEventSubscription<NotifyCollectionChangedEventArgs>(eventHandler, onEvent =>
            {
                NotifyCollectionChangedEventHandler handler = (sender, e) => onEvent(sender, e);
                source.CollectionChanged += handler;
                return () => source.CollectionChanged -= handler;
            });
    }

    public sealed class MvxWeakEventSubscription<TArgs> : IDisposable
    {
        private readonly WeakReference<object> subscriber;
        private readonly MethodInfo method;
        private Action unsubscribe;

        // subscribe attaches the given handler to the source and returns how to detach it.
        public MvxWeakEventSubscription(EventHandler<TArgs> eventHandler, Func<EventHandler<TArgs>, Action> subscribe)
        {
            subscriber = eventHandler.Target == null ? null : new WeakReference<object>(eventHandler.Target);
            method = eventHandler.Method;
            unsubscribe = subscribe(OnEvent);
        }

        public void Dispose()
        {
            unsubscribe?.Invoke();
            unsubscribe = null;
        }

        private void OnEvent(object sender, TArgs e)
        {
            object target = null;
            if (subscriber != null && !subscriber.TryGetTarget(out target))
            {
                Dispose();
                return;
            }
            method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, new object[] { sender, e }, null);
        }
    }
}
