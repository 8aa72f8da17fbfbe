/*
 * On iOS, each appearance of the scan view publishes a ChangeTabBarPageMessage for TabPage.SCAN;
 * on other platforms it only runs the base appearance handling.
 */
using System;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Quataza.Models.Enums;
using Quataza.Models.Messages;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Language;
using Xamarin.Essentials;

namespace Quataza.ViewModels.MainPage
{
    public class ScanViewModel : BaseViewModel
    {
        public ScanViewModel(IMvxNavigationService navigationService):base(navigationService)
        {
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                Console.WriteLine("ScanViewModel ViewAppeared");
                // The messenger is resolved from the IoC container on each appearance rather than
                // injected.
                Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new ChangeTabBarPageMessage(this, TabPage.SCAN));
            }
        }
    }
}
