/*
 * Lets the user search for a place through Google Places and pick a radius, then returns the
 * chosen place to the caller. Typing three or more characters queries autocomplete for regions in
 * the app's country. Picking a result fetches its coordinates and builds a GeolocatedPlaceInfo.
 * The slider radius is written into that object, and closing hands it back, or an empty one if the
 * search box was cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.Models.StoreLocator;
using Quataza.ViewModels.Base;
using GoogleApi.Entities.Common.Enums;
using Xamarin.Essentials;
using Quataza.ViewModels.Helpers;
using Quataza.Models.Constants;
using GoogleApi;
using GoogleApi.Entities.Places.AutoComplete.Request;
using GoogleApi.Entities.Places.AutoComplete.Request.Enums;
using GoogleApi.Entities.Places.Details.Request;

namespace Quataza.ViewModels.StoreLocator
{
    using Language = GoogleApi.Entities.Common.Enums.Language;
    public class SearchPlaceViewModel : BaseViewModel, IMvxViewModel<GeolocatedPlaceInfo, GeolocatedPlaceInfo>
    {
        private string searchInput;
        private bool displaySearchResult;

        private MvxAsyncCommand<PlaceInfo> selectedItemSearchChangedCommand;
        private MvxAsyncCommand cleanSearchInputCommand;

        private PlaceInfo selectedPlaceInfo;
        /// <summary>
        /// Place returned on close; it is replaced when a result is picked and updated in place by
        /// the slider.
        /// </summary>
        private GeolocatedPlaceInfo geolocatedPlace { get; set; }
        private List<PlaceInfo> resultItems;
        /// <summary>
        /// Radius in km used until Prepare or the slider changes it.
        /// </summary>
        private int distanceSliderValue = 5;

        protected override string PageNameToTrack { get; set; } = "Store locator search";

        #region Bindable properties 

        public string MinDistanceLabel { get => $"0 km"; }
        public string MaxDistanceLabel { get => $"100 km"; }

        public string SearchInput
        {
            get => searchInput;
            set
            {
                SetProperty(ref searchInput, value);
                // Every assignment, whether from the view or from code such as Prepare and result
                // selection, goes through SearchInputChanged, which may start a query.
                SearchInputChanged(value);
                RaisePropertyChanged(() => DisplaySearchBarCleanButton);
            }
        }
        /// <summary>
        /// True when the input is long enough to search, the last search returned nothing and the
        /// result area is showing; for example, "par" with no predictions shows the message.
        /// </summary>
        public bool DisplayNoResultMessage { get => SearchInput?.Length >= 3 && ResultItems == null && DisplaySearchResult; }
        public bool DisplaySearchResult
        {
            get => displaySearchResult;
            set
            {
                SetProperty(ref displaySearchResult, value);
                RaisePropertyChanged(() => DisplayNoResultMessage);
            }
        }
        public int DistanceSliderValue
        {
            get => distanceSliderValue;
            set
            {
                // Negative values are clamped to 0, so -3 becomes 0; no upper bound is applied
                // here.
                value = (value > 0) ? value : 0;
                SetProperty(ref distanceSliderValue, value);
                RaisePropertyChanged(() => DistanceSliderLabel);
                // Keeps the radius of the place to be returned in step with the slider, once a
                // place exists.
                if (geolocatedPlace != null)
                {
                    geolocatedPlace.RadiusAroundPlaceKm = value;
                }
            }
        }
        public string DistanceSliderLabel { get => $"{DistanceSliderValue} km"; }
        public bool DisplaySearchBarCleanButton { get => !string.IsNullOrEmpty(SearchInput); }
        public List<PlaceInfo> ResultItems 
        { 
            get => resultItems; 
            private set
            {
                SetProperty(ref resultItems, value);
            }
        }
        public PlaceInfo SelectedPlaceInfo { get => selectedPlaceInfo; 
            set
            {
                SetProperty(ref selectedPlaceInfo, value);
            }
        }

        public MvxAsyncCommand<PlaceInfo> SelectedItemSearchChangedCommand
        {
            get
            {
                return selectedItemSearchChangedCommand ?? (selectedItemSearchChangedCommand
                    = new MvxAsyncCommand<PlaceInfo>(SelectedItemSearchChanged));
            }
        }
        public MvxAsyncCommand CleanSearchInputCommand
        {
            get
            {
                return cleanSearchInputCommand ?? (cleanSearchInputCommand
                    = new MvxAsyncCommand(CleanSearchInputCommandExecute));
            }
        }
        #endregion
        #region Lifecycle

        public void Prepare(GeolocatedPlaceInfo parameter)
        {
            // Without a previous place the screen keeps its defaults: an empty search and a 5 km
            // radius.
            if (parameter == null)
                return;
            
            // SelectedPlaceInfo is still null here, so a description of three or more characters
            // starts a fresh autocomplete.
            SearchInput = parameter.Description;
            // Assigned before the slider so that the slider setter writes the radius back into
            // this same object.
            geolocatedPlace = parameter;
            DistanceSliderValue = parameter.RadiusAroundPlaceKm;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            DisplaySearchResult = false;
        }

        protected override Task CloseViewModelCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("Map store locator result");
            AnalyticsHandler.LogOpenScreenEvents("Store locator search result");

            // An empty search means the user cleared the place, so a new default
            // GeolocatedPlaceInfo is returned instead of the previous one.
            DisplaySearchResult = false;

            if (string.IsNullOrEmpty(SearchInput))
            {
                geolocatedPlace = new GeolocatedPlaceInfo();
            }

            return NavigationService.Close(this, geolocatedPlace);
        }

        #endregion

        #region Commands 
        /// <summary>
        /// Trigger when a new place is select in search results
        /// </summary>
        private async Task SelectedItemSearchChanged(PlaceInfo selectedItemSearch)
        {
            // SelectedPlaceInfo is set before SearchInput so that SearchInputChanged sees the
            // matching description and does not search again.
            SelectedPlaceInfo = selectedItemSearch;
            SearchInput = selectedItemSearch.Description;
            DisplaySearchResult = false;
            // A radius of 0 is raised to the 5 km default once a place is picked.
            DistanceSliderValue = DistanceSliderValue == 0 ? 5 : DistanceSliderValue;
            var apiKey = DeviceInfo.Platform == DevicePlatform.Android
                ? "YOUR_GOOGLE_API_KEY_ANDROID"
                : "YOUR_GOOGLE_API_KEY_IOS";

            var detailResponse = await GoogleApi.GooglePlaces.Details.QueryAsync(new PlacesDetailsRequest()
            {
                Key = apiKey,
                Language = GetLanguage(),
                PlaceId = SelectedPlaceInfo?.PlaceId
            });
            var geometry = detailResponse?.Result?.Geometry;
            // Without geometry, the previous geolocatedPlace stays and is the one returned on
            // close.
            if (geometry == null)
            {
                return;
            }

            geolocatedPlace = new GeolocatedPlaceInfo()
            {
                PlaceId = SelectedPlaceInfo.PlaceId,
                Description = SelectedPlaceInfo.Description,
                Longitude = geometry.Location.Longitude,
                Latitude = geometry.Location.Latitude,
                RadiusAroundPlaceKm = DistanceSliderValue,
            };
        }
        private void SearchInputChanged(string input)
        {
            // Only inputs of three or more characters start a search; shorter or empty input
            // clears the results and hides the list.
            if (!string.IsNullOrEmpty(input) && input.Length > 2)
            {
                if (input == this.SelectedPlaceInfo?.Description)
                {
                    return;
                }
                // Not awaited: the setter returns at once, and the results land in ResultItems
                // when the request completes.
                GetAutocomplete(input);
            } else
            {
                this.ResultItems = null;
                DisplaySearchResult = false;
            }
        }
        private async Task GetAutocomplete(string constraint)
        {
            var apiKey = DeviceInfo.Platform == DevicePlatform.Android
                ? "YOUR_GOOGLE_API_KEY_ANDROID"
                : "YOUR_GOOGLE_API_KEY_IOS";
            // The query is restricted to regions in SystemConstants.ApplicationCountry, with
            // results in the app's language.
            var autoCompleteResponse = await GoogleApi.GooglePlaces.AutoComplete.QueryAsync(new PlacesAutoCompleteRequest()
            {
                Key = apiKey,
                Components = new List<KeyValuePair<Component, string>>() 
                {
                    new KeyValuePair<Component, string>(Component.Country, SystemConstants.ApplicationCountry)
                },
                Language = GetLanguage(),
                Input = constraint,
                Types = new List<RestrictPlaceType>() { RestrictPlaceType.Regions }
            });

            if (autoCompleteResponse == null)
            {
                return;
            }

            List<PlaceInfo> results = autoCompleteResponse?.Predictions?.Select(p => new CityOnlyPlaceInfo(p.PlaceId, p.Description))?.ToList<PlaceInfo>();
            // An empty prediction list becomes null so that DisplayNoResultMessage can turn true;
            // the list area is shown either way.
            this.ResultItems = results?.Count > 0  ? results : null;
            this.DisplaySearchResult = true;
            RaisePropertyChanged(() => DisplayNoResultMessage);
        }

        private async Task CleanSearchInputCommandExecute()
        {
            SearchInput = string.Empty;
        }
        /// <summary>
        /// Maps the SystemConstants.ApplicationLanguage code to the Places API language; any
        /// unlisted code gets English.
        /// </summary>
        private Language GetLanguage()
        {
            switch (SystemConstants.ApplicationLanguage)
            {
                case "bg":
                    return Language.Bulgarian;
                case "cs":
                    return Language.Czech;
                case "de":
                    return Language.German;
                case "es":
                    return Language.Spanish;
                case "fr":
                    return Language.French;
                case "ro":
                    return Language.Romanian;
                case "nl":
                    return Language.Dutch;
                case "id":
                    return Language.Indonesian;
                case "it":
                    return Language.Italian;
                case "pl":
                    return Language.Polish;
                case "se":
                    return Language.Swedish;
                case "sk":
                    return Language.Slovak;
                case "th":
                    return Language.Thai;
                case "tr":
                    return Language.Turkish;
                default:
                    return Language.English;
            }
        }
        #endregion
    }
}
