/*
 * Latitude-longitude pair with value equality: Equals, == and != compare both doubles exactly, and
 * GetHashCode mixes the same two fields so that equal pairs hash alike.
 */
namespace Quataza.Models.StoreLocator
{
    public class Coordinates
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public Coordinates()
        {
        }

        public Coordinates(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public override bool Equals(object obj)
        {
            return obj is Coordinates coord && coord == this;
        }

        public override int GetHashCode()
        {
            int hashCode = -1416534245;
            hashCode = hashCode * -1521134295 + Latitude.GetHashCode();
            hashCode = hashCode * -1521134295 + Longitude.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// The null-conditional reads make two nulls equal and make a null unequal to any instance;
        /// a NaN coordinate never equals itself.
        /// </summary>
        public static bool operator ==(Coordinates a, Coordinates b)
        {
            return a?.Latitude == b?.Latitude && a?.Longitude == b?.Longitude;
        }

        public static bool operator !=(Coordinates a, Coordinates b)
        {
            return a?.Latitude != b?.Latitude || a?.Longitude != b?.Longitude;
        }

        /// <summary>
        /// Returns a separate instance, so later edits to the copy leave this one unchanged.
        /// </summary>
        public Coordinates Copy()
        {
            return new Coordinates{Latitude = Latitude, Longitude = Longitude};
        }
    }
}
