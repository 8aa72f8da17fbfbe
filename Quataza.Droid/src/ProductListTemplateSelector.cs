/*
 * Template selector for the expandable product list. Groups use template_categories_header, passed
 * to the base constructor. Every child reports view type 1 and uses template_products_second,
 * which subclasses can replace.
 */
using MvvmCross.AdvancedRecyclerView.TemplateSelectors;
using Quataza.Models.Entities;
using Quataza.Models.Synchronization;
using Quataza.ViewModels.Common;

namespace Quataza.Droid
{
    public class ProductListTemplateSelector : MvxExpandableTemplateSelector, IMvxHeaderTemplate, IMvxFooterTemplate
    {
        /// <summary>
        /// Header and footer layout ids stay 0 until set.
        /// </summary>
        public int HeaderLayoutId { get; set; }
        public int FooterLayoutId { get; set; }

        public ProductListTemplateSelector() : base(Resource.Layout.template_categories_header)
        {
        }

        protected override int GetChildItemLayoutId(int fromViewType)
        {
            return Resource.Layout.template_products_second;
        }

        protected override int GetChildItemViewType(object forItemObject)
        {
            return 1;
        }
    }
}
