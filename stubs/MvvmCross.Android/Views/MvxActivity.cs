// Replacement for MvvmCross.Platforms.Android.Views: the application that runs the setup, and activities bound to their view
// model. An activity the presenter starts gets the request's view model (kept for it under a key in its intent); one started
// otherwise gets a new one of its type. Its lifecycle is passed on to the view model, and SetContentView(layout) binds the
// layout's MvxBind attributes to it.
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;
using Application = Android.App.Application;

namespace MvvmCross.Platforms.Android.Views
{
    public interface IMvxAndroidView : IMvxBindingContextOwner
    {
        object DataContext { get; set; }

        IMvxViewModel ViewModel { get; set; }
    }

    public abstract class MvxAndroidApplication : Application
    {
        protected MvxAndroidApplication()
        {
        }

        protected MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(this).EnsureInitialized();
        }
    }

    public abstract class MvxAndroidApplication<TMvxAndroidSetup, TApplication> : MvxAndroidApplication
        where TMvxAndroidSetup : MvxAndroidSetup<TApplication>, new()
        where TApplication : class, IMvxApplication
    {
        protected MvxAndroidApplication()
        {
            MvxAndroidSetupSingleton.RegisterSetupType<TMvxAndroidSetup>();
        }

        protected MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            MvxAndroidSetupSingleton.RegisterSetupType<TMvxAndroidSetup>();
        }
    }

    public abstract class MvxActivity : AppCompatActivity, IMvxAndroidView, IMvxLayoutInflaterHolder
    {
        protected MvxActivity()
        {
            BindingContext = new MvxAndroidBindingContext(this);
        }

        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            BindingContext = new MvxAndroidBindingContext(this);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => DataContext = value;
        }

        // The view model type to build when the activity is started without a request.
        protected virtual Type ViewModelType => null;

        public override void SetContentView(int layoutResID) => SetContentView(this.BindingInflate(layoutResID, null));

        protected override void OnCreate(Bundle savedInstanceState)
        {
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).EnsureInitialized();
            base.OnCreate(savedInstanceState);
            // The saved bundle is not consulted. A recreated activity whose request key is gone
            // gets a fresh view model of its type with no saved state, whereas MvvmCross saves the
            // view model's state bundle and reloads it.
            if (ViewModel == null)
                ViewModel = MvxViewModelRequests.Load(MvxViewModelRequests.Take(Intent), ViewModelType);
            ViewModel?.ViewCreated();
        }

        protected override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        protected override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        protected override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            base.OnPause();
        }

        protected override void OnStop()
        {
            ViewModel?.ViewDisappeared();
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            ViewModel?.ViewDestroy(IsFinishing);
            BindingContext.ClearAllBindings();
        }
    }

    public abstract class MvxActivity<TViewModel> : MvxActivity where TViewModel : class, IMvxViewModel
    {
        protected MvxActivity()
        {
        }

        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }

        protected override Type ViewModelType => typeof(TViewModel);
    }

    // The launcher activity: it makes sure the setup has run, then on its first resume starts the app (IMvxAppStart) and finishes.
    public abstract class MvxSplashScreenActivity : MvxActivity<MvxNullViewModel>
    {
        protected const int NoContent = 0;

        private readonly int resourceId;
        private Bundle bundle;
        private bool appStartRequested;

        protected MvxSplashScreenActivity(int resourceId = NoContent)
        {
            this.resourceId = resourceId;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            bundle = savedInstanceState;
            base.OnCreate(savedInstanceState);
            if (resourceId != NoContent)
                SetContentView(resourceId);
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (appStartRequested)
                return;
            appStartRequested = true;
            _ = StartApp();
        }

        protected virtual async Task RunAppStartAsync(Bundle bundle)
        {
            if (!Mvx.IoCProvider.TryResolve(out IMvxAppStart startup))
                return;
            if (!startup.IsStarted)
                await startup.StartAsync(GetAppStartHint(bundle));
            Finish();
        }

        protected virtual object GetAppStartHint(object hint = null) => hint;

        private async Task StartApp()
        {
            try
            {
                await RunAppStartAsync(bundle);
            }
            catch (Exception e)
            {
                MvxAndroidLog.Error(e, "App start failed");
            }
        }
    }

    // The requests the presenter hands to the activities it starts, and the loading of a view's view model.
    internal static class MvxViewModelRequests
    {
        private const string ExtraKey = "MvxLaunchData";
        private static readonly ConcurrentDictionary<string, MvxViewModelRequest> Pending = new ConcurrentDictionary<string, MvxViewModelRequest>();

        /// <summary>
        /// The request object stays in this process-wide dictionary and only its key goes into the
        /// intent, so it is lost if the process dies. MvvmCross instead serializes the request into
        /// the intent's extras, apart from view model instance requests.
        /// </summary>
        public static void Put(Intent intent, MvxViewModelRequest request)
        {
            var key = Guid.NewGuid().ToString("N");
            Pending[key] = request;
            intent.PutExtra(ExtraKey, key);
        }

        public static MvxViewModelRequest Take(Intent intent)
        {
            var key = intent?.GetStringExtra(ExtraKey);
            return key != null && Pending.TryRemove(key, out var request) ? request : null;
        }

        // The request's view model, else a new one of the given type (null when there is neither).
        public static IMvxViewModel Load(MvxViewModelRequest request, Type viewModelType)
        {
            request ??= viewModelType == null ? null : new MvxViewModelRequest(viewModelType);
            return request == null ? null : Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(request);
        }
    }
}

namespace MvvmCross.ViewModels
{
    public class MvxNullViewModel : MvxViewModel
    {
    }
}
