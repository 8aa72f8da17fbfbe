// Stand-in for Mono.Android's platform fragments (Android.App.Fragment, FragmentManager, FragmentTransaction), kept to
// what a platform fragment such as the YouTube player needs: committing a replace puts the fragment's view in its container.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [Register("android/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        public Activity Activity { get; internal set; }

        public View View { get; internal set; }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
    }

    [Register("android/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        readonly Activity activity;
        readonly Dictionary<int, Fragment> byContainer = new Dictionary<int, Fragment>();

        internal FragmentManager(Activity activity) { this.activity = activity; }

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        internal void Replace(int containerViewId, Fragment fragment)
        {
            var container = activity.FindViewById(containerViewId) as ViewGroup
                ?? throw new Java.Lang.IllegalArgumentException($"No view found for id 0x{containerViewId:x} for fragment {fragment}");
            if (byContainer.TryGetValue(containerViewId, out var old) && old.View != null)
                container.RemoveView(old.View);
            byContainer[containerViewId] = fragment;
            fragment.Activity = activity;
            // Only OnCreateView is called, with a null bundle, unlike Android, which also runs the
            // fragment's other lifecycle steps (attach, create, start, resume) and destroys the
            // fragment it replaces.
            fragment.View = fragment.OnCreateView(activity.LayoutInflater, container, null);
            if (fragment.View != null)
                container.AddView(fragment.View);
        }
    }

    [Register("android/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<(int container, Fragment fragment)> replaces = new List<(int, Fragment)>();

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            replaces.Add((containerViewId, fragment));
            return this;
        }

        public int Commit()
        {
            // The replaces run at once inside Commit here, unlike Android, where a committed
            // transaction is carried out later on the main thread.
            foreach (var (container, fragment) in replaces)
                manager.Replace(container, fragment);
            return -1;
        }
    }
}
