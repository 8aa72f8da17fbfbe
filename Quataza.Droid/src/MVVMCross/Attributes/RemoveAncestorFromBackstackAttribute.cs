/*
 * Marks an activity so that, when CustomMvxPresenter shows it, the activity it was opened from is
 * finished: a single given type, any of a list of types, or, with the parameterless form, the
 * whole affinity stack.
 */
using System;

namespace Quataza.Droid.MVVMCross.Attributes
{
    public class RemoveAncestorFromBackstackAttribute : Attribute
    {
        public RemoveAncestorFromBackstackAttribute()
        { }

        public RemoveAncestorFromBackstackAttribute(Type activityType)
        {
            ActivityType = activityType;
        }

        public RemoveAncestorFromBackstackAttribute(Type[] activitiesTypes)
        {
            ActivitiesTypes = activitiesTypes;
        }

        public Type ActivityType { get; }

        public Type[] ActivitiesTypes { get; }
    }
}
