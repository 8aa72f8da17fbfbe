/*
 * Drives app start-up for MvvmCross: the start-up and reset steps log a debug line and defer to
 * the base behavior, and the first screen shown is SplashscreenViewModel.
 */
using System.Threading.Tasks;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.ViewModels.Login;

namespace Quataza
{
    public class CustomAppStart : MvxAppStart
    {
        public CustomAppStart(IMvxApplication application, IMvxNavigationService navigationService)
            : base(application, navigationService)
        {
        }

        public override void ResetStart()
        {
            System.Diagnostics.Debug.WriteLine("CustomAppStart ResetStart");
            base.ResetStart();   
        }

        protected override Task NavigateToFirstViewModel(object hint = null)
        {
            System.Diagnostics.Debug.WriteLine("CustomAppStart NavigateToFirstViewModel");
            // The hint is ignored, so the first screen is always the splash screen.
            return NavigationService.Navigate<SplashscreenViewModel>();
        }

        // optionaly override this to add behaviours - before first navigation
        protected override Task<object> ApplicationStartup(object hint = null)
        {
            System.Diagnostics.Debug.WriteLine("CustomAppStart ApplicationStartup");
            return base.ApplicationStartup(hint);
        }
    }
}
