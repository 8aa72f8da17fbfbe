using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Acr.UserDialogs;
using Android.OS;
using Xamarin.Essentials;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using Quataza.ViewModels.Helpers;

namespace Quataza.Droid.Views
{
    [Activity(
        NoHistory = true,
        MainLauncher = true,
        ScreenOrientation = ScreenOrientation.Portrait,
        Theme = "@style/MyTheme.Splashscreen"
    )]
    [IntentFilter(
        new[] {Intent.ActionView},
        DataScheme = "quataza",
        Categories = new string[] {Intent.CategoryDefault, Intent.CategoryBrowsable})]
    public class SystemSplashscreen : MvxSplashScreenActivity
    {
        // Passing 0 gives the base class no layout resource; the theme supplies the splash look.
        public SystemSplashscreen()
            : base(0)
        {
        }

        protected override async Task RunAppStartAsync(Bundle bundle)
        {
            if (Mvx.IoCProvider.TryResolve(out IMvxAppStart startup))
            {
                // After a deep link the first start may not mark the app as started, so it is run
                // a second time.
                await startup.StartAsync(GetAppStartHint(bundle));
                // This could happen when starting an app from a system url
                // startup.IsStarted is false, and it start the app once more.
                if (!startup.IsStarted)
                {
                    await startup.StartAsync(GetAppStartHint(bundle));
                }
                else
                {
                    // The splash is closed only once startup reports it has started.
                    Finish();
                }

                // Handle deeplink startup
                if (this.Intent?.Data?.ToString() != null)
                {
                    // The link is handed over once startup has configured the app and shown its first screen.
                    DeeplinkHandler.Handle(this.Intent?.Data?.ToString());
                }
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Essentials and dialogs need the activity before any view model uses them, so they
            // are set up right after base.OnCreate.
            Platform.Init(this, bundle);
            UserDialogs.Init(this);
        }
    }
}
