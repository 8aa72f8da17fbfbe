// Replacement for MvvmCross.Platforms.Android.Views.ViewPager: a pager adapter whose pages are fragments, one per fragment info,
// each bound to the view model of its info's request. A page's fragment is made once and kept: the pager adds it to the
// fragment manager in the pager's container when the page is instantiated and removes it when the page is destroyed. The
// primary page's fragment gets UserVisibleHint true, the others false.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Java.Lang;
using MvvmCross.ViewModels;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using Type = System.Type;

namespace MvvmCross.Platforms.Android.Views.ViewPager
{
    public class MvxViewPagerFragmentInfo
    {
        public MvxViewPagerFragmentInfo(string title, string tag, Type fragmentType, MvxViewModelRequest request)
        {
            Title = title;
            Tag = tag;
            FragmentType = fragmentType;
            Request = request;
        }

        public string Title { get; }

        public string Tag { get; }

        public Type FragmentType { get; }

        public MvxViewModelRequest Request { get; }
    }

    public class MvxCachingFragmentStatePagerAdapter : PagerAdapter
    {
        private readonly FragmentManager fragmentManager;
        private readonly List<MvxViewPagerFragmentInfo> fragmentInfos;
        private readonly Dictionary<int, Fragment> fragments = new Dictionary<int, Fragment>();
        private Fragment primary;

        public MvxCachingFragmentStatePagerAdapter(Context context, FragmentManager fragmentManager, IEnumerable<MvxViewPagerFragmentInfo> fragmentInfos)
        {
            this.fragmentManager = fragmentManager;
            this.fragmentInfos = fragmentInfos.ToList();
        }

        public IEnumerable<MvxViewPagerFragmentInfo> FragmentsInfo => fragmentInfos;

        public override int Count => fragmentInfos.Count;

        public override ICharSequence GetPageTitleFormatted(int position) => new Java.Lang.String(fragmentInfos[position].Title);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            if (!fragments.TryGetValue(position, out var fragment))
            {
                var info = fragmentInfos[position];
                fragment = (Fragment)Activator.CreateInstance(info.FragmentType);
                if (fragment is IMvxAndroidView view)
                    view.ViewModel = Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(info.Request);
                fragments[position] = fragment;
            }
            if (fragment != primary)
                fragment.UserVisibleHint = false;
            fragmentManager.BeginTransaction().Add(container.Id, fragment, fragmentInfos[position].Tag).CommitNowAllowingStateLoss();
            return fragment;
        }

        /// <summary>
        /// The fragment is removed but stays cached, and its state is not saved. MvvmCross's
        /// adapter, like FragmentStatePagerAdapter, saves a destroyed page's fragment state and
        /// restores it when the page is instantiated again; SaveState and RestoreState are not
        /// overridden here.
        /// </summary>
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            var fragment = (Fragment)@object;
            if (fragment == primary)
                primary = null;
            fragmentManager.BeginTransaction().Remove(fragment).CommitNowAllowingStateLoss();
        }

        public override void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            var fragment = (Fragment)@object;
            if (fragment == primary)
                return;
            if (primary != null)
                primary.UserVisibleHint = false;
            primary = fragment;
            fragment.UserVisibleHint = true;
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object) => ((Fragment)@object).View == view;
    }
}
