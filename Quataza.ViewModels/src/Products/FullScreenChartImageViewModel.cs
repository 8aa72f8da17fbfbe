/*
 * Holds the single chart image chosen on the palette screen, stored by Prepare from the navigation
 * parameter, for full-screen display. PageNameToTrack is overridden with this screen's name.
 */
using Microsoft.AppCenter.Analytics;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.Models.Constants;
using Quataza.Models.Images;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.Products
{
    public class FullScreenChartImageViewModel : BaseViewModel, IMvxViewModel<ChartImage>
    {
        public ChartImage ChartImage { get; set; }

        protected override string PageNameToTrack { get; set; } = "Product colorcard detail";

        public FullScreenChartImageViewModel(IMvxNavigationService mvxNavigationService) : base(mvxNavigationService)
        {
        }

        public void Prepare(ChartImage chartImage)
        {
            ChartImage = chartImage;
        }
    }
}
