// Stand-in for Mono.Android's Android.Widget adapter views (ListView, GridView, Spinner), their adapter interfaces,
// BaseAdapter, and Android.Database.DataSetObserver. An adapter view shows every item at once: its children are the
// adapter's views, rebuilt whenever the adapter reports a change (a spinner shows its selected item).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Database
{
    [Register("android/database/DataSetObserver", DoNotGenerateAcw = true)]
    public abstract class DataSetObserver : Java.Lang.Object
    {
        public virtual void OnChanged() { }

        public virtual void OnInvalidated() { }
    }
}

namespace Android.Widget
{
    [Register("android/widget/Adapter", "", "")]
    public interface IAdapter : IJavaObject
    {
        int Count { get; }

        bool HasStableIds { get; }

        bool IsEmpty { get; }

        int ViewTypeCount { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        int GetItemViewType(int position);

        View GetView(int position, View convertView, ViewGroup parent);

        void RegisterDataSetObserver(DataSetObserver observer);

        void UnregisterDataSetObserver(DataSetObserver observer);
    }

    [Register("android/widget/ListAdapter", "", "")]
    public interface IListAdapter : IAdapter
    {
        bool AreAllItemsEnabled();

        bool IsEnabled(int position);
    }

    [Register("android/widget/SpinnerAdapter", "", "")]
    public interface ISpinnerAdapter : IAdapter
    {
        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }

    [Register("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        readonly List<DataSetObserver> observers = new List<DataSetObserver>();

        protected BaseAdapter() { }

        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract int Count { get; }

        public virtual bool HasStableIds => false;

        public virtual bool IsEmpty => Count == 0;

        public virtual int ViewTypeCount => 1;

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public virtual int GetItemViewType(int position) => 0;

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);

        public virtual bool AreAllItemsEnabled() => true;

        public virtual bool IsEnabled(int position) => true;

        /// <summary>
        /// Duplicates and null are added here without complaint; Android's DataSetObservable throws
        /// for a null observer or for one that is already registered.
        /// </summary>
        public virtual void RegisterDataSetObserver(DataSetObserver observer) => observers.Add(observer);

        /// <summary>
        /// Removing an observer that was never registered does nothing here, while Android throws
        /// IllegalStateException.
        /// </summary>
        public virtual void UnregisterDataSetObserver(DataSetObserver observer) => observers.Remove(observer);

        public virtual void NotifyDataSetChanged()
        {
            // Observers run in registration order here; Android's DataSetObservable calls them
            // from the last registered to the first.
            foreach (var o in observers.ToArray())
                o.OnChanged();
        }

        public virtual void NotifyDataSetInvalidated()
        {
            foreach (var o in observers.ToArray())
                o.OnInvalidated();
        }
    }

    /// <summary>
    /// Android's AdapterView throws UnsupportedOperationException from addView; this stub keeps
    /// ViewGroup's AddView, which works.
    /// </summary>
    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal abstract IAdapter RawAdapter { get; }

        public IOnItemClickListener OnItemClickListener { get; set; }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public Java.Lang.Object GetItemAtPosition(int position) => RawAdapter?.GetItem(position);

        /// <summary>
        /// With no adapter this gives -1. Android gives INVALID_ROW_ID (Long.MIN_VALUE) in that
        /// case, and also for a negative position, which here goes on to the adapter.
        /// </summary>
        public long GetItemIdAtPosition(int position) => RawAdapter?.GetItemId(position) ?? -1;

        /// <summary>The position of the item whose view is or contains this view; -1 when none.</summary>
        public virtual int GetPositionForView(View view)
        {
            for (var v = view; v != null; v = v.Parent as View)
                if (v.Parent == this)
                    return IndexOfChild(v);
            return -1;
        }

        /// <summary>Calls the item-click listener and handlers; false when there are none.</summary>
        public bool PerformItemClick(View view, int position, long id)
        {
            OnItemClickListener?.OnItemClick(this, view, position, id);
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
            return OnItemClickListener != null || ItemClick != null;
        }

        internal void RaiseItemSelected(View view, int position) =>
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, view, position, GetItemIdAtPosition(position)));

        /// <summary>Rebuilds the children from the adapter.</summary>
        internal virtual void Populate()
        {
            RemoveAllViews();
            var adapter = RawAdapter;
            // Every item gets a view at once, and convertView is always null; Android's ListView
            // and GridView create views only for the rows on screen and pass recycled ones back as
            // convertView.
            for (var i = 0; adapter != null && i < adapter.Count; i++)
                AddView(adapter.GetView(i, null, this));
        }

        [Register("android/widget/AdapterView$OnItemClickListener", "", "")]
        public interface IOnItemClickListener : IJavaObject
        {
            void OnItemClick(AdapterView parent, View view, int position, long id);
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }

            public View View { get; }

            public int Position { get; }

            public long Id { get; }
        }

        public class ItemSelectedEventArgs : ItemClickEventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
        }
    }

    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        readonly Observer observer;
        T adapter;

        protected AdapterView(Context context) : base(context) { observer = new Observer(this); }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { observer = new Observer(this); }

        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { observer = new Observer(this); }

        internal override IAdapter RawAdapter => adapter;

        public virtual T Adapter
        {
            get => adapter;
            set
            {
                adapter?.UnregisterDataSetObserver(observer);
                adapter = value;
                adapter?.RegisterDataSetObserver(observer);
                Populate();
            }
        }

        sealed class Observer : DataSetObserver
        {
            readonly AdapterView owner;

            public Observer(AdapterView owner) { this.owner = owner; }

            public override void OnChanged() => owner.Populate();

            public override void OnInvalidated() => owner.Populate();
        }
    }

    [Register("android/widget/AbsListView", DoNotGenerateAcw = true)]
    public abstract class AbsListView : AdapterView<IListAdapter>
    {
        protected AbsListView(Context context) : base(context) { }

        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected AbsListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/ListView", DoNotGenerateAcw = true)]
    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected ListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/GridView", DoNotGenerateAcw = true)]
    public class GridView : AbsListView
    {
        public GridView(Context context) : base(context) { }

        public GridView(Context context, IAttributeSet attrs) : base(context, attrs) { NumColumns = attrs.Int("numColumns") ?? 1; }

        protected GridView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int NumColumns { get; set; } = 1;
    }

    [Register("android/widget/Spinner", DoNotGenerateAcw = true)]
    public class Spinner : AdapterView<ISpinnerAdapter>
    {
        public Spinner(Context context) : base(context) { }

        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected Spinner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int SelectedItemPosition { get; private set; } = -1;

        public Java.Lang.Object SelectedItem => SelectedItemPosition < 0 ? null : GetItemAtPosition(SelectedItemPosition);

        /// <summary>Selects the item, shows its view and tells the item-selected handlers, as a choice in the drop-down does.</summary>
        public virtual void SetSelection(int position)
        {
            SelectedItemPosition = position;
            Populate();
            // The handlers run at once on every call, even when the position is already selected.
            // Android calls onItemSelected later, after layout, and only when the selection has
            // changed.
            RaiseItemSelected(GetChildAt(0), position);
        }

        internal override void Populate()
        {
            RemoveAllViews();
            var count = Adapter?.Count ?? 0;
            if (count == 0)
            {
                SelectedItemPosition = -1;
                return;
            }
            var first = SelectedItemPosition < 0;
            SelectedItemPosition = Math.Clamp(SelectedItemPosition, 0, count - 1);
            AddView(Adapter.GetView(SelectedItemPosition, null, this));
            if (first)
                RaiseItemSelected(GetChildAt(0), SelectedItemPosition);
        }
    }
}
