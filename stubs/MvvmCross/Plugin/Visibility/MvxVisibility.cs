// Replacement for MvvmCross's MvxVisibility and the platform-neutral part of MvvmCross.Plugin.Visibility: converters
// produce an MvxVisibility and hand it to the platform's IMvxNativeVisibility (the MvxVisibility itself when none is registered).
using System;
using System.Globalization;
using MvvmCross.Converters;
using MvvmCross.UI;

namespace MvvmCross.UI
{
    public enum MvxVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }
}

namespace MvvmCross.Plugin.Visibility
{
    public interface IMvxNativeVisibility
    {
        object ToNative(MvxVisibility visibility);
    }

    public abstract class MvxBaseVisibilityValueConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var visibility = Convert(value, parameter, culture);
            return Mvx.IoCProvider.TryResolve(out IMvxNativeVisibility native) ? native.ToNative(visibility) : visibility;
        }

        protected abstract MvxVisibility Convert(object value, object parameter, CultureInfo culture);

        // null, false, "", 0 and negative numbers count as false; any other value as true.
        protected static bool IsTrue(object value) => value switch
        {
            null => false,
            bool flag => flag,
            string text => text.Length > 0,
            int number => number > 0,
            double number => number > 0,
            _ => true
        };
    }

    public class MvxVisibilityValueConverter : MvxBaseVisibilityValueConverter
    {
        protected override MvxVisibility Convert(object value, object parameter, CultureInfo culture)
            => IsTrue(value) ? MvxVisibility.Visible : MvxVisibility.Collapsed;
    }

    public class MvxInvertedVisibilityValueConverter : MvxBaseVisibilityValueConverter
    {
        protected override MvxVisibility Convert(object value, object parameter, CultureInfo culture)
            => IsTrue(value) ? MvxVisibility.Collapsed : MvxVisibility.Visible;
    }
}
