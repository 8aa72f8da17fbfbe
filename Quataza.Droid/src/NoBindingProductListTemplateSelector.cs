/*
 * Keeps the base selector's grouping but gives every child item the template_no_databinding_fav
 * layout.
 */
namespace Quataza.Droid
{
    public class NoBindingProductListTemplateSelector : ProductListTemplateSelector
    {
        protected override int GetChildItemLayoutId(int fromViewType)
        {
            return Resource.Layout.template_no_databinding_fav;
        }
    }
}
