/*
 * Portrait screen for choosing the country, titled from the translated resources. When its view
 * model sets AssumeIsFromSplashcreen, the action bar's up arrow is turned off.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Quataza.Droid.Views.Base;
using MvvmCross.Platforms.Android.Views;
using Quataza.Models.Constants;
using Quataza.ViewModels.Contact;
using Quataza.ViewModels.Contact.ContactHome;
using Quataza.ViewModels.Language;
using Quataza.ViewModels.Search;
using Quataza.Content.Translations;

namespace Quataza.Droid.Views.Language
{
    [Activity(Label = "",
        LaunchMode = LaunchMode.Standard,
        Icon = "@mipmap/icon",
        Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class ChangeCountryActivity : global::Views.Base.BaseActivity<ChangeCountryViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_change_country;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetTitle(Quataza.Content.Translations.Resources.change_country_title);

            // Hide back button if flow comes from splashscreen
            if (ViewModel?.AssumeIsFromSplashcreen == true)
            {
                // The == true test above treats a null view model as false, and ?. skips the call
                // when there is no support action bar.
                this.SupportActionBar?.SetDisplayHomeAsUpEnabled(false);
            }
        }
    }
}
