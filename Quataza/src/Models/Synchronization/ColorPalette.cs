/*
 * Colour palette with a main image and chart images, of which at most six are offered for display.
 */
using System.Collections.Generic;
using System.Linq;
using Quataza.Models.Images;

namespace Quataza.Models.Synchronization
{
    public class ColorPalette
    {
        #region Json constants

        public const string IdProperty = "id";
        public const string MainImageProperty = "mainImage";
        public const string ChartImagesProperty = "chartImages";

        #endregion

        const int MaxColorsToShow = 6;

        public string Id { get; set; }
        public string Description { get; set; }
        public MultiresImage MainImage { get; set; }
        public List<ChartImage> ChartImages { get; set; }
        /// <summary>
        /// Builds a new list on each read; it returns null when ChartImages is null, and only the
        /// first 6 entries when there are 10.
        /// </summary>
        public List<MultiresImage> ImagesToDisplay => ChartImages?.Take(MaxColorsToShow).Cast<MultiresImage>().ToList();
    }
}
