/*
 * Opens a URL in an external viewer, steering the view intent toward a PDF-capable activity. It
 * lists the activities that can handle the intent and picks the first whose class name mentions
 * pdf. If none does, it targets a fixed package and viewer activity instead. Any failure,
 * including having no activity to start, is logged and reported as false.
 */
using System;
using Android.App;
using Quataza.Interop.Webviews;
using Android.Content;
using Android.Content.PM;
using System.Linq;
using MvvmCross;
using MvvmCross.Platforms.Android;

namespace Quataza.Droid.Handlers
{
	public class InAppBrowserHandler : IInAppBrowserHandler
	{
        public bool OpenBrowser(string url)
        {
            try
            {
                var pm = global::Android.App.Application.Context.PackageManager;
                var currActivity = Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>();
                Intent pdfIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
                // NewTask is required because the intent is started from the application context,
                // not from an activity.
                pdfIntent = pdfIntent.SetFlags(ActivityFlags.NewTask);

                // MatchDefaultOnly limits the list to activities that accept the default category,
                // the ones a plain implicit view intent can reach.
                var resolveInfoList = pm.QueryIntentActivities(pdfIntent, PackageInfoFlags.MatchDefaultOnly);
                // The match is case-insensitive on the activity class name; for example, a class
                // ending in PdfActivity matches because "pdfactivity" contains "pdf".
                var pdfAppActivityInfo = resolveInfoList?.FirstOrDefault(p => p.ActivityInfo?.Name?.ToLowerInvariant()?.Contains("pdf") == true);

                var packageNameToRedirect = pdfAppActivityInfo?.ActivityInfo?.PackageName;
                if (!string.IsNullOrEmpty(packageNameToRedirect))
                {

                    ComponentName pdfAppActivityComponentName = new ComponentName(
                       packageNameToRedirect,
                       pdfAppActivityInfo.ActivityInfo?.Name);

                    // Setting both the component and the package makes the intent explicit, so it
                    // goes straight to that activity.
                    pdfIntent.SetComponent(pdfAppActivityComponentName);
                    pdfIntent.SetPackage(packageNameToRedirect);
                    Console.WriteLine(packageNameToRedirect);
                }
                else
                {
                    // With no match, the fixed component is used as is; if that package is not
                    // installed, StartActivity throws and the catch returns false.
                    packageNameToRedirect = "com.google.android.apps.docs";
                    string activityName = "com.google.android.apps.viewer.PdfViewerActivity";

                    ComponentName pdfAppActivityComponentName = new ComponentName(
                       packageNameToRedirect,
                       activityName);

                    pdfIntent.SetComponent(pdfAppActivityComponentName);
                    pdfIntent.SetPackage(packageNameToRedirect);
                }

                Android.App.Application.Context.StartActivity(pdfIntent);
            }
            catch (Exception e)
            {
                Console.WriteLine(String.Format("OpenBrower failed for {0} {1}", url, e));
                return false;
            }
            return true;
        }
    }
}
