/*
 * Portrait settings screen: it supplies the layout id to the base activity and, after the base
 * OnCreate, sets the translated settings title.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Quataza.Droid.Views.Base;
using Quataza.ViewModels.Language;
using Quataza.Content.Translations;

namespace Quataza.Droid.Views.Language
{
    [Activity(
        Label = "",
        Icon = "@mipmap/icon",
        Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class SettingsActivity : global::Views.Base.BaseActivity<SettingsViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_settings;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetTitle(Quataza.Content.Translations.Resources.settings_title);
        }
    }
}
