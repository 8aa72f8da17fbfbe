/*
 * Shows the login screen as a portrait-only activity for LoginViewModel, taking its label, icon
 * and theme from UIConstants. After base creation it loads the Montserrat font and applies it to
 * the password field and its error layout. If the font cannot be loaded, both keep their default
 * typeface.
 */
using AndroidX.Core.Content;
using AndroidX.Core.Content.PM;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

using CheeseBind;

using Constants;

using Google.Android.Material.TextField;

using MvvmCross.Base;

using Views.Base;
using Quataza.Droid.Views.Customs;
using Quataza.ViewModels.Login;

namespace Views.Login
{
    [Activity(
        Label = UIConstants.AppLabel,
        Icon = UIConstants.AppIcon,
        Theme = UIConstants.AppTheme,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginActivity : BaseActivity<LoginViewModel>
    {
        /// <summary>
        /// The CheeseBind attribute links this field to the view with this id in the layout.
        /// </summary>
        [BindView(Resource.Id.loginPassword)]
        private TextInputEditText loginPassword;

        [BindView(Resource.Id.loginPasswordError)]
        private ErrorTextInputLayout loginPasswordError;

        protected override bool CanGoBack => false;
        protected override int LayoutId => Resource.Layout.activity_login;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // This runs before the font code, which reads the bound view fields.
            base.OnCreate(savedInstanceState);

            var face = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(this, Resource.Font.montserrat);
            // If font loading returns null, both views keep their default typeface.
            if(face != null)
            {
                loginPassword.Typeface = face;
                loginPasswordError.Typeface = face;
            }
        }
    }
}
