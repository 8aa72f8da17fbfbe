// Stand-in for Mono.Android's Java.Util.Locale: a language and country pair; the default comes from the host's culture
// (en_US when the host has none).
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Locale", DoNotGenerateAcw = true)]
    public sealed class Locale : Java.Lang.Object
    {
        static Locale defaultLocale;
        static readonly Dictionary<Category, Locale> categoryDefaults = new Dictionary<Category, Locale>();

        internal Locale(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Language = "";
            Country = "";
        }

        public Locale(string language) : this(language, "") { }

        public Locale(string language, string country)
        {
            // A null argument throws ArgumentNullException here, where java.util.Locale throws
            // NullPointerException.
            Language = (language ?? throw new ArgumentNullException(nameof(language))).ToLowerInvariant();
            Country = (country ?? throw new ArgumentNullException(nameof(country))).ToUpperInvariant();
        }

        public string Language { get; }

        public string Country { get; }

        public static Locale Default => defaultLocale ??= FromCulture(CultureInfo.CurrentCulture);

        public static void SetDefault(Locale newLocale)
        {
            defaultLocale = newLocale ?? throw new ArgumentNullException(nameof(newLocale));
            categoryDefaults.Clear();
        }

        /// <summary>
        /// A null locale is stored, so GetDefault(category) then gives null; java.util.Locale
        /// throws NullPointerException instead.
        /// </summary>
        public static void SetDefault(Category category, Locale newLocale) => categoryDefaults[category] = newLocale;

        public static Locale GetDefault(Category category) => categoryDefaults.TryGetValue(category, out var locale) ? locale : Default;

        public override string ToString() => Country.Length == 0 ? Language : Language + "_" + Country;

        public override bool Equals(object obj) => obj is Locale other && other.Language == Language && other.Country == Country;

        public override int GetHashCode() => ToString().GetHashCode();

        static Locale FromCulture(CultureInfo culture)
        {
            var parts = culture.Name.Split('-');
            if (parts[0].Length == 0)
                return new Locale("en", "US");
            return new Locale(parts[0], parts.Length > 1 && parts[parts.Length - 1].Length == 2 ? parts[parts.Length - 1] : "");
        }

        [Register("java/util/Locale$Category", DoNotGenerateAcw = true)]
        public sealed class Category : Java.Lang.Enum
        {
            Category(string name) : base(name) { }

            public static Category Display { get; } = new Category("DISPLAY");

            public static Category Format { get; } = new Category("FORMAT");
        }
    }
}
