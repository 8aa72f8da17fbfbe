/*
 * Assistance detail screen, portrait, built from the view_assistance_detail layout. After the base
 * creation it subscribes to the view model's property changes. Each ShowAndroidToast notification
 * that finds the flag true shows a toast with the translated submit message.
 */
using System.ComponentModel;
using Acr.UserDialogs;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Quataza.ViewModels.Assistance;

namespace Quataza.Droid.Views.Assistance
{
    [Activity(
        Label = "",
        Icon = "@mipmap/icon",
        Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class AssistanceDetailActivity : global::Views.Base.BaseActivity<AssistanceDetailViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_assistance_detail;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // This comes after base.OnCreate, so the subscription is made once the base creation
            // has finished.
            SubscribeToPropertyChanged();
        }

        protected override void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The view model leaves the sent-form confirmation to the Android view.
            if (e.PropertyName == nameof(ViewModel.ShowAndroidToast) && ViewModel.ShowAndroidToast)
            {
                // A toast appears for every true notification, so raising it twice shows two,
                // while a change to false shows nothing.
                UserDialogs.Instance.Toast(Quataza.Content.Translations.Resources.assistance_submit_message);
            }
        }
    }
}
