// Stand-in for Mono.Android's Android.Util: TypedValue, DisplayMetrics (the host plays a 1080x1920, 420 dpi phone) and
// IAttributeSet, with XmlAttributeSet: the attributes of one element of a layout file, kept on the view built from it
// so that a binding layer can read them (local:MvxBind, app:MvxBind...).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5,
    }

    [Register("android/util/TypedValue", DoNotGenerateAcw = true)]
    public class TypedValue : Java.Lang.Object
    {
        public TypedValue() { }

        protected TypedValue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch
        {
            ComplexUnitType.Dip => value * metrics.Density,
            ComplexUnitType.Sp => value * metrics.ScaledDensity,
            ComplexUnitType.Pt => value * metrics.Xdpi / 72f,
            ComplexUnitType.In => value * metrics.Xdpi,
            ComplexUnitType.Mm => value * metrics.Xdpi / 25.4f,
            _ => value,
        };
    }

    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; } = 1080;

        public int HeightPixels { get; set; } = 1920;

        public float Density { get; set; } = 2.625f;

        public float ScaledDensity { get; set; } = 2.625f;

        public float Xdpi { get; set; } = 420f;

        public float Ydpi { get; set; } = 420f;
    }

    [Register("android/util/AttributeSet", "", "")]
    public interface IAttributeSet : IJavaObject
    {
        int AttributeCount { get; }

        string GetAttributeName(int index);

        string GetAttributeNamespace(int index);

        string GetAttributeValue(int index);

        /// <summary>The value of the attribute with this local name in this namespace (any namespace when null).</summary>
        string GetAttributeValue(string namespaceURI, string name);
    }

    /// <summary>The attributes of one layout element, as written in the file.</summary>
    public sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        readonly List<(string ns, string prefix, string name, string value)> attributes;

        public XmlAttributeSet(string elementName, IEnumerable<(string ns, string prefix, string name, string value)> attributes, bool hasChildren = false)
        {
            ElementName = elementName;
            HasChildren = hasChildren;
            this.attributes = attributes.ToList();
            Values = this.attributes.ToDictionary(a => string.IsNullOrEmpty(a.prefix) ? a.name : a.prefix + ":" + a.name, a => a.value);
        }

        /// <summary>The element's name in the layout file (a widget short name or a class name).</summary>
        public string ElementName { get; }

        /// <summary>Whether the element has child elements.</summary>
        public bool HasChildren { get; }

        /// <summary>The attribute values by their name as written ("android:id", "local:MvxBind").</summary>
        public IReadOnlyDictionary<string, string> Values { get; }

        public int AttributeCount => attributes.Count;

        public string GetAttributeName(int index) => attributes[index].name;

        public string GetAttributeNamespace(int index) => attributes[index].ns;

        public string GetAttributeValue(int index) => attributes[index].value;

        public string GetAttributeValue(string namespaceURI, string name) =>
            attributes.FirstOrDefault(a => a.name == name && (namespaceURI == null || a.ns == namespaceURI)).value;
    }

    /// <summary>Reads the android: attributes the stand-in views take from their layout element.</summary>
    internal static class Attributes
    {
        public const string AndroidNs = "http://schemas.android.com/apk/res/android";

        public static string Android(this IAttributeSet attrs, string name) => attrs?.GetAttributeValue(AndroidNs, name);

        public static string Text(this IAttributeSet attrs, Resources resources, string name)
        {
            var raw = attrs.Android(name);
            var id = ResourceTable.ParseReference(raw);
            return id != 0 && resources != null ? resources.GetString(id) : raw;
        }

        public static bool? Bool(this IAttributeSet attrs, string name) => bool.TryParse(attrs.Android(name), out var b) ? b : null;

        public static int? Int(this IAttributeSet attrs, string name) => int.TryParse(attrs.Android(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : null;

        public static float? Float(this IAttributeSet attrs, string name) => float.TryParse(attrs.Android(name), NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : null;

        /// <summary>A size in pixels: match_parent, wrap_content or a number with its unit (16dp, 14sp, 3px).</summary>
        public static int Size(string raw, DisplayMetrics metrics, int defaultValue)
        {
            switch (raw)
            {
                case null: return defaultValue;
                case "match_parent":
                case "fill_parent": return -1;
                case "wrap_content": return -2;
            }
            var digits = raw.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').Count();
            if (!float.TryParse(raw.Substring(0, digits), NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                return defaultValue;
            var unit = raw.Substring(digits) switch
            {
                "dp" or "dip" => ComplexUnitType.Dip,
                "sp" => ComplexUnitType.Sp,
                "pt" => ComplexUnitType.Pt,
                "in" => ComplexUnitType.In,
                "mm" => ComplexUnitType.Mm,
                _ => ComplexUnitType.Px,
            };
            return (int)TypedValue.ApplyDimension(unit, value, metrics);
        }
    }
}
