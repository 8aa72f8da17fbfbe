/*
 * Place suggestion with an id and a text; the city-only form keeps only the text before the first
 * comma.
 */
using System;

namespace Quataza.Models.StoreLocator
{
    public class PlaceInfo
    {
        public string PlaceId { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    public class CityOnlyPlaceInfo : PlaceInfo
    {
        public CityOnlyPlaceInfo(string placeId, string description)
        {
            PlaceId = placeId;
            // "Lyon, France" becomes "Lyon"; text without a comma is kept whole, and a null
            // description throws.
            var indexOfFirstComma = description.IndexOf(',');
            Description = indexOfFirstComma == -1 ? description : description.Substring(0, indexOfFirstComma);
        }
    }
}
