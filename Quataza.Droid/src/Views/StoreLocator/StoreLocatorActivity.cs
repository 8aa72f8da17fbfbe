/*
 * Store locator screen that shows stores as pins on a Google map hosted in the layout's map
 * fragment. OnCreate requests the map asynchronously. OnMapReady keeps the map, turns off the
 * built-in controls, installs the custom info window, draws the store pins and then tells the view
 * model. After that, view-model changes drive the map: DisplayedStores rebuilds the pins,
 * CameraPosition animates the camera and UserPosition replaces the user's pin. Tapping an info
 * window opens the distributor page for the marker's title.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Bear.Android2.Bear.Activities;
using CheeseBind;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using System;
using System.Collections.Generic;
using System.Linq;
using Quataza.Content.Managers;
using Quataza.Content.Translations;

using Quataza.Models.StoreLocator;
using Quataza.ViewModels.StoreLocator;

namespace Quataza.Droid.Views.StoreLocator
{
    [Activity(Label = "",
        Icon = "@mipmap/icon",
        Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.SensorPortrait)]
    public class StoreLocatorActivity : global::Views.Base.BaseActivity<StoreLocatorViewModel>, IOnMapReadyCallback, GoogleMap.IOnMarkerClickListener, GoogleMap.IOnInfoWindowClickListener
    {
        /// <summary>
        /// Markers currently drawn for stores. An entry is null when its pin was added before the
        /// map existed, which is why removal uses p?.Remove.
        /// </summary>
        List<Marker> mapPins = new List<Marker>();

        SupportMapFragment supportMapFragment;
        GoogleMap googleMap;
        /// <summary>
        /// The single marker for the user's position; it is removed and re-added whenever
        /// UserPosition changes.
        /// </summary>
        Marker userPin;

        [BindView(Resource.Id.loGeolocButton)]
        FrameLayout GeolocButton;

        [BindView(Resource.Id.map)]
        FrameLayout layout;

        protected override int LayoutId
        {
            get { return Resource.Layout.StoreLocatorActivity; }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetTitle(Quataza.Content.Translations.Resources.storelocator_title);
            SubscribeToPropertyChanged();

            // JavaCast turns the Java fragment reference from the fragment manager into a
            // SupportMapFragment so that GetMapAsync can be called.
            supportMapFragment = SupportFragmentManager.FindFragmentById(Resource.Id.map).JavaCast<SupportMapFragment>();
            supportMapFragment?.GetMapAsync(this);

            if (googleMap != null)
            {
                FillMap();
            }
        }

        public void OnMapReady(GoogleMap googleMap)
        {
            this.googleMap = googleMap;
            this.googleMap.SetInfoWindowAdapter(new StoreLocatorInfoWindow(this));
            this.googleMap.UiSettings.CompassEnabled = false;
            this.googleMap.UiSettings.MyLocationButtonEnabled = false;
            this.googleMap.UiSettings.ZoomControlsEnabled = false;
            this.googleMap.UiSettings.MapToolbarEnabled = false;
            this.googleMap.UiSettings.IndoorLevelPickerEnabled = false;
            this.googleMap.SetOnInfoWindowClickListener(this);
            // Store changes that arrived before the map was ready produced no markers, so the pins
            // are drawn again now.
            FillMap();

            ViewModel.OnMapReady();
        }

        void FillMap()
        {
            // Old markers are removed from the map before the list is cleared, so a rebuild never
            // leaves stale pins.
            mapPins.ForEachItem(p => p?.Remove());
            mapPins.Clear();

            if (ViewModel.DisplayedStores?.Count > 0)
            {
                foreach (Store store in ViewModel.DisplayedStores)
                {
                    // Stores without coordinates are skipped and get no pin.
                    if (store.Coordinates != null)
                    {
                        AddPinToMap(store.Name, store.Coordinates.Latitude, store.Coordinates.Longitude);
                    }
                }
            }
        }

        public bool OnMarkerClick(Marker marker)
        {
            return true;
        }

        protected override void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(sender, e);

            if (e.PropertyName.Equals(nameof(ViewModel.DisplayedStores)))
            {
                mapPins.ForEachItem(p => p?.Remove());
                mapPins.Clear();

                if (ViewModel.DisplayedStores?.Count > 0)
                {
                    foreach (Store store in ViewModel.DisplayedStores)
                    {
                        if (store.Coordinates != null)
                        {
                            AddPinToMap(store.Name, store.Coordinates.Latitude, store.Coordinates.Longitude);
                        }
                    }
                }
            }
            if (e.PropertyName.Equals(nameof(ViewModel.CameraPosition)))
            {
                MoveCameraTo(ViewModel.CameraPosition.Latitude, ViewModel.CameraPosition.Longitude, 10);
            }
            if (e.PropertyName.Equals(nameof(ViewModel.UserPosition)))
            {
                // The previous user pin is removed first, so at most one user marker is on the
                // map.
                userPin?.Remove();
                AddUserPinToMap(ViewModel.UserPosition.Latitude, ViewModel.UserPosition.Longitude);
            }
        }

        void AddPinToMap(string title, double latitude, double longitude)
        {
            var markerOptions = new MarkerOptions();
            markerOptions.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.ws_marker));
            markerOptions.SetPosition(new LatLng(latitude, longitude));
            // The title is the key that OnInfoWindowClick passes to OpenDistributorPage, and it is
            // also the text shown in the info window.
            markerOptions.SetTitle(title);
            // Before OnMapReady googleMap is null, so a null entry is stored instead of a marker.
            var marker = googleMap?.AddMarker(markerOptions);
            mapPins.Add(marker);
        }

        void AddUserPinToMap(double latitude, double longitude)
        {
            var markerOptions = new MarkerOptions();

            markerOptions.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.profil_circle));
            markerOptions.SetPosition(new LatLng(latitude, longitude));
            userPin = googleMap?.AddMarker(markerOptions);
        }

        void MoveCameraTo(double latitude, double longitude, float zoom)
        {
            // The animation targets the given point at the view model's Zoom level.
            Android.Gms.Maps.CameraUpdate cameraUpdate = Android.Gms.Maps.CameraUpdateFactory.NewLatLngZoom(new LatLng(latitude, longitude), ViewModel.Zoom);
            googleMap?.AnimateCamera(cameraUpdate);
        }

        public void OnInfoWindowClick(Marker marker)
        {
            ViewModel.OpenDistributorPage(marker?.Title);
        }
    }

    /// <summary>
    /// Supplies the whole info window for a marker: GetInfoWindow inflates InfoWindowStoreLocator
    /// with the marker title each time. Because it returns a view, the map does not use
    /// GetInfoContents, which returns null.
    /// </summary>
    public class StoreLocatorInfoWindow : Java.Lang.Object, GoogleMap.IInfoWindowAdapter
    {
        Context context;

        public StoreLocatorInfoWindow(Context context)
        {
            this.context = context;
        }

        public Android.Views.View GetInfoWindow(Marker marker)
        {
            Android.Views.View view = Android.Views.View.Inflate(context, Resource.Layout.InfoWindowStoreLocator, null);
            view.FindViewById<TextView>(Resource.Id.slMapDescription).Text = marker.Title;
            return view;
        }

        public Android.Views.View GetInfoContents(Marker marker)
        {
            return null;
        }
    }
}
