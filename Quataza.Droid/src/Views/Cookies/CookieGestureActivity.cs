/*
 * Portrait screen for the cookie gesture view model that shows its layout and underlines the link
 * label once the base activity has been created.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using CheeseBind;
using Quataza.ViewModels.Cookies;
using Quataza.Content.Translations;
using Quataza.Content.Constants;

namespace Quataza.Droid.Views.Cookies
{
    /// <summary>
    /// COOKIE GESTURE MENU
    /// </summary>
    [Activity(Label = "",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class CookieGestureActivity : global::Views.Base.BaseActivity<CookieGestureViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_cookie_gesture;

        [BindView(Resource.Id.linkLabelXweb)]
        TextView LinkLabel { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Assignment sets the flags to underline alone rather than adding underline to the
            // existing flags.
            LinkLabel.PaintFlags = PaintFlags.UnderlineText;
        }
    }
}
