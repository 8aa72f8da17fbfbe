// Replacement for MvvmCross.Platforms.Android's current top activity: follows the application's activities through its
// lifecycle callbacks (the live ones, and the one last created, started or resumed).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Microsoft.Extensions.Logging;
using MvvmCross.Logging;

namespace MvvmCross.Platforms.Android
{
    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }

    public class MvxAndroidLifetimeMonitor : Java.Lang.Object, IMvxAndroidCurrentTopActivity, Application.IActivityLifecycleCallbacks
    {
        private readonly List<Activity> activities = new List<Activity>();

        public MvxAndroidLifetimeMonitor(Application application)
        {
            application?.RegisterActivityLifecycleCallbacks(this);
        }

        public Activity Activity { get; private set; }

        // The activities created and not yet destroyed, the oldest first.
        public IReadOnlyList<Activity> Activities => activities.ToList();

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            activities.Add(activity);
            Activity = activity;
        }

        public void OnActivityStarted(Activity activity) => Activity = activity;

        public void OnActivityResumed(Activity activity) => Activity = activity;

        public void OnActivityDestroyed(Activity activity)
        {
            activities.Remove(activity);
            if (Activity == activity)
                Activity = null;
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }
    }

    internal static class MvxAndroidLog
    {
        public static void Error(Exception exception, string message)
        {
            if (MvxLogHost.Default != null)
                MvxLogHost.Default.LogError(exception, "{Message}", message);
            else
                Console.Error.WriteLine($"{message}: {exception}");
        }

        public static void Warn(string message)
        {
            if (MvxLogHost.Default != null)
                MvxLogHost.Default.LogWarning("{Message}", message);
            else
                Console.Error.WriteLine(message);
        }
    }
}
