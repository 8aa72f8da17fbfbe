// Stand-in for the AndroidX binding's AndroidX.ViewPager.Widget: a pager that instantiates, through its adapter, the
// current page and those within the off-screen limit on each side, tells the adapter which one is primary, and raises
// PageSelected when the current page changes, when CurrentItem is set or when a swipe that the pager's touch handling takes
// moves it by one page.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace AndroidX.ViewPager.Widget
{
    [Register("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
    public class ViewPager : ViewGroup
    {
        readonly SortedDictionary<int, Java.Lang.Object> items = new SortedDictionary<int, Java.Lang.Object>();
        PagerAdapter adapter;
        int current;
        int offscreenPageLimit = 1;

        public ViewPager(Context context) : base(context) { }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null)
                {
                    adapter.DataSetChanged -= OnDataSetChanged;
                    adapter.StartUpdate(this);
                    foreach (var item in items)
                        adapter.DestroyItem(this, item.Key, item.Value);
                    adapter.FinishUpdate(this);
                    items.Clear();
                }
                adapter = value;
                current = 0;
                if (adapter != null)
                    adapter.DataSetChanged += OnDataSetChanged;
                Populate();
            }
        }

        public virtual int CurrentItem
        {
            get => current;
            set => SetCurrentItem(value, true);
        }

        public int OffscreenPageLimit
        {
            get => offscreenPageLimit;
            set
            {
                offscreenPageLimit = System.Math.Max(1, value);
                Populate();
            }
        }

        /// <summary>The view of the current page (the child the adapter says belongs to it).</summary>
        public View CurrentPageView => adapter != null && items.TryGetValue(current, out var item)
            ? Enumerable.Range(0, ChildCount).Select(GetChildAt).FirstOrDefault(v => adapter.IsViewFromObject(v, item))
            : null;

        /// <summary>
        /// The smoothScroll flag is ignored, so the page changes at once, whereas AndroidX
        /// ViewPager animates the scroll when it is true.
        /// </summary>
        public virtual void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count <= 0)
                return;
            item = System.Math.Clamp(item, 0, adapter.Count - 1);
            var changed = item != current;
            current = item;
            Populate();
            if (changed)
                PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }

        /// <summary>
        /// Ignores the event and always reports it handled, whereas AndroidX ViewPager reads drags
        /// and flings from it to change pages.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e) => true;

        /// <summary>A finger's swipe: to the next page (leftwards) or the previous one, unless the pager refuses touches.</summary>
        public bool Swipe(bool left)
        {
            if (!OnTouchEvent(null))
                return false;
            SetCurrentItem(current + (left ? 1 : -1), true);
            return true;
        }

        void Populate()
        {
            if (adapter == null)
                return;
            var count = adapter.Count;
            var first = System.Math.Max(0, current - offscreenPageLimit);
            var last = System.Math.Min(count - 1, current + offscreenPageLimit);
            adapter.StartUpdate(this);
            foreach (var item in items.Where(i => i.Key < first || i.Key > last).ToList())
            {
                adapter.DestroyItem(this, item.Key, item.Value);
                items.Remove(item.Key);
            }
            for (var position = first; position <= last; position++)
                if (!items.ContainsKey(position))
                    items[position] = adapter.InstantiateItem(this, position);
            if (items.TryGetValue(current, out var primary))
                adapter.SetPrimaryItem(this, current, primary);
            adapter.FinishUpdate(this);
        }

        void OnDataSetChanged()
        {
            // Only items the adapter reports as PositionNone are handled, and kept items stay
            // under their old key. AndroidX ViewPager also moves them to any new index that
            // GetItemPosition returns.
            var gone = items.Where(i => adapter.GetItemPosition(i.Value) == PagerAdapter.PositionNone).ToList();
            if (gone.Count > 0)
            {
                adapter.StartUpdate(this);
                foreach (var item in gone)
                {
                    adapter.DestroyItem(this, item.Key, item.Value);
                    items.Remove(item.Key);
                }
                adapter.FinishUpdate(this);
            }
            current = System.Math.Clamp(current, 0, System.Math.Max(0, adapter.Count - 1));
            Populate();
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }

            public int Position { get; }
        }
    }

    [Register("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public const int PositionUnchanged = -1;
        public const int PositionNone = -2;

        protected PagerAdapter() { }

        protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal event Action DataSetChanged;

        public abstract int Count { get; }

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) =>
            throw new UnsupportedOperationException("Required method instantiateItem was not overridden");

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) =>
            throw new UnsupportedOperationException("Required method destroyItem was not overridden");

        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);

        public virtual void StartUpdate(ViewGroup container) { }

        public virtual void FinishUpdate(ViewGroup container) { }

        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object) { }

        public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;

        public virtual ICharSequence GetPageTitleFormatted(int position) => null;

        public string GetPageTitle(int position) => GetPageTitleFormatted(position)?.ToString();

        public virtual void NotifyDataSetChanged() => DataSetChanged?.Invoke();
    }
}
