/*
 * A place with coordinates and a radius in kilometres that can test whether another point lies
 * inside that circle, using the haversine great-circle distance.
 */
using System;

namespace Quataza.Models.StoreLocator
{
    public class GeolocatedPlaceInfo : PlaceInfo
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        /// <summary>
        /// Distance in km
        /// </summary>
        public int RadiusAroundPlaceKm { get; set; }

        public GeolocatedPlaceInfo()
        {
        }

        /// <summary>
        /// Copies PlaceId and Description and reads the tuple as (latitude, longitude); the radius
        /// stays 0, for which IsInRadiusAround returns false for every point.
        /// </summary>
        public GeolocatedPlaceInfo(PlaceInfo placeInfo, (double, double) coordinates)
        {
            var (latitude, longitude) = coordinates;
            PlaceId = placeInfo.PlaceId;
            Description = placeInfo.Description;
            Latitude = latitude;
            Longitude = longitude;
        }

        public (double, double) ToCoordinatesTuple()
        {
            return (Latitude, Longitude);
        }

        public Coordinates ToCoordinates()
        {
            return new Coordinates{Latitude = Latitude, Longitude = Longitude};
        }

        /// <summary>
        /// Kilometres are converted to metres and the test is strict, so with a radius of 10 a
        /// point exactly 10000 m away is outside. A null argument throws.
        /// </summary>
        public bool IsInRadiusAround(Coordinates coordinates)
        {
            //m√®tres
            return RadiusAroundPlaceKm * 1000 > GetDistanceInMeter(Longitude, Latitude, coordinates.Longitude, coordinates.Latitude);
        }

        /// <summary>
        /// Takes the longitude before the latitude for each point.
        /// </summary>
        private double GetDistanceInMeter(double longitude, double latitude, double otherLongitude, double otherLatitude)
        {
            var latitudeRad = latitude * (Math.PI / 180.0);
            var longitudeRad = longitude * (Math.PI / 180.0);
            var otherLatitudeRad = otherLatitude * (Math.PI / 180.0);
            var longitudeDelta = otherLongitude * (Math.PI / 180.0) - longitudeRad;
            var haversine = Math.Pow(Math.Sin((otherLatitudeRad - latitudeRad) / 2.0), 2.0) + Math.Cos(latitudeRad) * Math.Cos(otherLatitudeRad) * Math.Pow(Math.Sin(longitudeDelta / 2.0), 2.0);

            // The Earth is treated as a sphere of 6376500 m, so one degree of latitude spans about
            // 111290 m.
            return 6376500.0 * (2.0 * Math.Atan2(Math.Sqrt(haversine), Math.Sqrt(1.0 - haversine)));
        }
    }
}
