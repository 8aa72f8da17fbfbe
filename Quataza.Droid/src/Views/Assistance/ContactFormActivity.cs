/*
 * Portrait contact form screen that only names its view_contact_form layout for the base activity
 * typed on ContactFormViewModel.
 */
using Android.App;
using Android.Content.PM;
using Quataza.ViewModels.Assistance;

namespace Quataza.Droid.Views.Assistance
{
    [Activity(
        Label = "",
        Icon = "@mipmap/icon",
        Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class ContactFormActivity : global::Views.Base.BaseActivity<ContactFormViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_contact_form;
    }
}
