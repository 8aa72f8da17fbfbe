// Replacement for the platform-neutral part of MvvmCross.Plugin.Color: converters produce a System.Drawing.Color and hand
// it to the platform's IMvxNativeColor (the colour itself when none is registered).
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace MvvmCross.Plugin.Color
{
    public interface IMvxNativeColor
    {
        object ToNative(System.Drawing.Color color);
    }

    public abstract class MvxColorValueConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var color = Convert(value, parameter, culture);
            return Mvx.IoCProvider.TryResolve(out IMvxNativeColor native) ? native.ToNative(color) : color;
        }

        protected abstract System.Drawing.Color Convert(object value, object parameter, CultureInfo culture);
    }

    public class MvxNativeColorValueConverter : MvxColorValueConverter
    {
        protected override System.Drawing.Color Convert(object value, object parameter, CultureInfo culture) => value is System.Drawing.Color color ? color : default;
    }

    // "#RRGGBB" to an opaque colour.
    public class MvxRGBValueConverter : MvxColorValueConverter
    {
        protected override System.Drawing.Color Convert(object value, object parameter, CultureInfo culture)
        {
            var rgb = int.Parse(((string)value).TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return System.Drawing.Color.FromArgb((rgb >> 16) & 0xFF, (rgb >> 8) & 0xFF, rgb & 0xFF);
        }
    }
}
