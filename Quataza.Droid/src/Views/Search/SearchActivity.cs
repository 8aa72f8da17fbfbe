/*
 * Portrait search screen that opens the soft keyboard on creation and starts with the no-result
 * panel hidden.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using CheeseBind;
using Quataza.ViewModels.Search;
using Quataza.Droid.Extensions;

namespace Quataza.Droid.Views.Search
{
    [Activity(Label = "SearchActivity",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class SearchActivity : global::Views.Base.BaseActivity<SearchPageViewModel>
    {
        [BindView(Resource.Id.view_no_result)]
        LinearLayout noResultLayout;

        protected override int LayoutId => Resource.Layout.view_search;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            EditTextExtension.ShowKeyboard();

            // Invisible, unlike Gone, keeps the panel's space in the layout while hiding it.
            noResultLayout.Visibility = Android.Views.ViewStates.Invisible;
        }
    }
}
