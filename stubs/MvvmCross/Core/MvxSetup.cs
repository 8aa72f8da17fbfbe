// Replacement for MvvmCross.Core.MvxSetup: the start sequence a platform setup runs. Primary: IoC, logging, main-thread
// dispatcher, first chance. Secondary: plugins, the app, view-model loader, navigation and presenter, App.Initialize,
// last chance (target bindings, value converters, binder). A console host derives from MvxSetup<TApp>, gives a presenter
// and calls Initialize().
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using MvvmCross.Base;
using MvvmCross.Binding.Binders;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.IoC;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.Plugin;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Core
{
    public abstract class MvxSetup
    {
        protected virtual IEnumerable<Assembly> ValueConverterAssemblies => new[]
        {
            typeof(MvxSetup).Assembly,
            GetType().Assembly,
            Mvx.IoCProvider.Resolve<IMvxApplication>().GetType().Assembly
        };

        public void Initialize()
        {
            InitializePrimary();
            InitializeSecondary();
        }

        public virtual void InitializePrimary()
        {
            var iocProvider = CreateIocProvider();
            InitializeLoggingServices(iocProvider);
            iocProvider.RegisterSingleton(CreateMainThreadDispatcher());
            InitializeFirstChance(iocProvider);
        }

        public virtual void InitializeSecondary()
        {
            var iocProvider = Mvx.IoCProvider;
            var pluginManager = new MvxPluginManager();
            iocProvider.RegisterSingleton<IMvxPluginManager>(pluginManager);
            LoadPlugins(pluginManager);
            var app = InitializeMvxApplication(iocProvider);
            iocProvider.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader());
            iocProvider.LazyConstructAndRegisterSingleton<IMvxNavigationService, MvxNavigationService>();
            iocProvider.LazyConstructAndRegisterSingleton<IMvxViewPresenter>(CreateViewPresenter);
            InitializeApp(pluginManager, app);
            InitializeLastChance(iocProvider);
        }

        /// <summary>
        /// Only the Messenger plugin is loaded in this stub, unlike MvvmCross, which scans the
        /// plugin assemblies for types marked with its plugin attribute and loads each of them.
        /// </summary>
        public virtual void LoadPlugins(IMvxPluginManager pluginManager)
            => pluginManager.EnsurePluginLoaded<MvvmCross.Plugin.Messenger.Plugin>();

        protected virtual IMvxIoCProvider CreateIocProvider() => MvxIoCProvider.Initialize();

        protected virtual ILoggerProvider CreateLogProvider() => null;

        protected virtual ILoggerFactory CreateLogFactory() => null;

        protected virtual IMvxMainThreadAsyncDispatcher CreateMainThreadDispatcher() => new MvxMainThreadAsyncDispatcher();

        protected virtual void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
        }

        protected abstract IMvxApplication CreateApp(IMvxIoCProvider iocProvider);

        protected abstract IMvxViewPresenter CreateViewPresenter();

        protected virtual IMvxApplication InitializeMvxApplication(IMvxIoCProvider iocProvider)
        {
            var app = CreateApp(iocProvider);
            iocProvider.RegisterSingleton(app);
            return app;
        }

        protected virtual void InitializeApp(IMvxPluginManager pluginManager, IMvxApplication app)
        {
            app.LoadPlugins(pluginManager);
            app.Initialize();
        }

        protected virtual void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            var targetRegistry = CreateTargetBindingFactoryRegistry();
            FillTargetFactories(targetRegistry);
            var converterRegistry = new MvxValueConverterRegistry();
            FillValueConverters(converterRegistry);
            iocProvider.RegisterSingleton(targetRegistry);
            iocProvider.RegisterSingleton<IMvxValueConverterRegistry>(converterRegistry);
            iocProvider.RegisterSingleton<IMvxBinder>(new MvxBinder(targetRegistry, converterRegistry));
        }

        // A platform returns a registry already holding its default bindings; FillTargetFactories adds the app's.
        protected virtual IMvxTargetBindingFactoryRegistry CreateTargetBindingFactoryRegistry() => new MvxTargetBindingFactoryRegistry();

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
        }

        protected virtual void FillValueConverters(IMvxValueConverterRegistry registry)
        {
            foreach (var assembly in ValueConverterAssemblies.Distinct())
                registry.AddOrOverwriteFrom(assembly);
        }

        private void InitializeLoggingServices(IMvxIoCProvider iocProvider)
        {
            var logProvider = CreateLogProvider();
            if (logProvider != null)
                iocProvider.RegisterSingleton(logProvider);
            var logFactory = CreateLogFactory();
            if (logFactory == null)
                return;
            iocProvider.RegisterSingleton(logFactory);
            MvxLogHost.Default = logFactory.CreateLogger("MvvmCross");
        }
    }

    public abstract class MvxSetup<TApplication> : MvxSetup where TApplication : class, IMvxApplication
    {
        protected override IMvxApplication CreateApp(IMvxIoCProvider iocProvider) => iocProvider.IoCConstruct<TApplication>();
    }
}
