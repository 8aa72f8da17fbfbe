/*
 * Android view presenter that finishes the launching activity after showing an activity whose
 * class carries RemoveAncestorFromBackstackAttribute. If the current activity exactly matches the
 * attribute's single type or one in its list, only that activity is finished. In every other case
 * it is finished together with the activities below it that share its affinity. Views without the
 * attribute, or shown with no current activity, are presented as usual.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using AndroidX.AppCompat.App;
using Quataza.Droid.MVVMCross.Attributes;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;

namespace Quataza.Droid.MVVMCross.Presenter
{
    public class CustomMvxPresenter : MvxAndroidViewPresenter
    {
        public CustomMvxPresenter(System.Collections.Generic.IEnumerable<Assembly> androidViewAssemblies) : base(androidViewAssemblies)
        {
            
        }
		
		protected override async Task<bool> ShowActivity(Type view, MvxActivityPresentationAttribute attribute, MvxViewModelRequest request)
        {
            if (CurrentActivity is object)
            {
                // The attribute is read from the view type being shown, not from the current
                // activity.
                var removeAncestorAttribute = (RemoveAncestorFromBackstackAttribute)Attribute.GetCustomAttribute(view, typeof(RemoveAncestorFromBackstackAttribute));
                // Assumes the current activity is an AppCompatActivity; the cast throws otherwise.
                var activity = (AppCompatActivity)CurrentActivity;

                if (removeAncestorAttribute is object)
                {
                    // Type equality is exact, so a subclass of the listed type does not match.
                    // Example: an attribute naming A, shown from A, finishes A; shown from B, it
                    // falls through to FinishAffinity.
                    if (removeAncestorAttribute.ActivityType == activity.GetType())
                    {
                        // Finish is called only after the base presenter has started the new
                        // activity.
                        var success = await base.ShowActivity(view, attribute, request);
                        activity.Finish();

                        return success;
                    }
                    else if (removeAncestorAttribute.ActivitiesTypes != null && removeAncestorAttribute.ActivitiesTypes.Count() > 0
                        && removeAncestorAttribute.ActivitiesTypes.ToList().Contains(activity.GetType()))
                    {
                        var success = await base.ShowActivity(view, attribute, request);
                        activity.Finish();

                        return success;
                    }
                    else
                    {
                        var success = await base.ShowActivity(view, attribute, request);
                        // FinishAffinity also closes the activities beneath the current one in
                        // this task that share its affinity, so Back does not return to them.
                        activity.FinishAffinity();
                        
                        return success;
                    }
                }
            }

            return await base.ShowActivity(view, attribute, request);
        }
	}
}
