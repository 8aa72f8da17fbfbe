/*
 * Colours the reset-password error text: it caches a green and a red colour, listens for
 * view-model changes, and whenever Message changes it paints error_textview red when IsError is
 * true and green otherwise.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Widget;
using AndroidX.Core.Content;
using CheeseBind;
using Views.Base;
using Quataza.ViewModels.Login;

namespace Quataza.Droid.Views.Login
{
    [Activity(Label = "Quataza", Icon = "@mipmap/icon", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.SensorPortrait)]
    public class ResetPasswordActivity : BaseActivity<ResetPasswordViewModel>
    {
        protected override int LayoutId => Resource.Layout.ResetPasswordActivity;

        [BindView(Resource.Id.error_textview)]
        private TextView errorTextView;

        private Color green;
        private Color red;

        /// <summary>
        /// The layout inflater calls this while views are created; it subscribes to view-model
        /// changes and resolves both colours before handing off to the default view creation.
        /// </summary>
        public override Android.Views.View OnCreateView(string name, Android.Content.Context context, Android.Util.IAttributeSet attrs)
        {
            SubscribeToPropertyChanged();
            
            green = new Color(ContextCompat.GetColor(this, Resource.Color.green));
            red = new Color(ContextCompat.GetColor(this, Resource.Color.red));

            return base.OnCreateView(name, context, attrs);
        }

        protected override void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsError is read when Message changes, so the view model must set IsError before
            // Message for the colour to match.
            if (e.PropertyName == nameof(ViewModel.Message))
            {
                errorTextView?.SetTextColor(ViewModel.IsError ? red : green);
            }
        }
    }
}
