/*
 * Holds one image at three resolutions and picks one for the current screen density. The URLs come
 * either from the setters or from a template that is expanded once per level.
 */
using System;
using Quataza.Models.Constants;

namespace Quataza.Models.Images
{
    public class MultiresImage
    {
        public const string LowProperty = "low";
        public const string StandardProperty = "medium";
        public const string HighProperty = "high";

        public MultiresImage()
        {
        }

        /// <summary>
        /// For each level, "{format}" is replaced with the level name and the numbered slots are
        /// then filled from values; "img/{format}/{0}.png" with "7" gives "img/high/7.png" for
        /// High.
        /// </summary>
        public MultiresImage(string url, params string[] values)
        {
            High = FormatUrl(url, HighProperty, values);
            Standard = FormatUrl(url, StandardProperty, values);
            Low = FormatUrl(url, LowProperty, values);

        }

        public string Default
        {
            get
            {
                var url = Standard;

                // A density below 2 prefers Low and a density above 2 prefers High; exactly 2, or
                // an empty preferred level, falls back to Standard.
                if (SystemConstants.ScreenDensity < 2 && !string.IsNullOrEmpty(Low))
                {
                    url = Low;
                }
                else if (SystemConstants.ScreenDensity > 2 && !string.IsNullOrEmpty(High))
                {
                    url = High;
                }

                return url;
            }
        }

        public string High { get; set; }

        public string Standard { get; set; }

        public string Low { get; set; }

        private string FormatUrl(string url, string format, params string[] values)
        {
            // The replace must come first: left in place, "{format}" is not a numbered slot and
            // string.Format would throw FormatException.
            url = url.Replace("{format}", format);
            return string.Format(url, values);
        }

    }
}
