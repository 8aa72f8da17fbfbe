/*
 * Wraps a help category for display and navigation. On first access, Image builds three resolution
 * URLs (low, medium, high) from the country folder, the language folder and the model id, then
 * caches them. Name exposes the category title. The command opens the category page and passes
 * this view model as the navigation parameter.
 */
#nullable enable
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Quataza.Models.Constants;
using Quataza.Models.Help;
using Quataza.Models.Images;
using Quataza.ViewModels.Common;

namespace Quataza.ViewModels.Assistance {
    public class HelpCategoryViewModel: BaseEntityViewModel<HelpCategory> {
        MultiresImage?  image;
        /// <summary>
        /// Because the result is cached, the URLs keep the Model.Id read on first access even if
        /// Model changes later.
        /// </summary>
        public MultiresImage? Image => image ??= new MultiresImage {
            Low      = $"https://firebasestorage.googleapis.com/v0/b/YOUR_FIREBASE_BUCKET/o/v2%2F{SystemConstants.FirebaseCountryFolder}%2F{SystemConstants.FirebaseLanguageFolder}%2Ffaq%2F{"low"}%2F{Model.Id}.png?alt=media",
            Standard = $"https://firebasestorage.googleapis.com/v0/b/YOUR_FIREBASE_BUCKET/o/v2%2F{SystemConstants.FirebaseCountryFolder}%2F{SystemConstants.FirebaseLanguageFolder}%2Ffaq%2F{"medium"}%2F{Model.Id}.png?alt=media",
            High     = $"https://firebasestorage.googleapis.com/v0/b/YOUR_FIREBASE_BUCKET/o/v2%2F{SystemConstants.FirebaseCountryFolder}%2F{SystemConstants.FirebaseLanguageFolder}%2Ffaq%2F{"high"}%2F{Model.Id}.png?alt=media"
        };

        public string? Name => Model?.Title;

        public bool IsNew { get; set; }

        /// <summary>
        /// Each read of this property creates a new command instance.
        /// </summary>
        public ICommand GoToHelpCategoryCommand => new MvxAsyncCommand(GoToHelpCategoryCommandExecute);

        async Task GoToHelpCategoryCommandExecute() {
            await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<HelpCategoryViewModel>(typeof(HelpCategoryPageViewModel), this);
        }

    }
}
