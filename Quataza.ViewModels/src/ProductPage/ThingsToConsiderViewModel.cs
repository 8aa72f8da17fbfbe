/*
 * Shows the first ProductInformation entry of type "product_constraints" from the UserProduct
 * passed at navigation, using its name as Title and its content as Content. With no such entry, or
 * no list at all, both stay empty.
 */
using System;
using MvvmCross.ViewModels;
using Quataza.Models.User;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.ProductPage
{
	public class ThingsToConsiderViewModel : BaseViewModel, IMvxViewModel<UserProduct>
	{
        public string Content { get; set; } = string.Empty;
        public string Label { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;

        public ThingsToConsiderViewModel()
		{
		}

        public void Prepare(UserProduct parameter)
        {
            if (parameter.ProductInformation == null)
            {
                return;
            }

            foreach (var productInformation in parameter.ProductInformation)
            {
                // Only the first matching entry is used, because the return ends the scan.
                if (string.Equals("product_constraints", productInformation.Type))
                {
                    Content = productInformation.Content;
                    Title = productInformation.Name;
                    return;
                }
            }
        }
	}
}
