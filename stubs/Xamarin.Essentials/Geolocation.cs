// Stand-in for Xamarin.Essentials' Geolocation: the device's position comes from QUATAZA_LOCATION ("latitude,longitude[,altitude]"), else none.
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class Location
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double? Altitude { get; set; }
    }

    public class GeolocationRequest
    {
    }

    public static class Geolocation
    {
        /// <summary>
        /// The request is ignored and the last-known value returned, where Xamarin.Essentials asks
        /// the device for a fresh fix.
        /// </summary>
        public static Task<Location> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken)
        {
            cancelToken.ThrowIfCancellationRequested();
            return GetLastKnownLocationAsync();
        }

        public static async Task<Location> GetLastKnownLocationAsync()
        {
            if (await Permissions.RequestAsync<Permissions.LocationWhenInUse>() != PermissionStatus.Granted)
                throw new PermissionException("LocationWhenInUse permission was not granted.");
            var parts = Environment.GetEnvironmentVariable("QUATAZA_LOCATION")?.Split(',');
            if (parts == null || parts.Length < 2)
                return null;
            return new Location
            {
                Latitude = double.Parse(parts[0], CultureInfo.InvariantCulture),
                Longitude = double.Parse(parts[1], CultureInfo.InvariantCulture),
                Altitude = parts.Length > 2 ? double.Parse(parts[2], CultureInfo.InvariantCulture) : null
            };
        }
    }
}
