/*
 * Dialog fragment for the notation view model. It underlines the no button when the view is
 * created, and it tells the view model when the dialog resumes and when it is dismissed.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using CheeseBind;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Quataza.Content.Constants;
using Quataza.Content.Translations;
using Quataza.Droid.Views.Base;
using Quataza.Models.Constants;
using Quataza.ViewModels.Notation;

namespace Quataza.Droid.Views
{
    [Activity(Label = "NotationActivity")]
    public class NotationDialog : BaseDialogFragment<NotationViewModel>
    {
        [BindView(Resource.Id.notationNoButton)]
        private Button notationNoButton;

        protected override int LayoutId => Resource.Layout.view_dialog_notation;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            // |= adds underline while keeping the button's other paint flags; it runs after
            // base.OnCreateView returns the view.
            notationNoButton.PaintFlags |= PaintFlags.UnderlineText;

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel.MustCloseOnResume();
        }
        public override void OnDismiss(Android.Content.IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            // The view model is told after the base dismissal has run; ?. skips this when there is
            // no view model.
            ViewModel?.NotifyDismiss();
        }
    }
}
