// Stand-in for the AndroidX binding's AndroidX.RecyclerView.Widget: a recycler view that shows every item at once. Its
// children are the item views of view holders the adapter creates and binds, rebuilt on each adapter notification; item
// layout parameters go through the layout manager's CheckLayoutParams / GenerateLayoutParams as on Android.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    [Register("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;
        public const long NoId = -1;

        static readonly IList<Java.Lang.Object> NoPayloads = Array.Empty<Java.Lang.Object>();

        readonly List<ViewHolder> holders = new List<ViewHolder>();
        Adapter adapter;
        LayoutManager layout;

        public RecyclerView(Context context) : base(context) { }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public RecyclerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool HasFixedSize { get; private set; }

        /// <summary>
        /// Only stored; unlike AndroidX it changes nothing, since every notification rebuilds the
        /// whole list anyway.
        /// </summary>
        public void SetHasFixedSize(bool hasFixedSize) => HasFixedSize = hasFixedSize;

        public virtual Adapter GetAdapter() => adapter;

        public virtual void SetAdapter(Adapter value)
        {
            if (adapter != null)
            {
                Clear();
                adapter.recyclerViews.Remove(this);
                adapter.OnDetachedFromRecyclerView(this);
            }
            adapter = value;
            if (adapter != null)
            {
                adapter.recyclerViews.Add(this);
                adapter.OnAttachedToRecyclerView(this);
            }
            Rebuild();
        }

        public virtual LayoutManager GetLayoutManager() => layout;

        public virtual void SetLayoutManager(LayoutManager value)
        {
            layout = value;
            Rebuild();
        }

        /// <summary>
        /// Returns null for a view that is not one of the item views, where AndroidX throws
        /// IllegalArgumentException.
        /// </summary>
        public ViewHolder GetChildViewHolder(View child) => holders.Find(h => h.ItemView == child);

        public ViewHolder FindViewHolderForAdapterPosition(int position) => holders.Find(h => h.AdapterPosition == position);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams lp && layout.CheckLayoutParams(lp);

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) => layout.GenerateLayoutParams(p);

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => layout.GenerateDefaultLayoutParams();

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        void Clear()
        {
            foreach (var holder in holders)
            {
                adapter.OnViewDetachedFromWindow(holder);
                RemoveView(holder.ItemView);
                adapter.OnViewRecycled(holder);
            }
            holders.Clear();
        }

        /// <summary>Shows the adapter's items afresh (with no layout manager nothing is laid out, as on Android).</summary>
        internal void Rebuild()
        {
            if (adapter == null)
                return;
            Clear();
            if (layout == null)
                return;
            for (var position = 0; position < adapter.ItemCount; position++)
            {
                var viewType = adapter.GetItemViewType(position);
                // A new holder is created for every position on each rebuild; no holders are
                // recycled or reused from a pool as in AndroidX.
                var holder = adapter.OnCreateViewHolder(this, viewType);
                holder.ItemViewType = viewType;
                holder.AdapterPosition = position;
                holder.ItemId = adapter.HasStableIds ? adapter.GetItemId(position) : NoId;
                adapter.OnBindViewHolder(holder, position, NoPayloads);
                AddView(holder.ItemView, holder.ItemView.LayoutParameters ?? layout.GenerateDefaultLayoutParams());
                holders.Add(holder);
                adapter.OnViewAttachedToWindow(holder);
            }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
        public abstract class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> recyclerViews = new List<RecyclerView>();

            protected Adapter() { }

            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public abstract int ItemCount { get; }

            /// <summary>
            /// Can be changed at any time here; AndroidX throws IllegalStateException once the
            /// adapter has registered observers.
            /// </summary>
            public bool HasStableIds { get; set; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder(holder, position);

            public virtual int GetItemViewType(int position) => 0;

            public virtual long GetItemId(int position) => NoId;

            public virtual void OnViewRecycled(Java.Lang.Object holder) { }

            public virtual void OnViewAttachedToWindow(Java.Lang.Object holder) { }

            public virtual void OnViewDetachedFromWindow(Java.Lang.Object holder) { }

            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView) { }

            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView) { }

            public void NotifyDataSetChanged() => Changed();

            public void NotifyItemChanged(int position) => Changed();

            /// <summary>
            /// The payload is dropped; holders are rebound with an empty payload list.
            /// </summary>
            public void NotifyItemChanged(int position, Java.Lang.Object payload) => Changed();

            public void NotifyItemRangeChanged(int positionStart, int itemCount) => Changed();

            public void NotifyItemInserted(int position) => Changed();

            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Changed();

            public void NotifyItemRemoved(int position) => Changed();

            public void NotifyItemRangeRemoved(int positionStart, int itemCount) => Changed();

            public void NotifyItemMoved(int fromPosition, int toPosition) => Changed();

            /// <summary>
            /// Every notification, ranged or not, rebuilds all items of each attached view, where
            /// AndroidX updates only the affected items and animates the change.
            /// </summary>
            void Changed()
            {
                foreach (var recyclerView in recyclerViews.ToArray())
                    recyclerView.Rebuild();
            }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null"); }

            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public View ItemView { get; }

            public int AdapterPosition { get; internal set; } = NoPosition;

            public int LayoutPosition => AdapterPosition;

            public int ItemViewType { get; internal set; }

            public long ItemId { get; internal set; } = NoId;
        }

        [Register("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
        public abstract class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager() { }

            protected LayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public abstract LayoutParams GenerateDefaultLayoutParams();

            public virtual LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams lp) => lp is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(lp);

            public virtual bool CheckLayoutParams(LayoutParams lp) => lp != null;
        }

        [Register("androidx/recyclerview/widget/RecyclerView$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }

            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }
        }
    }

    [Register("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false) { }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        public LinearLayoutManager(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
        {
            Orientation = attrs?.GetAttributeValue("http://schemas.android.com/apk/res/android", "orientation") == "horizontal" ? Horizontal : Vertical;
        }

        protected LinearLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Orientation and ReverseLayout are only stored; nothing positions item views by them
        /// here.
        /// </summary>
        public virtual int Orientation { get; set; }

        public virtual bool ReverseLayout { get; set; }

        public override RecyclerView.LayoutParams GenerateDefaultLayoutParams() =>
            new RecyclerView.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
    }

    [Register("androidx/recyclerview/widget/GridLayoutManager", DoNotGenerateAcw = true)]
    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : base(context) { SpanCount = spanCount; }

        protected GridLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Only stored; no grid of spans is laid out.
        /// </summary>
        public int SpanCount { get; set; }
    }
}
