/*
 * Base for MvvmCross activities: OnCreate inflates the subclass's layout, binds the annotated
 * views with Cheeseknife and sets up the toolbar when the layout has one. CanGoBack both blocks
 * back navigation and hides the toolbar's up arrow. A subclass that calls
 * SubscribeToPropertyChanged receives view-model changes in OnViewModelPropertyChanged through a
 * weak subscription, which OnDestroy disposes. The base context is replaced by what
 * ContextLocaleHelper returns before the activity attaches it.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using CheeseBind;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using Quataza.Droid;
using Quataza.Droid.Helpers;
using Xamarin.Essentials;

namespace Views.Base
{
	public abstract class BaseActivity<TViewModel> : MvxActivity<TViewModel> where TViewModel : MvxViewModel
    {
        protected virtual bool CanGoBack { get; } = true;

        private IDisposable propertyChangedToken;

        protected abstract int LayoutId { get; }

        #region Views
        [BindView(Resource.Id.toolbar)]
        protected Toolbar Toolbar { get; set; }

        [BindView(Resource.Id.toolbar_title)]
        protected TextView ToolbarTitle { get; set; }
        #endregion



        public override bool OnSupportNavigateUp()
        {
            // The up arrow goes through OnBackPressed so CanGoBack applies to it too; true is
            // returned either way, so the event counts as handled.
            OnBackPressed();
            base.OnSupportNavigateUp();
            return true;
        }

        public override void OnBackPressed()
        {
            if (CanGoBack)
            {
                base.OnBackPressed();
            }
        }

        protected void SubscribeToPropertyChanged()
        {
            // The token is kept so OnDestroy can end the subscription.
            propertyChangedToken = ViewModel.WeakSubscribe(OnViewModelPropertyChanged);
        }

        protected virtual void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(LayoutId);

            // Binding must follow SetContentView so Toolbar and ToolbarTitle are found in the
            // inflated layout; without a toolbar view, Toolbar stays null.
            Cheeseknife.Bind(this);

            InitToolbar();
        }

        void InitToolbar()
        {
            if (Toolbar is null) return;

            SetSupportActionBar(Toolbar);

            SupportActionBar.SetDisplayHomeAsUpEnabled(CanGoBack);
            SupportActionBar.SetDisplayShowHomeEnabled(CanGoBack);
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_nav_back);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            propertyChangedToken?.Dispose();

            Cheeseknife.Reset(this);
        }

        protected void SetTitle(string title)
        {
            // Without a toolbar the title is dropped silently.
            if (Toolbar is null) return;

            ToolbarTitle.Text = title;
        }

        public override void SetTitle(int titleId)
        {
            SetTitle(Resources.GetString(titleId));
        }


        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults); // Required for Essentials to work 
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void AttachBaseContext(Context @base)
        {
            // The activity's resource lookups, such as SetTitle(int), go through this returned
            // context.
            base.AttachBaseContext(ContextLocaleHelper.UpdateBaseContextLocale(@base));
        }
    }
}
