/*
 * Portrait screen for choosing the language: it supplies the layout id to the base activity and,
 * after the base OnCreate, sets the translated language title.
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
    public class ChangeLanguageActivity : global::Views.Base.BaseActivity<ChangeLanguageViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_change_language;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetTitle(Quataza.Content.Translations.Resources.change_language_title);
        }
    }
}
