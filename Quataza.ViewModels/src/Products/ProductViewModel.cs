/*
 * Backs a product page: it loads one user product by id, then fills in related products, detail
 * and constraint flags, a packaging label, a calculator, the use cases that list the product, and
 * an optional configured button. Navigation supplies the id through one of two Prepare overloads,
 * and Initialize then does the loading, raising change notifications for the many derived booleans
 * that the view binds to. A deeplink action passed in with the id can add the product to favorites
 * right after loading, and it changes the analytics screen names for the calculator and color
 * chart until one of them is opened. Commands open sub-pages, documents, sharing, a store locator
 * (in app or in a browser) and external links, logging an analytics event for most actions.
 */
using Quataza.Logic.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Diagnostic;
using Ikotools.Shared.Mvvm.Extensions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Refit;
using Refit.Insane.PowerPack.Data;
using Quataza.Interop.Coachmarks;
using Quataza.Interop.Products;
using Quataza.Interop.Services;
using Quataza.Interop.Synchronization;
using Quataza.Interop.User;
using Quataza.Interop.Webviews;
using Quataza.Models;
using Quataza.Models.Calculator;
using Quataza.Models.Constants;
using Quataza.Models.Enums;
using Quataza.Models.Firebase;
using Quataza.Models.Images;
using Quataza.Models.Synchronization;
using Quataza.Models.UseCases;
using Quataza.Models.User;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Calculator;
using Quataza.ViewModels.Coachmarks;
using Quataza.ViewModels.ProductPage;
using Quataza.ViewModels.StoreLocator;
using Quataza.ViewModels.Webviews;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Products
{
    /// <summary>
    /// Can be opened with a plain product id, or with an id plus a deeplink action taken from a
    /// link or scan.
    /// </summary>
    public class ProductViewModel : BaseViewModel, IMvxViewModel<string>, IMvxViewModel<(string id, DeeplinkAction deeplinkInfos)>
    {
        private readonly IProductLogic productLogic;
        private readonly IFavoriteLogic favoriteLogic;
        private readonly IProductNavigationProvider productNavigation;
        private readonly IServiceLogic serviceLogic;
        private readonly INotationLogic notationLogic;

        /// <summary>
        /// Set only by the Prepare overloads and read by Initialize and InitUseCases, so Prepare
        /// must run first.
        /// </summary>
        private string productId;
        private MvxAsyncCommand addToFavoriteCommand;
        private List<RelatedUserProductViewModel> relatedProductsViewModels;

        private ICommand goToColorPaletteCommand;
        private ICommand goToCalculatorCommand;
        private ICommand goToFullScreenColorCommand;
        private MvxAsyncCommand<UseCase> openUseCaseCommand;
        private MvxAsyncCommand openTutorialsCommand;
        private MvxAsyncCommand openDetailsCommand;
        private MvxAsyncCommand openThingsToConsiderCommand;
        private MvxAsyncCommand openStoreLocatorCommand;
        private MvxAsyncCommand openCustomButtonCommand;

        /// <summary>
        /// Caches the store locator visibility after its first read; null means it has not been
        /// computed yet.
        /// </summary>
        private bool? showStoreLocatorButton = null;
        /// <summary>
        /// True when the application country, upper-cased, appears in either the external or the
        /// in-app store locator region list. The result is cached, and it stays false if no
        /// configuration provider could be resolved on the first read.
        /// </summary>
        public bool ShowStoreLocatorButton
        {
            get
            {
                if (showStoreLocatorButton.HasValue)
                {
                    return showStoreLocatorButton.Value;
                }
                else
                {
                    if (Mvx.IoCProvider.TryResolve<IConfigurationProvider>(out IConfigurationProvider configurationProvider))
                    {
                        showStoreLocatorButton = configurationProvider.RegionsStoreLocatorExternal.Contains(SystemConstants.ApplicationCountry.ToUpperInvariant())
                            || configurationProvider.RegionsStoreLocatorInApp.Contains(SystemConstants.ApplicationCountry.ToUpperInvariant());
                        return showStoreLocatorButton.Value;
                    }
                    else
                    {
                        showStoreLocatorButton = false;
                        return showStoreLocatorButton.Value;
                    }
                }
            }
        }

        /// <summary>
        /// The Prepare overload writes this field directly, so no change notification is raised;
        /// the DeeplinkAction property is what raises one.
        /// </summary>
        private DeeplinkAction deeplinkAction = DeeplinkAction.None;

        private bool hasCustomButton = false;
        public bool HasCustomButton
        {
            get => hasCustomButton;
            set => SetProperty(ref hasCustomButton, value);
        }

        private UserProductViewModel product;
        /// <summary>
        /// Setting the product raises notifications only for the properties listed here; the other
        /// product-derived flags are raised at the end of Initialize.
        /// </summary>
        public UserProductViewModel Product
        {
            get => product;
            set
            {
                SetProperty(ref product, value);
                RaisePropertyChanged(() => AvailableColorsLabel);
                RaisePropertyChanged(() => HasColors);
                RaisePropertyChanged(() => CalculatorViewModel);
                RaisePropertyChanged(() => HasPackagings);
                RaisePropertyChanged(() => HasSurfaceApplication);
            }
        }

        /// <summary>
        /// A new command instance is built on every read of these three properties, unlike the
        /// lazily cached commands that follow.
        /// </summary>
        public ICommand OpenDocumentCommand => new MvxAsyncCommand<Document>(OpenDocumentCommandExecute);

        public ICommand OpenAllDocuments => new MvxAsyncCommand(OpenAllDocumentsExecute);

        public MvxAsyncCommand ShareProductCommand => new MvxAsyncCommand(ShareProductCommandExecute);

        public MvxAsyncCommand<UseCase> OpenUseCaseCommand => openUseCaseCommand ?? (openUseCaseCommand = new MvxAsyncCommand<UseCase>(OpenUseCaseCommandExecute));
        public MvxAsyncCommand OpenTutorialsCommand => openTutorialsCommand ?? (openTutorialsCommand = new MvxAsyncCommand(OpenTutorialsCommandExecute));
        public MvxAsyncCommand OpenDetailsCommand => openDetailsCommand ?? (openDetailsCommand = new MvxAsyncCommand(OpenDetailsCommandExecute));
        public MvxAsyncCommand OpenThingsToConsiderCommand => openThingsToConsiderCommand ?? (openThingsToConsiderCommand = new MvxAsyncCommand(OpenThingsToConsiderCommandExecute));

        public MvxAsyncCommand OpenStoreLocatorCommand => openStoreLocatorCommand ?? (openStoreLocatorCommand = new MvxAsyncCommand(OpenStoreLocatorCommandExecute));

        public MvxAsyncCommand OpenCustomButtonCommand => openCustomButtonCommand ?? (openCustomButtonCommand = new MvxAsyncCommand(OpenCustomButtonCommandExecute));


        private CalculatorViewModel calculatorViewModel;
        public CalculatorViewModel CalculatorViewModel
        {
            // Built lazily from the current product on first read, so a binding that reads it
            // before the product is loaded gets a calculator prepared with no product.
            get => calculatorViewModel ?? (calculatorViewModel = InitCalculator());
            set => SetProperty(ref calculatorViewModel, value);
        }

        public string AvailableColorsLabel
        {
            get
            {
                // Counts the color chart images, falling back to 0 when there are none. For
                // example, 12 images produce "12 " followed by the translated suffix.
                var res = Product?.Model.Colors?.ChartImages != null ? Product.Model.Colors.ChartImages.Count : 0;
                return $"{res} {TranslationProvider.GetString("productpage_colors_number")}";
            }
        }

        public bool HasColors => Product?.Model?.Colors?.ChartImages?.Any() == true;
        public bool HasCalculator => Product?.Model?.HasCalculator == true;
        public bool HasPackagings => Product?.Model?.Packagings?.Any() == true;
        public bool HasSurfaceApplication => !string.IsNullOrEmpty(Product?.Model?.Details);
        public bool HasVideo => !string.IsNullOrEmpty(Product?.Model?.TutorialYoutubeVideoId);
        public bool HasUseCases => useCases?.Count > 0;
        /// <summary>
        /// Equivalent to HasVideo || HasUseCases || HasThingsToConsider; any one of them is enough
        /// to show the application page.
        /// </summary>
        public bool ShowApplicationPage => !(!HasVideo && !HasUseCases) || HasThingsToConsider;
        public bool HasTutorial => Product?.Model?.Tutorials?.Tutorials?.Steps?.Count > 0;
        public string TutorialLabel => Product?.Model?.Tutorials?.Tutorials?.Name;
        public string TutorialImageUrl => Product?.Model?.Tutorials?.Image;
        public bool HasTutorialOrVideo => HasTutorial || HasVideo;
        public bool HasDocuments => Product?.Model?.Documents?.Count > 0;
        public string CustomButtonLabel => buttonConfig?.Text;

        /// <summary>
        /// True for a calculator without a store locator button (with or without a custom button),
        /// or when all three buttons are present. For example, calculator plus custom button only
        /// gives true here and also for CalculatorAndCustom.
        /// </summary>
        public bool ShowCalculatorLarge => !(!HasCalculator || ShowStoreLocatorButton) || CalculatorAndStoreLocAndCustom;
        public bool OnlyStoreLoc => !HasCalculator && ShowStoreLocatorButton && !HasCustomButton;
        public bool ShowCustomLarge => !HasCalculator && !ShowStoreLocatorButton && HasCustomButton;
        public bool CalculatorAndStoreLoc => HasCalculator && ShowStoreLocatorButton && !HasCustomButton;
        public bool CalculatorAndCustom => HasCalculator && !ShowStoreLocatorButton && HasCustomButton;
        /// <summary>
        /// True for store locator plus custom button with no calculator, or when all three buttons
        /// are present.
        /// </summary>
        public bool StoreLocAndCustom => !(HasCalculator || !ShowStoreLocatorButton || !HasCustomButton) || CalculatorAndStoreLocAndCustom;
        public bool CalculatorAndStoreLocAndCustom => HasCalculator && ShowStoreLocatorButton && HasCustomButton;
        /// <summary>
        /// Equivalent to HasCalculator || HasCustomButton || ShowStoreLocatorButton.
        /// </summary>
        public bool HasButton => !(!HasCalculator && !HasCustomButton) || ShowStoreLocatorButton;

        private string packagings;
        public string Packagings
        {
            get => packagings;
            set => SetProperty(ref packagings, value);
        }

        private bool hasDetails = false;
        public bool HasDetails
        {
            get => hasDetails;
            set => SetProperty(ref hasDetails, value);
        }

        private bool hasThingsToConsider = false;
        public bool HasThingsToConsider
        {
            get => hasThingsToConsider;
            set => SetProperty(ref hasThingsToConsider, value);
        }

        public ICommand GoToColorPaletteCommand => goToColorPaletteCommand ?? (goToColorPaletteCommand = new MvxAsyncCommand(GoToColorPaletteCommandExecute));

        public ICommand GoToFullScreenColorCommand => goToFullScreenColorCommand ?? (goToFullScreenColorCommand = new MvxAsyncCommand<ChartImage>(GoToFullScreenColorCommandExecute));

        public ICommand GoToCalculatorCommand => goToCalculatorCommand ?? (goToCalculatorCommand = new MvxAsyncCommand(GoToCalculatorCommandExecute));

        public MvxAsyncCommand AddToFavoriteCommand => addToFavoriteCommand ?? (addToFavoriteCommand = new MvxAsyncCommand(AddToFavoriteCommandExecute));

        private bool isRelatedProductsVisible = false;
        public bool IsRelatedProductsVisible
        {
            get => isRelatedProductsVisible;
            set => SetProperty(ref isRelatedProductsVisible, value);
        }

        public List<RelatedUserProductViewModel> RelatedProductsViewModels
        {
            get => relatedProductsViewModels;
            set => SetProperty(ref relatedProductsViewModels, value);
        }

        /// <summary>
        /// Holds the use cases that list this product; null until InitUseCases gets a successful
        /// response.
        /// </summary>
        private List<UseCase> useCases;
        public DeeplinkAction DeeplinkAction
        {
            get => deeplinkAction;
            set => SetProperty(ref deeplinkAction, value);
        }

        public List<UseCase> UsesCases
        {
            get => useCases;
            set
            {
                // The setter also refreshes HasUseCases and ShowApplicationPage because both are
                // computed from this list.
                SetProperty(ref useCases, value);
                RaisePropertyChanged(() => HasUseCases);
                RaisePropertyChanged(() => ShowApplicationPage);
            }
        }

        private string thingsLabel;
        public string ThingsLabel
        {
            get => thingsLabel;
            set => SetProperty(ref thingsLabel, value);
        }

        /// <summary>
        /// The container constructor marks the page busy right away so the view shows loading until
        /// Initialize clears the flag.
        /// </summary>
        public ProductViewModel(
            IMvxNavigationService navigationService,
            IProductLogic productLogic,
            IFavoriteLogic favoriteLogic,
            IProductNavigationProvider productNavigation,
            IServiceLogic serviceLogic,
            INotationLogic notationLogic) : base(navigationService)
        {
            this.productLogic = productLogic;
            this.favoriteLogic = favoriteLogic;
            this.productNavigation = productNavigation;
            this.serviceLogic = serviceLogic;
            this.notationLogic = notationLogic;

            IsBusy = true;
        }

        /// <summary>
        /// Parameterless path: each dependency is resolved from the container, and TryResolve
        /// leaves it null if no registration exists.
        /// </summary>
        public ProductViewModel()
        {
            Mvx.IoCProvider.TryResolve(out productLogic);
            Mvx.IoCProvider.TryResolve(out favoriteLogic);
            Mvx.IoCProvider.TryResolve(out productNavigation);
            Mvx.IoCProvider.TryResolve(out serviceLogic);
            Mvx.IoCProvider.TryResolve(out notationLogic);
        }

        public void Prepare(string pid) => productId = pid;

        /// <summary>
        /// Used for deeplinks; the action is later acted on in ExecuteDeeplinkAction and read by
        /// the calculator and color commands.
        /// </summary>
        public void Prepare((string id, DeeplinkAction deeplinkInfos) deeplinkInfos)
        {
            productId = deeplinkInfos.id;
            deeplinkAction = deeplinkInfos.deeplinkInfos;
        }

        /// <summary>
        /// MvvmCross calls this after Prepare. Failures while loading are caught and logged, so the
        /// steps after the finally block still run, and a missing product then leads to an alert
        /// and closing the page.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();

            IsBusy = true;
            Debug.WriteLine("ProductViewModel Initialize");

            try
            {
                // A null result, or one whose model is null, falls through to the throw below,
                // which ends loading early without rethrowing.
                var uProduct = await productLogic.GetUserProduct(productId);
                Product = uProduct?.ToViewModel<UserProduct, UserProductViewModel>();

                if (Product?.Model == null)
                {
                    throw new Exception("No product found with id " + productId);
                }

                Debug.WriteLine("ProductViewModel " + Product?.Model?.Name + " " + Product?.Model?.Id + " ");

                // Each loading step needs Product.Model, which the check above guarantees is
                // non-null here.
                await LoadRelatedProductsViewModels();
                ConfigureDetailsAndThingsToConsider();
                InitPackagings();

                // Rebuilds the calculator from the now-loaded product when the existing instance,
                // possibly created earlier by the lazy getter, has no configuration.
                if (Product.Model.HasCalculator && CalculatorViewModel?.CalculatorConfiguration == null)
                {
                    CalculatorViewModel = InitCalculator();
                    await this.RaisePropertyChanged(() => CalculatorViewModel);
                }

                await InitUseCases();

                // The custom button is shown only when the configuration provider resolves and
                // supplies a button config; its text and URL come from buttonConfig.
                if (Mvx.IoCProvider.TryResolve(out IConfigurationProvider configurationProvider))
                {
                    HasCustomButton = configurationProvider.CustomButtonConfig != null;
                    buttonConfig = configurationProvider.CustomButtonConfig;
                    RaisePropertyChanged(() => CustomButtonLabel);
                }

                RaisePropertyChanged(() => HasVideo);
                RaisePropertyChanged(() => HasTutorial);
                RaisePropertyChanged(() => HasTutorialOrVideo);
                RaisePropertyChanged(() => HasDocuments);
                RaisePropertyChanged(() => TutorialImageUrl);
                RaisePropertyChanged(() => TutorialLabel);

                // These layout flags depend on HasCustomButton and ShowStoreLocatorButton, so they
                // are raised only after the custom button state above is known.
                RaisePropertyChanged(() => ShowCalculatorLarge);
                RaisePropertyChanged(() => OnlyStoreLoc);
                RaisePropertyChanged(() => ShowCustomLarge);
                RaisePropertyChanged(() => CalculatorAndStoreLoc);
                RaisePropertyChanged(() => CalculatorAndCustom);
                RaisePropertyChanged(() => StoreLocAndCustom);
                RaisePropertyChanged(() => CalculatorAndStoreLocAndCustom);
                RaisePropertyChanged(() => HasButton);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }
            finally
            {
                IsBusy = false;
            }

            // Runs whether or not the product was found, and before the deeplink action, which
            // itself does nothing without a product.
            await notationLogic?.AddProductSeenOccurrence();
            await ExecuteDeeplinkAction();
            IsBusy = false;

            // A null model here means loading failed. The alert is awaited and the page then
            // closes itself through CloseViewModelCommand inside a background task.
            if (Product?.Model == null)
            {
                await Task.Run(async () =>
                {
                    await UserDialogs.Instance.AlertAsync(TranslationProvider.GetString("product_error_bad_id"));
                    await Task.Delay(10);
                    Debug.WriteLine("ProductViewModel Initialize will close");
                    await CloseViewModelCommand.ExecuteAsync();
                    Debug.WriteLine("ProductViewModel Initialize closing");
                    return;
                });
                return;
            }
        }

        /// <summary>
        /// Picks the tracked page name by whether the product is a system page; with no product
        /// loaded, PageNameToTrack is left as it was.
        /// </summary>
        public override void ViewAppeared()
        {
            if (Product?.Model != null && !Product.Model.IsSystem)
            {
                PageNameToTrack = "Product page {product name} detail tab"
                .Replace("{product name}", Product?.Model?.Name);
            }
            else if (Product?.Model != null && Product.Model.IsSystem)
            {
                PageNameToTrack = "System page system {product name}"
                .Replace("{product name}", Product?.Model?.Name);
            }

            // Called without awaiting, so the coachmark check runs alongside the base
            // ViewAppeared.
            ShowCoachmarkIfNeeded();
            base.ViewAppeared();
        }

        /// <summary>
        /// ShouldShowAndSaveCoachmark both decides and records the showing, so the product
        /// coachmark is shown only when that call returns true.
        /// </summary>
        public async Task ShowCoachmarkIfNeeded()
        {
            if (Mvx.IoCProvider.TryResolve(out ICoachmarksLogic coachmarksLogic))
            {
                var shouldShow = await coachmarksLogic.ShouldShowAndSaveCoachmark(Quataza.Models.Enums.CoachmarkType.Product);
                if (shouldShow)
                {
                    await NavigationService.Navigate<CoachmarkProductViewModel>(null, CancellationToken.None);
                }
            }
        }

        /// <summary>
        /// Expects Product and its Model to be set. System products are not tracked at all;
        /// otherwise the tab name is chosen by the details flag.
        /// </summary>
        public void TrackDetailsApplicationDisplay(bool details)
        {
            if (!Product.Model.IsSystem)
            {
                string pageToTrackName = null;
                if (details)
                {
                    pageToTrackName = "Product page {product name} detail tab"
                    .Replace("{product name}", Product?.Model?.Name);
                }
                else
                {
                    pageToTrackName = "Product page {product name} application tab"
                    .Replace("{product name}", Product?.Model?.Name);

                }

                AnalyticsHandler.LogOpenScreenEvents(pageToTrackName);
            }
        }

        /// <summary>
        /// Both popups stay silent when no product is loaded, so they only explain a missing
        /// feature for a real product.
        /// </summary>
        public async Task ShowNoCalculatorPopup()
        {
            if (Product?.Model == null)
            {
                return;
            }

            await UserDialogs.Instance.AlertAsync(TranslationProvider.GetString("product_no_calculator"));
        }

        public async Task ShowNoColorsPopup()
        {
            if (Product?.Model == null)
            {
                return;
            }

            await UserDialogs.Instance.AlertAsync(TranslationProvider.GetString("product_no_colors"));
        }

        /// <summary>
        /// Only AddToFavorite is handled here; the Calculator and Colors actions are read later,
        /// when their commands run.
        /// </summary>
        private async Task ExecuteDeeplinkAction()
        {
            if (deeplinkAction == DeeplinkAction.AddToFavorite && Product?.Model != null)
            {
                await AddToFavoriteCommand.ExecuteAsync();
            }
        }

        /// <summary>
        /// Fetches each suggested product one at a time and skips ids that return nothing, so the
        /// related list can be shorter than the suggestion list. The loop variable shadows the
        /// productId field.
        /// </summary>
        private async Task LoadRelatedProductsViewModels()
        {
            if (Product?.Model?.ProductSuggestions != null)
            {
                var uProducts = new List<UserProduct>();

                foreach (var productId in Product.Model.ProductSuggestions)
                {
                    var uProduct = await productLogic.GetUserProduct(productId);
                    if (uProduct == null) {
                        Debug.WriteLine($"ProductVM : [ERROR] Unable to get related product with productid {productId}");
                        continue;
                    }
                    uProducts.Add(uProduct);
                }

                RelatedProductsViewModels = uProducts.ToViewModels<UserProduct, RelatedUserProductViewModel>();
                // System products never show related products, whatever the list holds.
                IsRelatedProductsVisible = Product.Model.IsSystem ? false : RelatedProductsViewModels?.Count > 0;
                System.Console.WriteLine($"LoadRelatedProductsViewModels {IsRelatedProductsVisible}");
            }
        }

        /// <summary>
        /// With a calculator, opens it with the product and the current calculator configuration;
        /// otherwise explains that there is none.
        /// </summary>
        private async Task GoToCalculatorCommandExecute()
        {
            if (HasCalculator)
            {
                // A Calculator deeplink logs the scan variant of the screen name instead of the
                // CTA event.
                if (DeeplinkAction == DeeplinkAction.Calculator)
                {
                    AnalyticsHandler.LogOpenScreenEvents("Product calculator from scan");

                }
                else
                {
                    AnalyticsHandler.LogCTAEvent("open calculator");
                    AnalyticsHandler.LogOpenScreenEvents("Product calculator");
                }

                await NavigationService.Navigate<(UserProduct, CalculatorConfiguration)>(typeof(CalculatorViewModel), (Product?.Model, CalculatorViewModel?.CalculatorConfiguration));
                // Cleared after navigation so that later openings are logged as ordinary user
                // actions rather than as the scan flow.
                DeeplinkAction = DeeplinkAction.None;
            }
            else
            {
                await ShowNoCalculatorPopup();
            }
        }

        /// <summary>
        /// Same pattern as the calculator command: the Colors deeplink picks the scan screen name,
        /// and the action is cleared after navigating to the palette.
        /// </summary>
        private async Task GoToColorPaletteCommandExecute()
        {
            if (HasColors)
            {
                if (DeeplinkAction == DeeplinkAction.Colors)
                {
                    AnalyticsHandler.LogOpenScreenEvents("Product colocard list from scan ");
                }
                else
                {
                    AnalyticsHandler.LogCTAEvent("open colorcard");
                    AnalyticsHandler.LogOpenScreenEvents("Product colocard list");
                }
                await NavigationService.Navigate<ColorPalette>(typeof(ColorPaletteViewModel), (Product?.Model?.Colors));
                DeeplinkAction = DeeplinkAction.None;
            }
            else
            {
                await ShowNoColorsPopup();
            }
            AnalyticsHandler.LogOpenScreenEvents("Product colocard list from scan ");
            AnalyticsHandler.LogOpenScreenEvents("Product colocard list");
        }

        private async Task GoToFullScreenColorCommandExecute(ChartImage chartImage)
        {
            await NavigationService.Navigate<ChartImage>(typeof(FullScreenChartImageViewModel), chartImage);
        }

        /// <summary>
        /// Toggles the favorite state from the current IsFavorite flag, then reads the stored state
        /// back from favoriteLogic instead of flipping the flag locally.
        /// </summary>
        private async Task AddToFavoriteCommandExecute()
        {
            if (!Product.IsFavorite)
            {
                AnalyticsHandler.LogCTAEvent(
                    "Add to favorite {product name}"
                    .Replace("{product name}", Product.Model?.Name));
                await favoriteLogic.AddProductToFavorite(Product.Model.Id);
            }
            else
            {
                AnalyticsHandler.LogCTAEvent(
                    "Delete from favorite {product name}"
                    .Replace("{product name}", Product.Model?.Name));
                await favoriteLogic.RemoveFromFavorite(Product.Model.Id);
            }
            Product.IsFavorite = await favoriteLogic.IsProductFavorite(Product.Model.Id);
            // Raised by name on this view model, while IsFavorite itself is set on the Product
            // wrapper.
            await this.RaisePropertyChanged("IsFavorite");
        }

        /// <summary>
        /// Reads the product field directly and prepares the calculator with that model and a null
        /// configuration.
        /// </summary>
        private CalculatorViewModel InitCalculator()
        {
            Debug.WriteLine("ProductVM : InitCalculator() with productid " + product?.Model?.Id);
            var calculatorViewModel = new CalculatorViewModel(NavigationService, null);
            calculatorViewModel?.Prepare((product?.Model, null));
            return calculatorViewModel;
        }

        private async Task OpenDocumentCommandExecute(Document doc)
        {
            AnalyticsHandler.LogCTAEvent("View technical sheet");
            // On Android an in-app browser handler is tried first, and the system browser is used
            // only when it reports it could not open the URL; other platforms go straight to the
            // system browser.
            if (DeviceInfo.Platform == DevicePlatform.Android && Mvx.IoCProvider.TryResolve(out IInAppBrowserHandler browserHandler))
            {
                if (!browserHandler.OpenBrowser(doc.Url))
                {
                    await Browser.OpenAsync(doc.Url, BrowserLaunchMode.SystemPreferred);
                }
                return;
            }
            await Browser.OpenAsync(doc.Url, BrowserLaunchMode.SystemPreferred);
        }

        /// <summary>
        /// The translated share_content template receives the product sharing link as its format
        /// argument.
        /// </summary>
        private async Task ShareProductCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("Share product");
            var request = new ShareTextRequest()
            {
                Text = string.Format(TranslationProvider.GetString("share_content"), product?.Model?.SharingLink),
                Title = TranslationProvider.GetString("share_title"),
                Subject = TranslationProvider.GetString("share_title")
            };
            await Share.RequestAsync(request);
        }

        private Task OpenAllDocumentsExecute()
        {
            AnalyticsHandler.LogCTAEvent("View all documentation");
            // Passes the whole product wrapper so the documents page can list every document.
            return NavigationService.Navigate<UserProductViewModel>(typeof(AllDocumentsViewModel), Product);
        }

        /// <summary>
        /// Builds a dedicated HttpClient for this call, disposed when the method returns, and
        /// creates a Refit client for the use case service on it.
        /// </summary>
        private async Task InitUseCases()
        {
            using var httpClient = new HttpClient(new HttpDiagnosticsHandler())
            {
                BaseAddress = new Uri(SystemConstants.QuatazaUrl)
            };

            var api = RestService.For<IUseCasesService>(httpClient, ServiceHelpers.RefitSettings);
            var response = await serviceLogic.MakeRequest<IUseCasesService, List<UseCase>>(
                service => api.GetUseCases("YOUR_USE_CASES_TOKEN"));

            // On failure UsesCases stays as it was; on success only use cases whose product list
            // contains this productId are kept. A null result list gives null, so HasUseCases is
            // false.
            if (response.IsSuccess)
            {
                UsesCases = response.Results?.Where(w => w.Products?.Contains(productId) ?? false)?.ToList();
            }
        }

        private async Task OpenUseCaseCommandExecute(UseCase useCase)
        {
            AnalyticsHandler.LogCTAEvent($"View use case {useCase.Name}");
            // The use case sharing link gets the mobile parameter added before it is opened in the
            // browser.
            var url = SystemConstants.AddMobileParam(useCase?.SharingLink);
            await Browser.OpenAsync(url);
        }

        private async Task OpenTutorialsCommandExecute()
        {
            // Navigates only when a tutorial with steps is present; otherwise the command does
            // nothing.
            if (Product.Model.Tutorials != null && Product.Model.Tutorials.Tutorials?.Steps != null)
            {
                AnalyticsHandler.LogCTAEvent("View tutorial");
                await NavigationService.Navigate<TutorialsViewModel, TutorialsContainer>(Product.Model.Tutorials);
            }
        }

        /// <summary>
        /// Both the details and the things-to-consider pages receive the full product model and
        /// open only when product information exists.
        /// </summary>
        private async Task OpenDetailsCommandExecute()
        {
            if (Product.Model.ProductInformation != null)
            {
                AnalyticsHandler.LogCTAEvent("View product information");
                await NavigationService.Navigate<ProductDetailsViewModel, UserProduct>(Product.Model);
            }
        }

        private async Task OpenThingsToConsiderCommandExecute()
        {
            if (Product.Model.ProductInformation != null)
            {
                AnalyticsHandler.LogCTAEvent("View things to consider");
                await NavigationService.Navigate<ThingsToConsiderViewModel, UserProduct>(Product.Model);
            }
        }

        /// <summary>
        /// Joins the packaging names with ", " and then removes the trailing separator. For
        /// example, ["1L", "5L"] builds "1L, 5L, " and ends as "1L, 5L". The Any check means the
        /// string always has at least two characters to remove.
        /// </summary>
        private void InitPackagings()
        {
            if (Product?.Model?.Packagings?.Any() == true)
            {
                string pkgs = string.Empty;
                foreach (var pkg in Product?.Model?.Packagings)
                {
                    pkgs += pkg + ", ";
                }
                Packagings = pkgs.Remove(pkgs.Length - 2, 2);
            }
        }

        /// <summary>
        /// Needs Product.Model to be loaded. Non-null Details or an about_this_product or
        /// product_features_and_benefits entry turns on HasDetails.
        /// </summary>
        private void ConfigureDetailsAndThingsToConsider()
        {
            var product = Product.Model;

            if (product.Details != null)
            {
                HasDetails = true;
            }

            if (product.ProductInformation == null)
            {
                return;
            }

            foreach (var infos in product.ProductInformation)
            {
                // Only the first product_constraints entry sets the label, because
                // HasThingsToConsider blocks any later match.
                if (!HasThingsToConsider)
                {
                    if (string.Equals("product_constraints", infos.Type))
                    {
                        ThingsLabel = infos.Name;
                        HasThingsToConsider = true;
                    }
                }

                if (!HasDetails)
                {
                    if (string.Equals("about_this_product", infos.Type))
                    {
                        HasDetails = true;
                    }

                    if (string.Equals("product_features_and_benefits", infos.Type))
                    {
                        HasDetails = true;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing without a configuration provider. Regions in the external list open a web
        /// store locator; any other region uses the in-app store locator page.
        /// </summary>
        private async Task OpenStoreLocatorCommandExecute()
        {
            if (!Mvx.IoCProvider.TryResolve(out IConfigurationProvider config)) return;

            AnalyticsHandler.LogCTAEvent("View store locator");

            var upperRegion = SystemConstants.ApplicationCountry.ToUpperInvariant();
            bool isInWebview = config.RegionsStoreLocatorExternal.Contains(upperRegion);

            if (isInWebview)
            {
                await OpenWebviewStoreLocator(upperRegion);
                return;
            }

            await NavigationService.Navigate<StoreLocatorViewModel>();
        }

        private async Task OpenWebviewStoreLocator(string region)
        {
            string upperLanguage = SystemConstants.ApplicationLanguage.ToUpperInvariant();
            string url = SystemConstants.WebviewStoreLocatorUrlFromRegionLanguage(region, upperLanguage);

            // With no URL for the region and language pair, nothing is opened.
            if (string.IsNullOrEmpty(url)) return;

            url = SystemConstants.AddMobileParam(url);

            await Browser.OpenAsync(url);
        }

        /// <summary>
        /// Filled in by Initialize from the configuration provider; it supplies both the button
        /// label and the URL opened below.
        /// </summary>
        private CustomButtonConfig buttonConfig;
        private async Task OpenCustomButtonCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("View quataza dispo");
            var url = SystemConstants.AddMobileParam(buttonConfig?.Url);
            await Browser.OpenAsync(url);
        }
    }
}
