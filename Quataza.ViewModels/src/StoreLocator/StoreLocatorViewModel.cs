/*
 * Runs the store locator map. It fills DisplayedStores from IStoreLocatorLogic and loads from the
 * API when nothing is cached. It narrows the list using the filters chosen on FiltersViewModel and
 * the place chosen on SearchPlaceViewModel; each of those pages receives the current value and
 * returns a new one. ApplyFilter then rebuilds the list from the full store set: first it keeps
 * stores that match a selected filter, then, when a radius is set, only stores inside that radius.
 * The camera starts on the last store once initialization ends, then moves to the user's location
 * or to the searched place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using Quataza.Interop.Analytics;
using Quataza.Interop.Providers;
using Quataza.Interop.StoreLocator;
using Quataza.Models.StoreLocator;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Common;
using Quataza.ViewModels.Helpers;
using Xamarin.Essentials;
using System.Threading;
using MvvmCross.Navigation;
using Quataza.Content.Translations;

namespace Quataza.ViewModels.StoreLocator
{
    public class StoreLocatorViewModel : BaseViewModel
    {
        #region members & const

        List<Store> displayedStores;
        MvxAsyncCommand centerCameraCommand;
        MvxAsyncCommand openSearchCommand;
        MvxAsyncCommand openFilterCommand;
        /// <summary>
        /// Starts empty, so ApplyFilter shows every store until the filter page returns a
        /// selection.
        /// </summary>
        List<StoreFilterItemViewModel> filters = new List<StoreFilterItemViewModel>();

        /// <summary>
        /// The current search place. The constructor gives it a zero radius, and the search page
        /// replaces it only with a non-null result.
        /// </summary>
        GeolocatedPlaceInfo geolocatedPlaceInfo;

        public List<Store> DisplayedStores { get => displayedStores; set => SetProperty(ref displayedStores, value); }

        Coordinates cameraPosition;
        Coordinates userPosition;

        /// <summary>
        /// Holds the full store list; ApplyFilter always starts from this list, not from
        /// DisplayedStores.
        /// </summary>
        IStoreLocatorLogic storeLogic;

        string activitiesActiveFilterLabel;
        string customerActiveFilterLabel;
        public bool HasGeolocatedPlaceInfo
        {

            get
            {
                // A place counts as set when its coordinates are not both zero or its radius is
                // not zero. Example: latitude 0, longitude 0 and radius 0 counts as no place,
                // while the same point with radius 5 counts as a place.
                var hasValue = geolocatedPlaceInfo != null
                                            && (
                                                !(geolocatedPlaceInfo.Latitude == 0 && geolocatedPlaceInfo.Longitude == 0)
                                                || geolocatedPlaceInfo.RadiusAroundPlaceKm != 0
                                            );
                return hasValue;
            }
        }

        /// <summary>
        /// Time in milliseconds the location request may run before it is cancelled.
        /// </summary>
        const int TimeBeforeAbortSearchLocation = 2500;
        #endregion

        #region properties
        
        public MvxAsyncCommand CenterCameraOnUserPositionCommand => centerCameraCommand ?? (centerCameraCommand = new MvxAsyncCommand(CenterCameraCommandExecute));
        
        public MvxAsyncCommand OpenSearchCommand => openSearchCommand ?? (openSearchCommand = new MvxAsyncCommand(OpenSearchCommandExecute));

        public MvxAsyncCommand OpenFiltersCommand => openFilterCommand ?? (openFilterCommand = new MvxAsyncCommand(OpenFiltersCommandExecute));

        /// <summary>
        /// Shows e.g. "- 10 km" only for a non-zero radius.
        /// </summary>
        public string DistanceLabel => geolocatedPlaceInfo?.RadiusAroundPlaceKm == 0 ? string.Empty : $"- {geolocatedPlaceInfo.RadiusAroundPlaceKm} km";

        /// <summary>
        /// geolocatedPlaceInfo is set in the constructor and only ever replaced with a non-null
        /// value, so it is read here without a check.
        /// </summary>
        public string SearchPlaceLabel => geolocatedPlaceInfo.Description;

        public string ActivitiesActiveFilterLabel
        {
            get { return this.activitiesActiveFilterLabel; }
            set
            {
                // The setter also raises the visibility change, so the label and whether it is
                // shown update together.
                this.SetProperty(ref this.activitiesActiveFilterLabel, value);
                this.RaisePropertyChanged(() => this.ActivitiesActiveFilterLabelVisibility);
            }
        }

        public string CustomerActiveFilterLabel
        {
            get { return this.customerActiveFilterLabel; }
            set
            {
                this.SetProperty(ref this.customerActiveFilterLabel, value);
                this.RaisePropertyChanged(() => this.CustomerActiveFilterLabelVisibility);
            }
        }

        /// <summary>
        /// A null or empty label is hidden.
        /// </summary>
        public bool ActivitiesActiveFilterLabelVisibility => string.IsNullOrEmpty(ActivitiesActiveFilterLabel) ? false : true;

        public bool CustomerActiveFilterLabelVisibility => string.IsNullOrEmpty(CustomerActiveFilterLabel) ? false : true;

        public Coordinates UserPosition
        {
            get { return this.userPosition; }
            set { this.SetProperty(ref this.userPosition, value); }
        }

        public Coordinates CameraPosition
        {
            get { return this.cameraPosition; }
            set { this.SetProperty(ref this.cameraPosition, value); }
        }

        public float Zoom
        {
            get
            {
                // Loses one zoom level each time the radius doubles, with 5 km at level 12.
                // Example: 5 km gives coef 1 and zoom 12, 10 km gives 11, 20 km gives 10, and 1 km
                // gives about 14.3. No place or a radius of zero or less keeps zoom 12.
                if (geolocatedPlaceInfo?.RadiusAroundPlaceKm > 0)
                {
                    var coef = (double)geolocatedPlaceInfo.RadiusAroundPlaceKm / 5;
                    var zoom = (float)(12 - Math.Log(coef) / Math.Log(2));
                    return zoom;
                }

                return 12f;
            }
        }

        #endregion

        #region lifecycle

        protected override string PageNameToTrack { get; set; } = "Store locator";

        #endregion


        public StoreLocatorViewModel(IStoreLocatorLogic storeLocatorLogic)
        {
            geolocatedPlaceInfo = new GeolocatedPlaceInfo
            {
                RadiusAroundPlaceKm = 0
            };
            storeLogic = storeLocatorLogic;
        }

        #region initialize
        public override async Task Initialize()
        {
            await base.Initialize();

            // Reuses stores the logic already holds, so coming back to the page skips the network
            // call.
            if (storeLogic.Stores?.Count > 0)
            {
                DisplayedStores = storeLogic.Stores;
            }
            else
            {
                // The loading indicator stays up until the using block ends, so it covers both the
                // API call and any error alert.
                using (UserDialogs.Instance.Loading(Resources.storelocator_loading_store))
                {
                    await storeLogic.LoadStoreLocatorFromAPI();
                    if (storeLogic.Stores?.Count > 0)
                    {
                        DisplayedStores = storeLogic.Stores;
                    }
                    else
                    {
                        // When the load returns no stores, DisplayedStores stays unset and the
                        // user sees an alert.
                        await UserDialogs.Instance.AlertAsync(Resources.storelocator_loading_store_error_message);
                    }
                }
            }
        }
        #endregion


        public async Task OnMapReady()
        {
            // Starts on the last store, if any, then moves to the user if a location is found.
            await InitializeTask.Task;
            // InitializeTask is awaited first so DisplayedStores is filled before the last store
            // is taken. With no stores, the camera keeps its current value.
            CameraPosition = DisplayedStores?.LastOrDefault()?.Coordinates ?? CameraPosition;
            // Passing false keeps the location settings dialog from appearing while the map is
            // only loading.
            await AskUserLocationAndUpdateCamera(false);
            if (UserPosition != null)
            {
                CameraPosition = UserPosition;
            }
        }

        public async Task OpenDistributorPage(string title)
        {
            // Map pins are matched to stores by name, and the first store with that name is
            // opened.
            var store = DisplayedStores.FirstOrDefault(s => s.Name == title);

            if (store != null)
            {
                // The analytics event is logged only when a handler is registered; navigation
                // happens in either case.
                if (Mvx.IoCProvider.TryResolve(out IAnalyticsHandler analyticsHandler))
                {
                    analyticsHandler.LogCTAEvent("Distributor's pin");
                }

                await this.NavigationService.Navigate<StoreDetailsViewModel, Store>(store);
            }
        }

        #region command

        async Task OpenSearchCommandExecute()
        {
            try
            {
                // If navigation throws or the page closes without a place, the previous place is
                // kept and the refresh below still runs.
                geolocatedPlaceInfo = await this.NavigationService.Navigate<SearchPlaceViewModel, GeolocatedPlaceInfo, GeolocatedPlaceInfo>(geolocatedPlaceInfo) ?? geolocatedPlaceInfo;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"OpenSearchCommandExecute {ex}");
            }

            // These properties all read geolocatedPlaceInfo, so the change is raised for them
            // here.
            this.RaisePropertyChanged(() => DistanceLabel);
            this.RaisePropertyChanged(() => SearchPlaceLabel);
            this.RaisePropertyChanged(() => HasGeolocatedPlaceInfo);
            // Rebuilds DisplayedStores using the new place and the current filters.
            ApplyFilter();
        }

        async Task OpenFiltersCommandExecute()
        {
            try
            {
                this.filters = await this.NavigationService.Navigate<FiltersViewModel, List<StoreFilterItemViewModel>, List<StoreFilterItemViewModel>>(filters) ?? this.filters;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"OpenFiltersCommandExecute {ex}");
            }

            // A page closed without validating keeps the previous filters. An empty list clears
            // both labels and returns before ApplyFilter.
            if (this.filters?.Count > 0)
            {
                // Both labels are reset first, so each run rebuilds them from the current
                // selection only.
                this.ActivitiesActiveFilterLabel = string.Empty;
                this.CustomerActiveFilterLabel = string.Empty;

                // Example: with heading H and selected activities A then B, the first pass sets "H
                // " and appends A to give "H A". The second pass finds more than the heading and
                // gives "H A, B". With nothing selected, the label stays empty and is hidden.
                foreach (var act in this.filters.Where(a => a.Model.Type == StoreFilterType.Activity && a.IsSelected).Select(s => s.Model.Title))
                {
                    if (string.IsNullOrEmpty(this.ActivitiesActiveFilterLabel))
                    {
                        this.ActivitiesActiveFilterLabel = $"{Resources.storelocator_filterspage_category_activities} ";
                    }

                    // The label equals the bare heading only just after the heading was added, so
                    // the first title is appended without a comma.
                    if (this.ActivitiesActiveFilterLabel == $"{Resources.storelocator_filterspage_category_activities} ")
                    {
                        this.ActivitiesActiveFilterLabel += $"{act}";
                    }
                    else
                    {
                        this.ActivitiesActiveFilterLabel = $"{this.ActivitiesActiveFilterLabel}, {act}";
                    }
                }

                this.RaisePropertyChanged(() => this.ActivitiesActiveFilterLabel);
                this.RaisePropertyChanged(() => this.ActivitiesActiveFilterLabelVisibility);

                // Builds the customer label the same way, using the customers heading.
                foreach (var cust in this.filters.Where(a => a.Model.Type == StoreFilterType.Customer && a.IsSelected).Select(s => s.Model.Title))
                {
                    if (string.IsNullOrEmpty(this.CustomerActiveFilterLabel))
                    {
                        this.CustomerActiveFilterLabel = $"{Resources.storelocator_filterspage_category_customers} ";
                    }

                    if (this.CustomerActiveFilterLabel == $"{Resources.storelocator_filterspage_category_customers} ")
                    {
                        this.CustomerActiveFilterLabel += $"{cust}";
                    }
                    else
                    {
                        this.CustomerActiveFilterLabel = $"{this.CustomerActiveFilterLabel}, {cust}";
                    }
                }

                this.RaisePropertyChanged(() => this.CustomerActiveFilterLabel);
                this.RaisePropertyChanged(() => this.CustomerActiveFilterLabelVisibility);
            }
            else
            {
                this.ActivitiesActiveFilterLabel = string.Empty;
                this.CustomerActiveFilterLabel = string.Empty;
                return;
            }

            ApplyFilter();
        }

        /// <summary>
        /// Rebuilds DisplayedStores from the full store list. Each selected filter adds all the
        /// stores that match it, so a store matching two filters is listed twice. A positive radius
        /// then keeps only the stores inside it. The method writes the backing fields directly and
        /// raises the change notifications at the end.
        /// </summary>
        async Task ApplyFilter()
        {
            var stores = this.storeLogic.Stores;
            // With no selected filters, the whole store list is kept.
            var selectedFilters = filters?.Where(f => f.IsSelected)?.ToList();
            if (selectedFilters?.Count > 0)
            {
                var allStores = stores;
                stores = new List<Store>();
                foreach (var filter in selectedFilters)
                {
                    if (filter.Model.Type == StoreFilterType.Activity)
                    {
                        try
                        {
                            // If an activity match throws, the error is logged and that filter is
                            // skipped; the stores gathered so far are kept.
                            stores = stores.Concat(allStores.Where(s => s.ContainsActivity(filter.Model.Title))).ToList();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                    else if (filter.Model.Type == StoreFilterType.Customer)
                    {
                        // Customer filters match on the filter's Id, while activity filters match
                        // on its Title.
                        stores = stores.Concat(allStores.Where(s => s.ContainsCustomer(filter.Model.Id))).ToList();
                    }
                }
            }

            this.displayedStores = stores;

            // Without a place, only the filters apply and the camera stays where it is.
            if (!HasGeolocatedPlaceInfo)
            {
                this.RaisePropertyChanged(() => this.DisplayedStores);
                return;
            }

            // The camera moves to the searched place; CameraPosition is notified on both paths
            // below.
            cameraPosition = geolocatedPlaceInfo.ToCoordinates();

            // A zero radius means a point search: the camera moves to the place but no store is
            // removed.
            if (this.geolocatedPlaceInfo.RadiusAroundPlaceKm == 0)
            {
                this.RaisePropertyChanged(() => this.DisplayedStores);
                this.RaisePropertyChanged(() => this.CameraPosition);
                return;
            }

            if (this.geolocatedPlaceInfo.RadiusAroundPlaceKm > 0)
            {
                // Keeps only the stores the place reports as inside its radius; a negative radius
                // skips this step and keeps all the filtered stores.
                this.displayedStores = stores.Where(s => this.geolocatedPlaceInfo.IsInRadiusAround(s.Coordinates)).ToList();
            }

            this.RaisePropertyChanged(() => this.DisplayedStores);
            this.RaisePropertyChanged(() => this.CameraPosition);
        }
        private async Task CenterCameraCommandExecute()
        {
            // Uses the default showDialog of true, so location that is disabled or refused brings
            // up the settings dialog.
            await AskUserLocationAndUpdateCamera();
        }
        #endregion

        #region gps

        async Task AskUserLocationAndUpdateCamera(bool showDialog = true)
        {
            var cancellationTokenSource = new CancellationTokenSource();
            // After 2500 ms the token cancels the location request.
            cancellationTokenSource.CancelAfter(TimeBeforeAbortSearchLocation);
            try
            {
                var location = await Geolocation.GetLocationAsync(new GeolocationRequest(), cancellationTokenSource.Token);
                if (location == null)
                {
                    // When no current fix is returned, the last cached location is used instead.
                    location = await Geolocation.GetLastKnownLocationAsync();
                }

                if (location != null)
                {
                    // UserPosition is kept separate from the camera so OnMapReady can tell whether
                    // a location was found.
                    UserPosition = new Coordinates(location.Latitude, location.Longitude);
                    Console.WriteLine($"Latitude: {location.Latitude}, Longitude: {location.Longitude}, Altitude: {location.Altitude}");
                    CameraPosition = new Coordinates(location.Latitude, location.Longitude);

                    this.RaisePropertyChanged(() => this.CameraPosition);
                }
            }
            catch (FeatureNotSupportedException fnsEx)
            {
                // Devices without location support only log the error, with no dialog.
                Console.WriteLine(fnsEx);
            }
            catch (FeatureNotEnabledException fneEx)
            {
                Console.WriteLine(fneEx);
                if (showDialog)
                {
                    await LocationHandler.ShowDialogSetting();
                }
            }
            catch (PermissionException pEx)
            {
                Console.WriteLine(pEx);
                var permission = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
                // If permission is already granted, the exception did not come from a refusal, so
                // no dialog is shown.
                if (permission == PermissionStatus.Granted)
                {
                    return;
                }
                // The dialog appears only when the user asked to center the map; OnMapReady passes
                // false.
                if (showDialog)
                {
                    await LocationHandler.ShowDialogSetting();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        #endregion
    }
}
