/*
 * Fills the product detail page from a UserProduct passed at navigation. Details become the
 * surface section. ProductInformation entries of two known types become the about and benefits
 * sections. Each Has...Section flag turns true only when its section got content, so the view can
 * hide empty ones. Flags start false and nothing here sets them back to false.
 */
using System;
using MvvmCross.ViewModels;
using Quataza.Content.Translations;
using Quataza.Models.User;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.ProductPage
{
    public class ProductDetailsViewModel : BaseViewModel, IMvxViewModel<UserProduct>
    {
        private bool hasAboutSection;
        private bool hasBenefitsSection;
        private bool hasSurfaceSection;

        /// <summary>
        /// These flags raise change notifications, but the label and content strings below are
        /// plain auto-properties. Prepare therefore sets the strings before the flag that reveals
        /// them, so the view reads filled text when the section appears.
        /// </summary>
        public bool HasAboutSection { get { return this.hasAboutSection; } set { SetProperty(ref this.hasAboutSection, value); } }
        public bool HasBenefitsSection { get { return this.hasBenefitsSection; } set { SetProperty(ref this.hasBenefitsSection, value); } }
        public bool HasSurfaceSection { get { return this.hasSurfaceSection; } set { SetProperty(ref this.hasSurfaceSection, value); } }

        public string Title => Resources.product_detail_title;

        public string AboutLabel { get; set; } = string.Empty;
        public string AboutContent { get; set; } = string.Empty;
        public string BenefitsLabel { get; set; } = string.Empty;
        public string BenefitsContent { get; set; } = string.Empty;
        public string SurfaceLabel { get; set; } = string.Empty;
        public string SurfaceContent { get; set; } = string.Empty;

        public ProductDetailsViewModel()
        {
        }

        public void Prepare(UserProduct parameter)
        {
            // A null parameter leaves every section hidden and every string empty.
            if (parameter == null)
            {
                return;
            }

            if (parameter.Details != null)
            {
                SurfaceContent = parameter.Details;
                SurfaceLabel = Resources.productpage_surface;
                HasSurfaceSection = true;
            }

            // This return skips only the about and benefits sections; a surface section set above
            // stays.
            if (parameter.ProductInformation == null)
            {
                return;
            }

            // Type matching is exact and case-sensitive. Entries of other types are ignored. If
            // several entries share a type, the last one wins, since each overwrites the same
            // properties.
            foreach (var productInformation in parameter.ProductInformation)
            {
                if (string.Equals("about_this_product", productInformation.Type))
                {
                    AboutLabel = productInformation.Name;
                    AboutContent = productInformation.Content;
                    HasAboutSection = true;
                    continue;
                }

                if (string.Equals("product_features_and_benefits", productInformation.Type))
                {
                    BenefitsLabel = productInformation.Name;
                    BenefitsContent = productInformation.Content;
                    HasBenefitsSection = true;
                    continue;
                }
            }
        }
    }
}
