// Replacement for the Android parts of MvvmCross.Plugin.Color and MvvmCross.Plugin.Visibility: their Load registers the
// native colour (an Android.Graphics.Color) and the native visibility (an Android ViewStates) the converters hand out.
using Android.Views;
using MvvmCross.UI;

namespace MvvmCross.Plugin.Color.Platforms.Android
{
    public class Plugin : IMvxPlugin
    {
        public void Load() => Mvx.IoCProvider.RegisterSingleton<IMvxNativeColor>(new MvxAndroidColor());
    }

    public class MvxAndroidColor : IMvxNativeColor
    {
        public object ToNative(System.Drawing.Color color) => new global::Android.Graphics.Color(color.R, color.G, color.B, color.A);
    }
}

namespace MvvmCross.Plugin.Visibility.Platforms.Android
{
    public class Plugin : IMvxPlugin
    {
        public void Load() => Mvx.IoCProvider.RegisterSingleton<IMvxNativeVisibility>(new MvxAndroidVisibility());
    }

    public class MvxAndroidVisibility : IMvxNativeVisibility
    {
        public object ToNative(MvxVisibility visibility) => visibility switch
        {
            MvxVisibility.Visible => ViewStates.Visible,
            MvxVisibility.Hidden => ViewStates.Invisible,
            _ => ViewStates.Gone
        };
    }
}
