// Stand-in for Mono.Android's Android.OS.Build: the host plays an Android 11 (API 30) device.
using Android.Runtime;

namespace Android.OS
{
    /// <summary>
    /// Unlike Android, SdkInt is fixed at R, and the enum ends there.
    /// </summary>
    public enum BuildVersionCodes
    {
        M = 23,
        N = 24,
        NMr1 = 25,
        O = 26,
        OMr1 = 27,
        P = 28,
        Q = 29,
        R = 30,
    }

    [Register("android/os/Build", DoNotGenerateAcw = true)]
    public class Build : Java.Lang.Object
    {
        [Register("android/os/Build$VERSION", DoNotGenerateAcw = true)]
        public class VERSION : Java.Lang.Object
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.R;
        }
    }
}
