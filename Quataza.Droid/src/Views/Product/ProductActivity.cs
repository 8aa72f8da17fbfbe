/*
 * Product detail screen that shows document buttons, a colour-card sheet, a calculator sheet and
 * an optional tutorial video for the product view model. OnCreate binds Cheeseknife fields, fills
 * documents and prepares both bottom sheets hidden; OnStart, or a later Product change, runs
 * HandleDeeplink to open the sheet, tutorials or documents asked for by DeeplinkAction. A
 * messenger subscription lets the calculator request a scroll to the bottom, and the YouTube
 * player fragment is created when HasVideo is set or changes. Back closes open sheets before
 * leaving the screen.
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using AndroidX.Core.Widget;
using CheeseBind;
using Google.Android.Material.BottomSheet;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using Quataza.ViewModels.Camera;
using Quataza.ViewModels.Products;
using Quataza.Droid.Views.Customs;
using Quataza.Models.Enums;
using Quataza.Models.Messages;
using Quataza.Interop.Analytics;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Binding.BindingContext;
using Xamarin.Essentials;
using YouTube.Player;
using System.Linq;
using Views.Base;

namespace Quataza.Droid.Views.Product
{
    [Activity(Label = "", Icon = "@mipmap/icon", Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class ProductActivity : BaseActivity<ProductViewModel>,
        IYouTubePlayerOnInitializedListener,
        IYouTubePlayerPlayerStateChangeListener
    {
        private const string AndroidDeveloperKey = "YOUR_YOUTUBE_API_KEY";
        
        /// <summary>
        /// MvvmCross messenger subscriptions last only while their token is referenced, so the
        /// token is kept in this field.
        /// </summary>
        private MvxSubscriptionToken subscriptionScrollToBottom;
        private Typeface quatazaTypeFace;

        [BindView(Resource.Id.documents_container)]
        private LinearLayout documentsContainer;

        [BindView(Resource.Id.colors_list)]
        private MvxRecyclerView colorsList;
        
        [BindView(Resource.Id.bottom_sheet_backgroud_color)]
        private View bottomSheetBackgroundColor;

        [BindView(Resource.Id.bottom_sheet_backgroud_calculator)]
        private View bottomSheetBackgroundCalculator;

        [BindView(Resource.Id.areaField)] 
        private TextView areaField;
        
        [BindView(Resource.Id.mainScrollView)]
        private ScrollView mainScrollView;
        
        [BindView(Resource.Id.youtube_scrollview)]
        private HorizontalScrollView tutorialScrollView;
        
        [BindView(Resource.Id.youtube_scrollview)]
        private HorizontalScrollView productVideoCardview;

        /// <summary>
        /// Created in OnCreate; every later handler that opens, hides or reads a sheet state uses
        /// these fields.
        /// </summary>
        BottomSheetBehavior  colorBottomSheetBehavior;

        BottomSheetBehavior  calculatorBottomSheetBehavior;

        protected override int LayoutId => Resource.Layout.activity_product;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            SubscribeToPropertyChanged();
            // Fields must be bound before TryUpdateDocuments and the sheet setup below, which use
            // documentsContainer, the dim backgrounds and areaField.
            Cheeseknife.Bind(this);

            TryUpdateDocuments(ViewModel);
            // Both sheets are set up before OnStart, where HandleDeeplink may open one of them.
            SetupColorsBottomSheet();
            SetupCalculatorBottomSheet();
            quatazaTypeFace = ResourcesCompat.GetFont(this, Quataza.Resource.Font.weberregular);

            // When HasVideo is false here, the player is created later by a HasVideo property
            // change.
            if (ViewModel?.HasVideo ?? false)
            {
                InitYoutubePlayer();
            }
        }

        public override Android.Views.View OnCreateView(string name, Android.Content.Context context, Android.Util.IAttributeSet attrs)
        {
            // Called for each view the layout inflater creates; once the calculator behavior
            // exists it is given a callback built from the sheet, its dim background, the area
            // field's window token and this activity, replacing the callback set on the previous
            // call.
            var view =  base.OnCreateView(name, context, attrs);
            
            if (calculatorBottomSheetBehavior != null)
            {
                calculatorBottomSheetBehavior.SetBottomSheetCallback(new BottomSheetCallback(calculatorBottomSheetBehavior,bottomSheetBackgroundCalculator,areaField?.WindowToken,this));
            }
            
            return view;
        }
        
        protected override void OnStart()
        {
            base.OnStart();
            
            // The deep link is handled here only when the product is already loaded; otherwise the
            // Product property change handles it.
            if (ViewModel?.Product?.Model != null)
            {
                HandleDeeplink();
            }
        }

        protected override void OnDestroy()
        {
            // The messenger subscription is made only in OnCreate, so it is released at destroy.
            subscriptionScrollToBottom?.Dispose();
            base.OnDestroy();
        }

        protected override void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(sender, e);
            
            // A Product change refreshes documents first, so the documents deep link scrolls over
            // the new buttons.
            if (e.PropertyName == nameof(ViewModel.Product))
            {
                if (ViewModel?.Product?.Model == null)
                {
                    return;
                }
                
                TryUpdateDocuments(ViewModel);
                HandleDeeplink();    
            }
            else if (e.PropertyName == nameof(ViewModel.HasVideo))
            {
                InitYoutubePlayer();
            }
        }

        /// <summary>
        /// Picks the action from DeeplinkAction: calculator or colour cards open their sheet when
        /// the product has them and otherwise show a popup, tutorials run the open-tutorials
        /// command, and documents scroll the screen down.
        /// </summary>
        private void HandleDeeplink()
        {
            // StateExpanded opens the sheet and StateHidden hides it; the dim background is shown
            // by hand because no slide callback runs for a set state.
            if (ViewModel?.DeeplinkAction == DeeplinkAction.ProductCalculator)
            {
                if (ViewModel?.HasCalculator ?? false)
                {
                    calculatorBottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;
                    bottomSheetBackgroundCalculator.Alpha = 1;
                    ViewModel?.AnalyticsHandler?.LogOpenScreenEvents("Product calculator from scan");
                }
                else
                {
                    ViewModel?.ShowNoCalculatorPopup();
                }
            }
            else if (ViewModel?.DeeplinkAction == DeeplinkAction.ProductColorCards)
            {
                if (ViewModel?.HasColors ?? false)
                {
                    colorBottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;
                    bottomSheetBackgroundColor.Alpha = 1;
                    ViewModel?.AnalyticsHandler?.LogOpenScreenEvents("Product colocard list from scan ");
                }
                else
                {
                    ViewModel?.ShowNoColorsPopup();
                }
            }
            else if (ViewModel?.DeeplinkAction == DeeplinkAction.ProductTutorial)
            {
                ViewModel?.OpenTutorialsCommand.Execute();
            }
            else if (ViewModel?.DeeplinkAction == DeeplinkAction.Documents)
            {
                // After 1500 ms on the UI thread, the tutorial row is scrolled fully right when
                // there is a tutorial, then the main scroll view scrolls to its end.
                MainThread.InvokeOnMainThreadAsync(() => {
                   mainScrollView.PostDelayed(() =>
                {
                    if (ViewModel.HasTutorial)
                    {
                        tutorialScrollView.FullScroll(FocusSearchDirection.Right);
                    }
                    mainScrollView.FullScroll(FocusSearchDirection.Down);
                }, 1500);
                });
            }
        }

        /// <summary>
        /// Rebuilds the documents container: existing buttons are removed, at most two document
        /// buttons are added, and when there are more, an extra button shows how many remain and
        /// opens all documents. All click bindings share one binding set applied at the end.
        /// </summary>
        private void TryUpdateDocuments(ProductViewModel vm)
        {
            if (vm?.Product?.Model?.Documents == null)
            {
                return;
            }

            documentsContainer.RemoveAllViews();
            var storedDocsCount = 0;
            var set = this.CreateBindingSet<ProductActivity, ProductViewModel>();
            foreach (var doc in vm?.Product?.Model?.Documents)
            {
                documentsContainer.AddView(CreateDocumentButton(false, set, doc));

                // The counter is checked after adding, so the first two documents get buttons:
                // count 0 adds and becomes 1, then the second adds and breaks.
                if (storedDocsCount == 1)
                {
                    break;
                }
                storedDocsCount++;
            }
            
            if (vm != null)
            {
                const int maxItems = 2;
                // Example: 5 documents give two document buttons plus one whose text is formatted
                // with 5 - 2 = 3.
                if (vm.Product?.Model?.Documents?.Count > maxItems)
                {
                    var docbtn = CreateLargeButton(false, null,
                        string.Format(ViewModel.TranslationProvider.GetString("product_all_documents"),
                            vm?.Product?.Model?.Documents?.Count - maxItems), Quataza.Resource.Layout.product_doc_button_all, true);
                    set.Bind(docbtn).For("Click").To(docVm => docVm.OpenAllDocuments);
                    documentsContainer.AddView(docbtn);
                }
            }
            
            // Applying once activates the click bindings created for every button above.
            set.Apply();
        }

        private Android.Views.View CreateDocumentButton(bool isYellow, MvvmCross.Binding.BindingContext.MvxFluentBindingDescriptionSet<ProductActivity, ProductViewModel> set, Quataza.Models.Synchronization.Document document)
        {
            // The label is the URL's file name with underscores as spaces and .pdf removed, so
            // .../Safety_Data_Sheet.pdf becomes Safety Data Sheet.
            var label = document?.Url?.Split('/')?.Last()?.Replace("_", " ")?.Replace(".pdf", string.Empty);
            // The document type goes in the upper label and the derived name in the description
            // line.
            var view = CreateLargeButton(isYellow, document.Type ,label, null);
            // The click runs OpenDocumentCommand with this document as its parameter.
            set.Bind(view).For("Click").To(docVm => docVm.OpenDocumentCommand).CommandParameter(document);
            return view;
        }

        /// <summary>
        /// Inflates a document button, fills its label and description, and sets full width with
        /// small margins so it stacks in the linear container.
        /// </summary>
        private Android.Views.View CreateLargeButton(bool isYellow, string label, string sub, int? layoutId, bool oneLine = false)
        {   
            var button = this.LayoutInflater.Inflate(Quataza.Resource.Layout.product_doc_button, null);
            TextView buttonLabel = button.FindViewById<TextView>(Quataza.Resource.Id.doc_name);
            TextView buttonSub = button.FindViewById<TextView>(Quataza.Resource.Id.button_description);
            buttonLabel.Text = label;
            buttonSub.Text = sub;
            // The one-line form hides both the label and the description, showing the text in the
            // small name view with the clipboard icon instead.
            if (oneLine)
            {
                buttonSub.TextSize = 14;
                buttonLabel.Visibility = ViewStates.Gone;
                button.FindViewById<ImageView>(Quataza.Resource.Id.icon).SetImageResource(Quataza.Resource.Mipmap.clipboard);
                TextView smallDoc = button.FindViewById<TextView>(Quataza.Resource.Id.doc_name_small);
                smallDoc.Visibility = ViewStates.Visible;
                smallDoc.Text = sub;
                buttonLabel.Visibility = ViewStates.Gone;
                buttonSub.Visibility = ViewStates.Gone;
            }
            // Layout params are set by hand because the button was inflated without a parent.
            button.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            (button.LayoutParameters as LinearLayout.LayoutParams).SetMargins(4,8,4,8);
            return button;
        }

        public void OnInitializationFailure(IYouTubePlayerProvider p0, YouTubeInitializationResult p1)
        {
            Console.WriteLine("[Youtube Init Failed] "+p1.ToString());
        }

        public void OnInitializationSuccess(IYouTubePlayerProvider p0, IYouTubePlayer player, bool wasRestored)
        {
            // On a fresh start the tutorial video is cued, which loads it without playing, and
            // this activity listens for player state so OnVideoStarted can log; a restored player
            // skips both.
            if (!wasRestored)
            {
                if (ViewModel?.Product?.Model != null)
                {
                    player.CueVideo(
                        ViewModel.Product.Model.TutorialYoutubeVideoId);
                    player.SetPlayerStateChangeListener(this);
                }
            }
            // The fullscreen button is hidden whether or not the player was restored.
            player.SetShowFullscreenButton(false);
            
        }

        private void SetupColorsBottomSheet()
        {
            var colorBottomSheet = FindViewById<View>(Resource.Id.bs_color_list);
            colorBottomSheetBehavior = BottomSheetBehavior.From(colorBottomSheet);
            // Sheets start hidden until opened by a click or a deep link.
            colorBottomSheetBehavior.State = BottomSheetBehavior.StateHidden;
            // The colour sheet gets its callback here with no window token or activity, unlike the
            // calculator sheet, whose callback is set in OnCreateView.
            colorBottomSheetBehavior.SetBottomSheetCallback(new BottomSheetCallback(colorBottomSheetBehavior,bottomSheetBackgroundColor, null, null));
        }

        private void SetupCalculatorBottomSheet()
        {
            var calcBsSheet = FindViewById<View>(Resource.Id.bs_calculator);
            calculatorBottomSheetBehavior = BottomSheetBehavior.From(calcBsSheet);
            calculatorBottomSheetBehavior.State = BottomSheetBehavior.StateHidden;
            // Each ScrollToBottomMessage acts only when the calculator asked for it: the keyboard
            // is hidden, the flag is cleared so later messages do nothing until it is set again,
            // and the nested scroll view is scrolled to its end.
            subscriptionScrollToBottom = Mvx.IoCProvider.Resolve<IMvxMessenger>()
                .Subscribe<ScrollToBottomMessage>((m) => {
                    if(ViewModel?.CalculatorViewModel?.ShouldScrollToBottom == true)
                    {   
                        var imm = (Android.Views.InputMethods.InputMethodManager)GetSystemService(InputMethodService);
                        imm.HideSoftInputFromWindow(areaField?.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None); 
                        ViewModel.CalculatorViewModel.ShouldScrollToBottom = false;
                        NestedScrollView scrollview = FindViewById<NestedScrollView>(Resource.Id.nestedScrollView1);
                        // Posting queues the scroll behind the work already waiting on the UI
                        // thread instead of running it at once.
                        scrollview?.Post(new Java.Lang.Runnable(() => scrollview.FullScroll((int)FocusSearchDirection.Down)));
                    }
                    
                });
        }

        [OnClick(Quataza.Resource.Id.open_colors_button)]
        private void OnOpenColorsClick(object sender, EventArgs e)
        {
            colorBottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;
            ViewModel?.AnalyticsHandler?.LogOpenScreenEvents("Product colocard list");
        }

        [OnClick(Quataza.Resource.Id.open_calculator_button)]
        private void OnOpenCalculatorClick(object sender, EventArgs e)
        {
            calculatorBottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;
            ViewModel?.AnalyticsHandler?.LogOpenScreenEvents("Product calculator");
        }

        /// <summary>
        /// The small calculator layout opens the same sheet and logs the same event as the
        /// calculator button.
        /// </summary>
        [OnClick(Resource.Id.layout_small_calculator)]
        private void OnOpenSmallCalculatorClick(object sender, EventArgs e)
        {
            calculatorBottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;
            ViewModel?.AnalyticsHandler?.LogOpenScreenEvents("Product calculator");
        }

        /// <summary>
        /// A tap on a sheet's dim background hides that sheet.
        /// </summary>
        [OnClick(Resource.Id.bottom_sheet_backgroud_calculator)]
        private void OnCalculatorDiscardClick(object sender, EventArgs e)
        {
            calculatorBottomSheetBehavior.State = BottomSheetBehavior.StateHidden;
        }

        [OnClick(Resource.Id.bottom_sheet_backgroud_color)]
        private void OnColorDiscardClick(object sender, EventArgs e)
        {
            colorBottomSheetBehavior.State = BottomSheetBehavior.StateHidden;
        }
        
        /// <summary>
        /// Creates a new player fragment and puts it into fl_product_pager, replacing whatever was
        /// there; this activity receives the initialization result.
        /// </summary>
        private void InitYoutubePlayer()
        {
            YouTubePlayerFragment playerFragment = new YouTubePlayerFragment();
            playerFragment.Initialize(AndroidDeveloperKey, this);
            // The framework FragmentManager is used because YouTubePlayerFragment is a framework
            // fragment, not an AndroidX one.
            FragmentTransaction fragmentTransaction = FragmentManager.BeginTransaction();
            fragmentTransaction.Replace(Resource.Id.fl_product_pager, playerFragment);
            fragmentTransaction.Commit();
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back runs CloseViewModelCommand and takes the default path only when both sheets are
            // hidden; otherwise it hides both sheets and returns false without calling the base
            // handler.
            if (keyCode == Keycode.Back)
            {
                if (calculatorBottomSheetBehavior.State == BottomSheetBehavior.StateHidden && colorBottomSheetBehavior.State == BottomSheetBehavior.StateHidden )
                {
                    ViewModel?.CloseViewModelCommand.Execute();
                    return base.OnKeyDown(keyCode, e);
                }

                calculatorBottomSheetBehavior.State = BottomSheetBehavior.StateHidden;
                colorBottomSheetBehavior.State = BottomSheetBehavior.StateHidden;
                return false;
            }

            return base.OnKeyDown(keyCode, e); 
        }

        public void OnVideoStarted()
        {
            // Runs only after the state listener was set in OnInitializationSuccess; logs the
            // product's Tutorial value as a call-to-action event.
            Mvx.IoCProvider.Resolve<IAnalyticsHandler>()?.LogCTAEvent("View video "+ViewModel.Product.Model.Tutorial);
        }

        /// <summary>
        /// The remaining listener callbacks are required by the interface and do nothing.
        /// </summary>
        public void OnAdStarted()
        {
            
        }

        public void OnError(YouTubePlayerErrorReason p0)
        {
        }

        public void OnLoaded(string p0)
        {
        }

        public void OnLoading()
        {
        }

        public void OnVideoEnded()
        {
        }
    }
}
