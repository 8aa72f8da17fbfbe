/*
 * Two portrait-locked activities that take their title from the view model and keep it in step:
 * CategoryActivity shows the category name, and SubCategoryActivity shows the parent activity
 * name. In OnCreate, each subscribes to property changes after the base call, then sets the title
 * once from the value already present. It sets the title again when a change notification for the
 * matching property arrives.
 */
using System.ComponentModel;

using Android.App;
using Android.Content;
using Android.Content.PM;

using CheeseBind;

using Quataza.Droid.Extensions;
using Quataza.ViewModels.Products;

using Views.Base;
using Android.OS;

namespace Quataza.Droid.Views.Product
{
    [Activity(Label = "",
             Icon = "@mipmap/icon",
             Theme = "@style/MyTheme",
             ScreenOrientation = ScreenOrientation.Portrait)]
    public class CategoryActivity : BaseActivity<CategoryViewModel>
    {
        protected override int LayoutId => Resource.Layout.activity_product;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Subscribing before the first title update means a change that arrives from this
            // point on is still caught.
            SubscribeToPropertyChanged();

            TryUpdateTitle();
        }

        protected override void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(sender, e);

            // Only Category changes matter here; other properties go to the base alone.
            if (e.PropertyName == nameof(CategoryViewModel.Category))
            {
                TryUpdateTitle();
            }
        }

        void TryUpdateTitle()
        {
            // A null view model or category, or an empty name, leaves the current title unchanged
            // instead of blanking it.
            if (!string.IsNullOrEmpty(ViewModel?.Category?.Name))
            {
                SetTitle(ViewModel.Category.Name);
            }
        }
    }
}

namespace Quataza.Droid.Views.Product
{
    [Activity(Label = "",
             Icon = "@mipmap/icon",
             Theme = "@style/MyTheme",
             ScreenOrientation = ScreenOrientation.Portrait)]
    public class SubCategoryActivity : BaseActivity<ActivityProductsViewModel>
    {
        protected override int LayoutId => Resource.Layout.activity_subcategory;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SubscribeToPropertyChanged();

            // There is no empty check here, unlike the category screen, so a null view model
            // passes null straight to SetTitle.
            SetTitle(ViewModel?.ParentActivityName);
        }

        protected override void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(sender, e);

            if (e.PropertyName == nameof(ActivityProductsViewModel.ParentActivityName))
            {
                // Re-reads the property on each change notification, so the title follows the
                // latest parent activity name.
                SetTitle(ViewModel?.ParentActivityName);
            }
        }
    } 
}
