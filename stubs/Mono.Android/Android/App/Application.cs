// Stand-in for Mono.Android's Android.App.Application (the app's one Application object, which the host creates) and the
// host's ContextImpl behind the application and activity contexts.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : ContextWrapper
    {
        readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks>();

        public Application() : base((Android.Content.Context)null) { }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The application context (the Application itself once the host has created it).</summary>
        public static Android.Content.Context Context { get; internal set; }

        /// <summary>Posts to the main looper (the thread-pool context when there is none).</summary>
        public static SynchronizationContext SynchronizationContext => Looper.MainLooper?.SynchronizationContext ?? new SynchronizationContext();

        public virtual void OnCreate() { }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => callbacks.Add(callback);

        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => callbacks.Remove(callback);

        internal void Dispatch(Action<IActivityLifecycleCallbacks> call)
        {
            foreach (var callback in callbacks.ToArray())
                call(callback);
        }

        [Register("android/app/Application$ActivityLifecycleCallbacks", "", "")]
        public interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);

            void OnActivityStarted(Activity activity);

            void OnActivityResumed(Activity activity);

            void OnActivityPaused(Activity activity);

            void OnActivityStopped(Activity activity);

            void OnActivitySaveInstanceState(Activity activity, Bundle outState);

            void OnActivityDestroyed(Activity activity);
        }
    }

    /// <summary>The context behind the application and each activity: the app's resources under one configuration, the
    /// system services, and activity starts handed to the host.</summary>
    internal sealed class ContextImpl : Android.Content.Context
    {
        readonly Resources resources;

        public ContextImpl(Resources resources) { this.resources = resources; }

        public override Resources Resources => resources;

        public override Android.Content.Context ApplicationContext => Application.Context;

        public override string PackageName => ResourceTable.PackageName;

        public override PackageManager PackageManager => PackageManager.Instance;

        public override Java.Lang.Object GetSystemService(string name) => name switch
        {
            InputMethodService => InputMethodManager.Instance,
            LayoutInflaterService => new LayoutInflater(this),
            _ => null,
        };

        public override void StartActivity(Intent intent) => AndroidHost.StartActivity(intent);

        public override Android.Content.Context CreateConfigurationContext(Configuration overrideConfiguration) =>
            new ContextImpl(new Resources(new Configuration(overrideConfiguration), resources.DisplayMetrics));
    }
}
