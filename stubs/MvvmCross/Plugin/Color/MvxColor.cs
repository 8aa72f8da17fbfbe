// Replacement for MvvmCross's MvxColor and the platform-neutral part of MvvmCross.Plugin.Color: converters produce an
// MvxColor and hand it to the platform's IMvxNativeColor (the MvxColor itself when none is registered).
using System;
using System.Globalization;
using MvvmCross.Converters;
using MvvmCross.UI;

namespace MvvmCross.UI
{
    public struct MvxColor
    {
        public MvxColor(int red, int green, int blue, int alpha = 255)
        {
            R = red;
            G = green;
            B = blue;
            A = alpha;
        }

        public int R { get; }

        public int G { get; }

        public int B { get; }

        public int A { get; }

        public int ARGB => (A << 24) | (R << 16) | (G << 8) | B;
    }
}

namespace MvvmCross.Plugin.Color
{
    public interface IMvxNativeColor
    {
        object ToNative(MvxColor mvxColor);
    }

    public abstract class MvxColorValueConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var color = Convert(value, parameter, culture);
            return Mvx.IoCProvider.TryResolve(out IMvxNativeColor native) ? native.ToNative(color) : color;
        }

        protected abstract MvxColor Convert(object value, object parameter, CultureInfo culture);
    }

    public class MvxNativeColorValueConverter : MvxColorValueConverter
    {
        protected override MvxColor Convert(object value, object parameter, CultureInfo culture) => value is MvxColor color ? color : default;
    }

    // "#RRGGBB" to an opaque colour.
    public class MvxRGBValueConverter : MvxColorValueConverter
    {
        protected override MvxColor Convert(object value, object parameter, CultureInfo culture)
        {
            var rgb = int.Parse(((string)value).TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return new MvxColor((rgb >> 16) & 0xFF, (rgb >> 8) & 0xFF, rgb & 0xFF);
        }
    }
}
