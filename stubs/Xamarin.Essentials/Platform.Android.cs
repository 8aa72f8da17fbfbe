// Replacement for Xamarin.Essentials' Android Platform hooks: permission requests are answered on the host's console (see
// Permissions), so neither the activity nor Android's permission results are needed.
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(Activity activity, Bundle bundle)
        {
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }
    }
}
