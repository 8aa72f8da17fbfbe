/*
 * Portrait cookie details screen that binds its view model to the layout and sets the page title.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Quataza.ViewModels.Cookies;

using Quataza.Content.Translations;
using Quataza.Droid.Views.Base;

namespace Quataza.Droid.Views.Cookies
{
    /// <summary>
    /// COOKIE MENU
    /// </summary>
    [Activity(Label = "",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class CookiesDetailsActivity : global::Views.Base.BaseActivity<CookiesDetailsViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_cookie_details;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetTitle(Quataza.Content.Translations.Resources.cookies_details_title);
            // This call runs after the translated title is set, so the view model's PageTitle is
            // the title applied last.
            SetTitle(ViewModel?.PageTitle);
        }
    }
}
