/*
 * Base for pages with a search bar. It holds the typed text and derives from it which of the left,
 * right and clear buttons are visible. It exposes lazily created commands for each button, the
 * overlay and the search action. The Execute methods are virtual hooks that mostly just write a
 * debug line or do nothing, so subclasses override them to give the buttons behaviour. The overlay
 * command opens the search page.
 */
using System.Diagnostics;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Quataza.Interop.Products;
using Quataza.Interop.Services;
using Quataza.Interop.Synchronization;
using Quataza.Models.Synchronization;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Products;
using Quataza.ViewModels.ProductSection;

namespace Quataza.ViewModels.Search
{
    public abstract class SearchBarViewModel : SearchViewModel
    {
        private bool hasLeftButtonEnabled = true;
        private bool hasRightButtonEnabled;
        private bool searchBarOnClickNavigationEnabled;
        private bool autoShowKeyboard;
        private string inputText;

        private MvxCommand overlayButtonCommand;
        private MvxCommand leftButtonCommand;
        private MvxCommand rightButtonCommand;
        private MvxCommand clearButtonCommand;
        private MvxAsyncCommand searchCommand;

        /// <summary>
        /// Setting this flag announces LeftButtonVisible rather than itself, because views bind to
        /// the derived property.
        /// </summary>
        protected bool HasLeftButtonEnabled
        {
            get => hasLeftButtonEnabled;
            set
            {
                hasLeftButtonEnabled = value;
                this.RaisePropertyChanged(() => LeftButtonVisible);
            }
        }

        protected bool HasRightButtonEnabled
        {
            get => hasRightButtonEnabled;
            set
            {
                hasRightButtonEnabled = value;
                this.RaisePropertyChanged(() => RightButtonVisible);
            }
        }

        public bool SearchBarOnClickNavigationEnabled { get => searchBarOnClickNavigationEnabled; set => SetProperty(ref searchBarOnClickNavigationEnabled, value); }
        public bool InvertSearchBarOnClickNavigationEnabled => !SearchBarOnClickNavigationEnabled;

        public bool AutoShowKeyboard { get => autoShowKeyboard; set => SetProperty(ref autoShowKeyboard, value); }

        public bool LeftButtonVisible => HasLeftButtonEnabled;

        /// <summary>
        /// The right button shows only when the box is empty, and the clear button only when it is
        /// not, so the two are never visible together. Example: text "ab" gives clear visible and
        /// right hidden.
        /// </summary>
        public bool RightButtonVisible => string.IsNullOrEmpty(InputText) && HasRightButtonEnabled;

        public bool ClearButtonVisible => !string.IsNullOrEmpty(InputText);

        public string InputText
        {
            get => inputText;
            set
            {
                // Both visibility properties depend on the text, so they are re-announced on every
                // set.
                SetProperty(ref inputText, value);
                this.RaisePropertyChanged(() => ClearButtonVisible);
                this.RaisePropertyChanged(() => RightButtonVisible);
            }
        }

        /// <summary>
        /// Each command is created on first read and cached in its field, so repeated bindings
        /// share one instance.
        /// </summary>
        public MvxCommand OverlayButtonCommand => overlayButtonCommand ?? (overlayButtonCommand = new MvxCommand(OverlayButtonCommandExecute));
        public MvxCommand LeftButtonCommand => leftButtonCommand ?? (leftButtonCommand = new MvxCommand(LeftButtonCommandExecute));
        public MvxCommand RightButtonCommand => rightButtonCommand ?? (rightButtonCommand = new MvxCommand(RightButtonCommandExecute));
        public MvxCommand ClearButtonCommand => clearButtonCommand ?? (clearButtonCommand = new MvxCommand(ClearButtonCommandExecute));
        public MvxAsyncCommand SearchCommand => searchCommand ?? (searchCommand = new MvxAsyncCommand(SearchCommandExecute));

        protected SearchBarViewModel(IMvxNavigationService navigationService, IServiceLogic serviceLogic, IProductNavigationProvider productNavigationProvider, IProductSynchronizer productSynchronizer, IProductLogic productLogic, IMvxMessenger messenger)
            : base(navigationService, serviceLogic, productNavigationProvider, productSynchronizer, productLogic, messenger)
        {
        }

        public override Task Initialize()
        {
            return base.Initialize();
        }

        protected virtual void LeftButtonCommandExecute()
        {
            Debug.WriteLine("LeftButtonCommandExecute");
        }

        protected virtual void RightButtonCommandExecute()
        {
            Debug.WriteLine("RightButtonCommandExecute");
        }

        protected virtual void ClearButtonCommandExecute()
        {
            // Clearing through the InputText setter also refreshes the clear and right button
            // visibility.
            InputText = string.Empty;
        }

        protected virtual void OverlayButtonCommandExecute()
        {
            Debug.WriteLine("OverlayButtonCommandExecute");
            NavigationService.Navigate<SearchPageViewModel>();
        }

        /// <summary>
        /// By default a search does nothing and completes at once; SearchPageViewModel overrides
        /// this.
        /// </summary>
        protected virtual Task SearchCommandExecute()
        {
            return Task.CompletedTask;
        }
    }
}
