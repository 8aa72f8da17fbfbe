/*
 * Holds the color palette received through Prepare. Tapping a chart image navigates to
 * FullScreenChartImageViewModel with that image. PageNameToTrack is overridden with this screen's
 * name.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.Models.Constants;
using Quataza.Models.Images;
using Quataza.Models.Synchronization;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.Products
{
    public class ColorPaletteViewModel : BaseViewModel, IMvxViewModel<ColorPalette>
    {
        public ColorPalette Colors { get; set; }

        /// <summary>
        /// Each read of this property creates a new command instance.
        /// </summary>
        public ICommand GoToFullScreenColorCommand => new MvxAsyncCommand<ChartImage>(GoToFullScreenColorCommandExecute);

        protected override string PageNameToTrack { get; set; } = "Product colocard list";

        public ColorPaletteViewModel(IMvxNavigationService navigationService) : base(navigationService)
        {
        }

        public void Prepare(ColorPalette palette)
        {
            Colors = palette;
        }

        private async Task GoToFullScreenColorCommandExecute(ChartImage chartImage)
        {
            // The tapped image becomes the navigation parameter that
            // FullScreenChartImageViewModel.Prepare stores.
            await NavigationService.Navigate(typeof(FullScreenChartImageViewModel), chartImage);
        }
    }
}
