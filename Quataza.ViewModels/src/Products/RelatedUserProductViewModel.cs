/*
 * A user product view model that logs a "View associated product" call-to-action event and then
 * runs the base navigation to the product detail page.
 */
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross;
using Quataza.Interop.Products;
using Quataza.ViewModels.Common;

namespace Quataza.ViewModels.Products
{
    public class RelatedUserProductViewModel : UserProductViewModel
    {
        protected override Task GoToProductDetailPageExecute()
        {
            AnalyticsHandler.LogCTAEvent($"View associated product");
            return base.GoToProductDetailPageExecute();
        }
    }
}
