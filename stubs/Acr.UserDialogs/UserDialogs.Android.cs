// Replacement for Acr.UserDialogs' Android initialisation: the dialogs are shown on the host's console, so there is no
// application or activity for them to keep.
using Android.App;

namespace Acr.UserDialogs
{
    public partial class UserDialogs
    {
        public static void Init(Application application)
        {
        }

        public static void Init(Activity activity)
        {
        }
    }
}
