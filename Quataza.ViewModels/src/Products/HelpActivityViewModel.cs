/*
 * A view model for one Activity with a command that chooses between two screens. An activity with
 * children opens a category view for its id. Otherwise the command gathers the product ids of the
 * activity's systems and then its products, and opens an activity products list with that list and
 * the activity name. The command object is created lazily and then reused. An image address is
 * built from the country folder, the language folder, the context segment and the model id at
 * three resolutions.
 */
using Quataza.ViewModels.Common;
using System;
using System.Collections.Generic;
using MvvmCross;
using MvvmCross.Commands;
using System.Threading.Tasks;
using MvvmCross.Navigation;
using Quataza.Models.Images;
using Quataza.Models.Synchronization;
using System.Linq;

namespace Quataza.ViewModels.Products
{
    public class HelpActivityViewModel: BaseEntityViewModel<Activity>
    {
        /// <summary>
        /// Path segment placed after the activities folder in every image address below.
        /// </summary>
        private const string Context = "hp";
        private MvxAsyncCommand mainCommand;
        /// <summary>
        /// Created on first access and cached, so bindings always get the same command instance.
        /// </summary>
        public MvxAsyncCommand MainCommand => mainCommand ?? (mainCommand = new MvxAsyncCommand(MainCommandExecute));
        private async Task MainCommandExecute()
        {
            // Parent activities go to the category screen, and the product list below is skipped.
            if (Model.HasChildren)
            {
                await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<CategoryViewModel, string>(Model.Id);
                return;
            }
            var productIds = new List<string> { };
            // A null Systems collection gives a null sequence, and null entries give null ids,
            // which are kept in the list.
            var systems = Model.Systems?.Select(c => c?.ProductId);
            // On a null sequence, Count() yields null, and null > 0 is false, so the block is
            // skipped.
            if (systems?.Count() > 0)
            {
                productIds = productIds.Concat(systems).ToList();
            }

            // Product ids are appended after the system ids, so systems a, b and products c give
            // [a, b, c].
            var solution = Model.Products?.Select(c => c?.ProductId);
            if (solution?.Count() > 0)
            {
                productIds = productIds.Concat(solution).ToList();
            }

            // The list can be empty when the activity has neither systems nor products.
            await NavigationService.Navigate<ActivityProductsViewModel, ActivityProductsParams>(
                new ActivityProductsParams
                {
                    Activities = productIds,
                    ParentActivityName = Model.Name,
                }
            );
        }
        public string ImageUrl
        {
            get
            {
                // A null model leaves the id segment empty rather than throwing.
                var modelId = Model?.Id;
                var url = new MultiresImage()
                {
                    Low = $"https://firebasestorage.googleapis.com/v0/b/app-bucket-placeholder.appspot.com/o/v2%2F{Quataza.Models.Constants.SystemConstants.FirebaseCountryFolder}%2F{Quataza.Models.Constants.SystemConstants.FirebaseLanguageFolder}%2Factivities%2F{Context}%2F{"low"}%2F{modelId}.png?alt=media",
                    Standard = $"https://firebasestorage.googleapis.com/v0/b/app-bucket-placeholder.appspot.com/o/v2%2F{Quataza.Models.Constants.SystemConstants.FirebaseCountryFolder}%2F{Quataza.Models.Constants.SystemConstants.FirebaseLanguageFolder}%2Factivities%2F{Context}%2F{"medium"}%2F{modelId}.png?alt=media",
                    High = $"https://firebasestorage.googleapis.com/v0/b/app-bucket-placeholder.appspot.com/o/v2%2F{Quataza.Models.Constants.SystemConstants.FirebaseCountryFolder}%2F{Quataza.Models.Constants.SystemConstants.FirebaseLanguageFolder}%2Factivities%2F{Context}%2F{"high"}%2F{modelId}.png?alt=media",
                };

                // Returns whichever of the three variants MultiresImage.Default selects.
                return url.Default;
            }
        }
    }
}
