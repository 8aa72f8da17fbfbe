/*
 * Shows one main-service entity's title, category, description, image and call-to-action link, and
 * opens that link on request. Each displayed property reads through MainServiceEntityViewModel
 * with null propagation, so while no entity is set they give null, or an empty string for
 * Category. OpenUrlCommand sends Android links containing "pdf" to the in-app browser handler and
 * all other links, with the mobile parameter added, to the system browser.
 */
using System.Linq;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Quataza.Interop.Webviews;
using Quataza.Models.Constants;
using Quataza.ViewModels.Base;
using Xamarin.Essentials;

namespace Quataza.ViewModels.MainServices
{
    public abstract class BaseMainServicesViewModel : BaseViewModel
    {
        private readonly IInAppBrowserHandler inAppBrowserHandler;
        
        private BaseMainServiceEntityViewmodel mainServiceEntityViewModel;
        public BaseMainServiceEntityViewmodel MainServiceEntityViewModel
        {
            get => mainServiceEntityViewModel;
            set
            {
                SetProperty(ref mainServiceEntityViewModel, value);
                // Every displayed property is derived from the entity, so replacing it must
                // refresh all bindings, not only this property.
                RaiseAllPropertiesChanged();
            }
        }
        
        // Displayed properties
        public string Title => MainServiceEntityViewModel?.Model?.Title;
        /// <summary>
        /// Only the first category's name is shown; a null or empty category list yields an empty
        /// string.
        /// </summary>
        public string Category => MainServiceEntityViewModel?.Model?.Category?.FirstOrDefault()?.Name ?? string.Empty;
        public string Description => MainServiceEntityViewModel?.Model?.Description;
        public string ImageUrl => MainServiceEntityViewModel?.MultiresImage?.Default;
        public string ActionTitle
        {
            get
            {
                string title = MainServiceEntityViewModel?.Model?.Link?.Title;
                // A null or empty link title falls back to the translated "main_services_cta"
                // label.
                return string.IsNullOrEmpty(title) ? TranslationProvider.GetString("main_services_cta") : title;
            }
        }
        public string ActionUrl => MainServiceEntityViewModel?.Model?.Link?.Url;

        public bool HasUrl => !string.IsNullOrEmpty(ActionUrl);
        public bool HasImageUrl => !string.IsNullOrEmpty(ImageUrl);
        
        private MvxCommand openUrlCommand;
        public MvxCommand OpenUrlCommand => openUrlCommand ??= new MvxCommand(OpenUrlCommandExecute);

        protected BaseMainServicesViewModel(IMvxNavigationService navigationService, IInAppBrowserHandler inAppBrowserHandler) : base(navigationService)
        {
            this.inAppBrowserHandler = inAppBrowserHandler;
        }

        private void OpenUrlCommandExecute()
        {
            // This is a substring test on the whole URL, so "pdf" anywhere in it matches; a null
            // ActionUrl gives false and goes to the system-browser path.
            if (DeviceInfo.Platform == DevicePlatform.Android && ActionUrl?.Contains("pdf") == true)
            {
                inAppBrowserHandler.OpenBrowser(ActionUrl);
                return;
            }
            
            var url = SystemConstants.AddMobileParam(ActionUrl);
            Browser.OpenAsync(url);
        }
    }
}
