/*
 * Titled multi-resolution image; the constants hold slash-separated key paths for the title and
 * the images.
 */
using Newtonsoft.Json;

namespace Quataza.Models.Images
{
    public class ChartImage : MultiresImage
    {
        public const string TitleProperty = "value/title";

        public const string ImagesProperty = "value/images";

        public string Title { get; set; }

    }
}
