/*
 * Dialog that lists a product's documents as large buttons, each bound so that a tap runs the view
 * model's OpenDocumentCommand with that document. OnCreateView lets the base create the view,
 * makes the dialog transparent, then builds the buttons once from the view model it has at that
 * moment. Each button shows the document type as its label and a name taken from the document URL
 * as its subtitle.
 */
using System;
using System.Linq;
using Android.OS;
using Android.Views;
using CheeseBind;
using Quataza.Droid.Views.Base;
using Quataza.Models.Synchronization;
using Quataza.ViewModels.Products;
using Android.Content;
using Android.Widget;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Commands;
using MvvmCross.Binding.BindingContext;

namespace Quataza.Droid.Views.Product
{
    public class AllDocumentsFragmentDialog : BaseDialogFragment<AllDocumentsViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_all_documents;

        [BindView(Resource.Id.ll_documents_container)]
        LinearLayout documentsContainer;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            MakeTransparent();

            TryUpdateDocuments(ViewModel);

            return view;
        }

        void TryUpdateDocuments(AllDocumentsViewModel vm)
        {
            if (vm?.Product?.Model?.Documents == null)
            {
                return;
            }

            // Copied into a list so that entries can be removed without touching the model's own
            // collection.
            var docs = vm?.Product?.Model?.Documents?.ToList();
            //if only one docs just show that
            if (docs.Count > 1)
                docs.RemoveRange(0, 2);

            // A single binding set collects one Click binding per button, and Apply runs after the
            // loop so they all take effect together.
            var set = this.CreateBindingSet<AllDocumentsFragmentDialog, AllDocumentsViewModel>();

            foreach (var doc in docs)
                documentsContainer.AddView(CreateDocumentButton(false, set, doc));

            set.Apply();
        }

        View CreateDocumentButton(bool isYellow, MvvmCross.Binding.BindingContext.MvxFluentBindingDescriptionSet<AllDocumentsFragmentDialog, AllDocumentsViewModel> set, Document document)
        {
            // The subtitle is the last URL path segment with underscores turned into spaces and
            // ".pdf" removed, so ".../Safety_Data_Sheet.pdf" becomes "Safety Data Sheet"; a null
            // URL gives a null subtitle.
            var view = CreateLargeButton(isYellow, document.Type, document.Url?.Split('/')?.Last()?.Replace("_", " ")?.Replace(".pdf", string.Empty));

            // Passing the document as the command parameter lets OpenDocumentCommand know which
            // entry was tapped.
            set.Bind(view).For("Click").To(docVm => docVm.OpenDocumentCommand).CommandParameter(document);

            return view;
        }

        View CreateLargeButton(bool isYellow, string label, string sub, int? layoutId = default(int?), bool oneLine = false)
        {
            View linearLayout = LayoutInflater.Inflate(Resource.Layout.layout_large_button, null);

            TextView labelView = linearLayout.FindViewById<TextView>(Resource.Id.llb_label);
            TextView subView = linearLayout.FindViewById<TextView>(Resource.Id.llb_sub_label);

            labelView.Text = label;
            subView.Text = sub;

            // One-line mode hides both text views, shows the single-line label with only the sub
            // text, and sets the PDF icon.
            if (oneLine)
            {
                subView.TextSize = 14;

                labelView.Visibility = ViewStates.Gone;
                ((ImageView)linearLayout.FindViewById(Resource.Id.llb_image)).SetImageResource(Resource.Drawable.ic_icon_pdf);
                var solo = linearLayout.FindViewById<TextView>(Resource.Id.llb_label_only_one_line);
                solo.Visibility = ViewStates.Visible;
                solo.Text = sub;

                labelView.Visibility = ViewStates.Gone;
                subView.Visibility = ViewStates.Gone;
            }

            // Params are set here because the view was inflated without a parent, so the root's
            // own layout attributes do not apply; the margins are in raw pixels.
            linearLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            (linearLayout.LayoutParameters as LinearLayout.LayoutParams).SetMargins(4, 8, 4, 8);

            return linearLayout;
        }
    }
}
