// Replacement for MvvmCross.Platforms.Android.Core: the Android setup (MvxSetup's start sequence with the Android parts: the
// main-thread dispatcher on the main looper, the activity monitor, the default view bindings, the view presenter) and the
// singleton that runs it once for the application.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using MvvmCross.Base;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Core;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Core
{
    public abstract class MvxAndroidSetup : MvxSetup
    {
        public Context ApplicationContext { get; private set; }

        // The assemblies whose activities and fragments the presenter shows.
        protected virtual IEnumerable<Assembly> AndroidViewAssemblies => new[] { GetType().Assembly };

        public virtual void PlatformInitialize(Application application) => ApplicationContext = application;

        protected override IMvxMainThreadAsyncDispatcher CreateMainThreadDispatcher() => new MvxAndroidMainThreadDispatcher();

        protected override void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
            var monitor = new MvxAndroidLifetimeMonitor((Application)ApplicationContext);
            iocProvider.RegisterSingleton(monitor);
            iocProvider.RegisterSingleton<IMvxAndroidCurrentTopActivity>(monitor);
            base.InitializeFirstChance(iocProvider);
        }

        protected override IMvxTargetBindingFactoryRegistry CreateTargetBindingFactoryRegistry()
        {
            var registry = base.CreateTargetBindingFactoryRegistry();
            MvxAndroidBindingBuilder.FillTargetFactories(registry);
            return registry;
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter(AndroidViewAssemblies);
    }

    public abstract class MvxAndroidSetup<TApplication> : MvxAndroidSetup where TApplication : class, IMvxApplication
    {
        protected override IMvxApplication CreateApp(IMvxIoCProvider iocProvider) => iocProvider.IoCConstruct<TApplication>();
    }

    public sealed class MvxAndroidSetupSingleton
    {
        private static readonly object Lock = new object();
        private static Func<MvxAndroidSetup> createSetup;
        private static MvxAndroidSetupSingleton instance;
        private bool initialized;

        private MvxAndroidSetupSingleton(MvxAndroidSetup setup)
        {
            Setup = setup;
        }

        public MvxAndroidSetup Setup { get; }

        public static void RegisterSetupType<TSetup>() where TSetup : MvxAndroidSetup, new() => createSetup = () => new TSetup();

        public static MvxAndroidSetupSingleton EnsureSingletonAvailable(Context applicationContext)
        {
            lock (Lock)
            {
                if (instance != null)
                    return instance;
                var setup = createSetup?.Invoke()
                    ?? throw new InvalidOperationException("No setup type is registered: the application must be an MvxAndroidApplication<TSetup, TApp>");
                setup.PlatformInitialize(applicationContext as Application ?? (Application)applicationContext.ApplicationContext);
                return instance = new MvxAndroidSetupSingleton(setup);
            }
        }

        // Runs the setup's start sequence the first time only.
        public void EnsureInitialized()
        {
            lock (Lock)
            {
                if (initialized)
                    return;
                initialized = true;
            }
            Setup.Initialize();
        }
    }

    // Runs actions at once on the main looper's thread (or when there is no main looper), and posts them to it from other threads.
    public class MvxAndroidMainThreadDispatcher : MvxMainThreadAsyncDispatcher
    {
        public override Task ExecuteOnMainThreadAsync(Func<Task> action, bool maskExceptions = true)
        {
            var looper = Looper.MainLooper;
            if (looper == null || looper.IsCurrentThread)
                return base.ExecuteOnMainThreadAsync(action, maskExceptions);
            var done = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            new Handler(looper).Post(async () =>
            {
                try
                {
                    await base.ExecuteOnMainThreadAsync(action, maskExceptions);
                    done.SetResult();
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            });
            return done.Task;
        }
    }
}
