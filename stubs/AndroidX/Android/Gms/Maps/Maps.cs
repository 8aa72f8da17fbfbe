// Stand-in for the Google Maps binding (Android.Gms.Maps, .Model): a map that draws nothing but keeps the markers added
// to it, the camera position and its settings, and is handed to GetMapAsync callers on the main looper.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/OnMapReadyCallback", "", "")]
    public interface IOnMapReadyCallback : IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }

    [Register("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw = true)]
    public sealed class GoogleMap : Java.Lang.Object
    {
        readonly List<Marker> markers = new List<Marker>();
        IOnInfoWindowClickListener infoWindowClickListener;

        internal GoogleMap() { }

        public UiSettings UiSettings { get; } = new UiSettings();

        public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 2);

        /// <summary>The markers on the map.</summary>
        public IReadOnlyList<Marker> Markers => markers.ToArray();

        public IInfoWindowAdapter InfoWindowAdapter { get; private set; }

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(options, markers);
            markers.Add(marker);
            return marker;
        }

        public void Clear() => markers.Clear();

        public void MoveCamera(CameraUpdate update) => CameraPosition = update.Apply(CameraPosition);

        /// <summary>Nothing is drawn, so the camera is where the animation ends at once.</summary>
        public void AnimateCamera(CameraUpdate update) => MoveCamera(update);

        public void SetInfoWindowAdapter(IInfoWindowAdapter adapter) => InfoWindowAdapter = adapter;

        public void SetOnInfoWindowClickListener(IOnInfoWindowClickListener listener) => infoWindowClickListener = listener;

        /// <summary>A tap on the info window of this marker.</summary>
        public void PerformInfoWindowClick(Marker marker) => infoWindowClickListener?.OnInfoWindowClick(marker);

        [Register("com/google/android/gms/maps/GoogleMap$OnMarkerClickListener", "", "")]
        public interface IOnMarkerClickListener : IJavaObject
        {
            bool OnMarkerClick(Marker marker);
        }

        [Register("com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener", "", "")]
        public interface IOnInfoWindowClickListener : IJavaObject
        {
            void OnInfoWindowClick(Marker marker);
        }

        [Register("com/google/android/gms/maps/GoogleMap$InfoWindowAdapter", "", "")]
        public interface IInfoWindowAdapter : IJavaObject
        {
            View GetInfoContents(Marker marker);

            View GetInfoWindow(Marker marker);
        }
    }

    [Register("com/google/android/gms/maps/UiSettings", DoNotGenerateAcw = true)]
    public sealed class UiSettings : Java.Lang.Object
    {
        internal UiSettings() { }

        public bool CompassEnabled { get; set; } = true;

        public bool MyLocationButtonEnabled { get; set; } = true;

        public bool ZoomControlsEnabled { get; set; }

        public bool MapToolbarEnabled { get; set; } = true;

        public bool IndoorLevelPickerEnabled { get; set; } = true;
    }

    [Register("com/google/android/gms/maps/CameraUpdate", DoNotGenerateAcw = true)]
    public sealed class CameraUpdate : Java.Lang.Object
    {
        internal CameraUpdate(Func<CameraPosition, CameraPosition> apply) { Apply = apply; }

        internal Func<CameraPosition, CameraPosition> Apply { get; }
    }

    [Register("com/google/android/gms/maps/CameraUpdateFactory", DoNotGenerateAcw = true)]
    public sealed class CameraUpdateFactory : Java.Lang.Object
    {
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate(_ => new CameraPosition(latLng, zoom));
    }

    [Register("com/google/android/gms/maps/MapView", DoNotGenerateAcw = true)]
    public class MapView : FrameLayout
    {
        readonly GoogleMap map = new GoogleMap();

        public MapView(Context context) : base(context) { }

        /// <summary>The map shown, for the host to read its markers and camera and tap an info window.</summary>
        public GoogleMap Map => map;

        public MapView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>Hands the map to the callback on the main looper, as once a real map has loaded.</summary>
        public void GetMapAsync(IOnMapReadyCallback callback) => AndroidHost.Post(() => callback.OnMapReady(map));
    }

    [Register("com/google/android/gms/maps/SupportMapFragment", DoNotGenerateAcw = true)]
    public class SupportMapFragment : AndroidX.Fragment.App.Fragment
    {
        MapView mapView;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) =>
            mapView = new MapView(inflater.Context);

        public void GetMapAsync(IOnMapReadyCallback callback) =>
            AndroidHost.Post(() => (mapView ?? throw new Java.Lang.IllegalStateException("The map's view is not created.")).GetMapAsync(callback));
    }
}

namespace Android.Gms.Maps.Model
{
    [Register("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
    public sealed class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }

        public override string ToString() => $"lat/lng: ({Latitude},{Longitude})";
    }

    [Register("com/google/android/gms/maps/model/CameraPosition", DoNotGenerateAcw = true)]
    public sealed class CameraPosition : Java.Lang.Object
    {
        public CameraPosition(LatLng target, float zoom)
        {
            Target = target;
            Zoom = zoom;
        }

        public LatLng Target { get; }

        public float Zoom { get; }
    }

    [Register("com/google/android/gms/maps/model/BitmapDescriptor", DoNotGenerateAcw = true)]
    public sealed class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor(int resourceId) { ResourceId = resourceId; }

        public int ResourceId { get; }
    }

    [Register("com/google/android/gms/maps/model/BitmapDescriptorFactory", DoNotGenerateAcw = true)]
    public sealed class BitmapDescriptorFactory : Java.Lang.Object
    {
        public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor(resourceId);
    }

    [Register("com/google/android/gms/maps/model/MarkerOptions", DoNotGenerateAcw = true)]
    public sealed class MarkerOptions : Java.Lang.Object
    {
        public BitmapDescriptor Icon { get; private set; }

        public LatLng Position { get; private set; }

        public string Title { get; private set; }

        public MarkerOptions SetIcon(BitmapDescriptor icon) { Icon = icon; return this; }

        public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }

        public MarkerOptions SetTitle(string title) { Title = title; return this; }
    }

    [Register("com/google/android/gms/maps/model/Marker", DoNotGenerateAcw = true)]
    public sealed class Marker : Java.Lang.Object
    {
        readonly List<Marker> map;

        internal Marker(MarkerOptions options, List<Marker> map)
        {
            this.map = map;
            Icon = options.Icon;
            Position = options.Position;
            Title = options.Title;
        }

        public BitmapDescriptor Icon { get; }

        public LatLng Position { get; set; }

        public string Title { get; set; }

        public void Remove() => map.Remove(this);
    }
}
