/*
 * A product read from the keys named by the constants, with derived members for its tutorial video
 * id, its first and remaining documents, and whether it is a system. The derived members recompute
 * on every read and keep no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quataza.Models.Images;

namespace Quataza.Models.Synchronization
{
    public class Product
    {
        public const string NameProperty = "name";
        public const string DescriptionProperty = "description";
        public const string DetailsProperty = "details";
        public const string DocumentsProperty = "documents";
        public const string CalculatorProperty = "hasCalculator";
        public const string IdProperty = "id";
        public const string ImagesProperty = "images";
        public const string IsNewProperty = "isNew";
        public const string PackagingsProperty = "packagings";
        public const string ParentActivityProperty = "parentActivity";
        public const string TypeProperty = "type";
        public const string TutorialProperty = "tutorial";
        public const string ColorChartProperty = "colorCharts";
        public const string ProductSuggestionsProperty = "childProducts";
        public const string SharingLinkProperty = "sharingLink";
        public const string ExcludeFromSearchProperty = "excludeFromSearch";

        public const string TutorialsProperty = "tutorials";
        public const string ProductInformationProperty = "productInformation";


        /// <summary>
        /// Markers that come before the video id in long and short video links.
        /// </summary>
        private const string YoutubeVideoIdSeparator = "?v=";
        private const string ShortYoutubeVideoIdSeparator = ".be/";

        private const string ProductSystemType = "system";

        public string TutorialYoutubeVideoId
        {
            get
            {
                var youtubeVideoId = string.Empty;
                if (!string.IsNullOrEmpty(Tutorial))
                {
                    youtubeVideoId = Tutorial.StartsWith("https://youtu.be", StringComparison.InvariantCulture) ? Tutorial?.Split(new[] { ShortYoutubeVideoIdSeparator }, StringSplitOptions.RemoveEmptyEntries).LastOrDefault() : Tutorial?.Split(new[] { YoutubeVideoIdSeparator }, StringSplitOptions.RemoveEmptyEntries).LastOrDefault();
                }

                // Cuts at the first '&', so every query parameter that follows is dropped.
                if (youtubeVideoId.Contains('&'))
                {
                    youtubeVideoId = youtubeVideoId.Remove(youtubeVideoId.IndexOf('&'));
                }

                return youtubeVideoId;
            }
        }


        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Details { get; set; }
        public string Tutorial { get; set; }
        public bool HasCalculator { get; set; }
        public bool IsNew { get; set; }
        public string Type { get; set; }

        public List<Document> Documents { get; set; }
        /// <summary>
        /// Null when Documents is null or empty.
        /// </summary>
        public Document FirstDocument => Documents?.FirstOrDefault();
        /// <summary>
        /// All documents after the first, as a new list on each read; it is empty for a single
        /// document and null when Documents is null.
        /// </summary>
        public List<Document> OtherDocuments => Documents?.Skip(1).ToList();
        /// <summary>
        /// Image is a MultiresImage, so Default picks a resolution by screen density.
        /// </summary>
        public MultiresImage Image { get; set; }
        public List<string> Packagings { get; set; }
        public string ParentActivity { get; set; }
        public ColorPalette Colors { get; set; }
        public List<string> ProductSuggestions { get; set; }

        public string SharingLink { get; set; }
        public bool ExcludeFromSearch { get; set; }

        /// <summary>
        /// Exact ordinal match, so "System" or a null Type gives false.
        /// </summary>
        public bool IsSystem => string.Equals(Type, ProductSystemType);

        public List<ProductInformation> ProductInformation { get; set; }

        public TutorialsContainer Tutorials { get; set; }
    }
}
