// Stand-in for Mono.Android's Android.Content.Res: Resources answering from the app's Resource class and its Resources
// folder (strings and colours by the configuration's locale), Configuration and TypedArray.
using System;
using System.Globalization;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Java.Util;

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        internal Resources(Configuration configuration, DisplayMetrics metrics)
        {
            Configuration = configuration;
            DisplayMetrics = metrics;
        }

        public Configuration Configuration { get; }

        public DisplayMetrics DisplayMetrics { get; }

        /// <summary>
        /// Only the locale is copied and the metrics argument is ignored; Android also updates its
        /// display metrics.
        /// </summary>
        public void UpdateConfiguration(Configuration config, DisplayMetrics metrics) => Configuration.SetTo(config);

        public string GetString(int id) => Value(id, "string");

        public Color GetColor(int id)
        {
            if (ResourceTable.TryGetName(id, out var package, out var type, out var name) && type == "color" && package == "android")
                return new Color(ResourceTable.FrameworkColor(name) ?? throw NotFound(id));
            var value = Value(id, "color");
            return value.StartsWith("@") ? GetColor(ResourceTable.ParseReference(value)) : Color.ParseColor(value);
        }

        public Drawable GetDrawable(int id)
        {
            if (!ResourceTable.TryGetName(id, out _, out var type, out _))
                throw NotFound(id);
            return type switch
            {
                "color" => new ColorDrawable(GetColor(id)),
                "drawable" or "mipmap" => new Drawable(),
                _ => throw NotFound(id),
            };
        }

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            var colon = name.IndexOf(':');
            if (colon >= 0)
            {
                defPackage = name.Substring(0, colon);
                name = name.Substring(colon + 1);
            }
            var slash = name.IndexOf('/');
            if (slash >= 0)
            {
                defType = name.Substring(0, slash);
                name = name.Substring(slash + 1);
            }
            return ResourceTable.GetId(defPackage, defType, name);
        }

        public string GetResourceEntryName(int resid) => ResourceTable.TryGetName(resid, out _, out _, out var name) ? name : throw NotFound(resid);

        public string GetResourceTypeName(int resid) => ResourceTable.TryGetName(resid, out _, out var type, out _) ? type : throw NotFound(resid);

        public string GetResourceName(int resid) =>
            ResourceTable.TryGetName(resid, out var package, out var type, out var name) ? $"{package ?? ResourceTable.PackageName}:{type}/{name}" : throw NotFound(resid);

        string Value(int id, string expectedType)
        {
            if (!ResourceTable.TryGetName(id, out _, out var type, out var name) || type != expectedType)
                throw NotFound(id);
            var value = ResourceTable.GetValue(Configuration.Locale, type, name) ?? throw NotFound(id);
            return type == "string" && value.StartsWith("@string/") ? GetString(ResourceTable.ParseReference(value)) : value;
        }

        static NotFoundException NotFound(int id) => new NotFoundException("Resource ID #0x" + id.ToString("x", CultureInfo.InvariantCulture));

        [Register("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string name) : base(name) { }
        }
    }

    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public sealed class Configuration : Java.Lang.Object
    {
        public Configuration() { }

        public Configuration(Configuration o) { SetTo(o); }

        public Locale Locale { get; set; }

        public void SetLocale(Locale loc) => Locale = loc;

        /// <summary>
        /// Only the locale is copied; Android's SetTo copies every configuration field.
        /// </summary>
        public void SetTo(Configuration o) => Locale = o.Locale;
    }

    [Register("android/content/res/TypedArray", DoNotGenerateAcw = true)]
    public class TypedArray : Java.Lang.Object
    {
        readonly Resources resources;
        readonly IAttributeSet set;
        readonly int[] attrs;

        internal TypedArray(Resources resources, IAttributeSet set, int[] attrs)
        {
            this.resources = resources;
            this.set = set;
            this.attrs = attrs;
        }

        public bool GetBoolean(int index, bool defValue)
        {
            var raw = Raw(index);
            var id = ResourceTable.ParseReference(raw);
            if (id != 0 && ResourceTable.TryGetName(id, out _, out var type, out var name))
                raw = ResourceTable.GetValue(resources.Configuration.Locale, type, name);
            return bool.TryParse(raw, out var value) ? value : defValue;
        }

        public string GetString(int index)
        {
            var raw = Raw(index);
            var id = ResourceTable.ParseReference(raw);
            return id != 0 ? resources.GetString(id) : raw;
        }

        /// <summary>
        /// Recycle does nothing, so the array keeps working afterwards; Android pools it and throws
        /// if it is used after recycling.
        /// </summary>
        public void Recycle() { }

        string Raw(int index) => set != null && ResourceTable.TryGetName(attrs[index], out _, out _, out var name) ? set.GetAttributeValue(null, name) : null;
    }
}
