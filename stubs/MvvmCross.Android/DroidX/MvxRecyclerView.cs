// Replacement for MvvmCross.DroidX.RecyclerView: a recycler view bound to an items source. Each item's view is inflated
// from the layout its template selector picks (MvxTemplateSelector="Type,Assembly", else the MvxItemTemplate layout) and
// bound to the item; the recycler view's children are these views, in the items' order, rebuilt on each collection change.
// A tap on an item's view runs ItemClick with the item.
using System.Collections;
using System.Windows.Input;
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using XRecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace MvvmCross.DroidX.RecyclerView
{
    public class MvxRecyclerView : XRecyclerView
    {
        public MvxRecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0, new MvxRecyclerAdapter())
        {
        }

        public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle, IMvxRecyclerAdapter adapter) : base(context, attrs, defStyle)
        {
            SetLayoutManager(new LinearLayoutManager(context));
            var selector = MvxAttributes.Instance<IMvxTemplateSelector>(attrs, "MvxTemplateSelector") ?? new MvxDefaultTemplateSelector();
            selector.ItemTemplateId = MvxAttributes.LayoutId(context, attrs, "MvxItemTemplate");
            adapter.ItemTemplateSelector = selector;
            SetAdapter((XRecyclerView.Adapter)adapter);
        }

        public new IMvxRecyclerAdapter Adapter => GetAdapter() as IMvxRecyclerAdapter;

        public IEnumerable ItemsSource
        {
            get => Adapter.ItemsSource;
            set => Adapter.ItemsSource = value;
        }

        public IMvxTemplateSelector ItemTemplateSelector
        {
            get => Adapter.ItemTemplateSelector;
            set => Adapter.ItemTemplateSelector = value;
        }

        public ICommand ItemClick
        {
            get => Adapter.ItemClick;
            set => Adapter.ItemClick = value;
        }
    }

    public interface IMvxRecyclerAdapter
    {
        IEnumerable ItemsSource { get; set; }

        IMvxTemplateSelector ItemTemplateSelector { get; set; }

        ICommand ItemClick { get; set; }

        object GetItem(int position);
    }

    // Shows rows (the items, or what a derived adapter makes of them), each in a view holder bound to the row's data context.
    public class MvxRecyclerAdapter : XRecyclerView.Adapter, IMvxRecyclerAdapter
    {
        private readonly MvxItemsSource items;

        public MvxRecyclerAdapter()
        {
            items = new MvxItemsSource(OnItemsSourceChanged);
        }

        public IEnumerable ItemsSource
        {
            get => items.Source;
            set => items.Source = value;
        }

        public IMvxTemplateSelector ItemTemplateSelector { get; set; }

        public ICommand ItemClick { get; set; }

        public override int ItemCount => items.Count;

        public virtual object GetItem(int position) => items.Get(position);

        public override int GetItemViewType(int position) => ItemTemplateSelector.GetItemViewType(GetItem(position));

        public override XRecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var bindingContext = new MvxAndroidBindingContext(new MvxLayoutInflaterHolder(LayoutInflater.From(parent.Context)));
            var holder = new MvxRecyclerViewHolder(bindingContext.BindingInflate(GetItemLayoutId(viewType), parent, false), bindingContext);
            holder.ItemView.Click += (sender, e) => OnItemClick(holder.AdapterPosition);
            return holder;
        }

        public override void OnBindViewHolder(XRecyclerView.ViewHolder holder, int position)
            => ((MvxRecyclerViewHolder)holder).DataContext = GetDataContext(position);

        public override void OnViewRecycled(Java.Lang.Object holder) => ((MvxRecyclerViewHolder)holder).BindingContext.ClearAllBindings();

        /// <summary>
        /// Any collection change redraws the whole list in this stub, while MvvmCross's
        /// MvxRecyclerAdapter tells the recycler view which range was inserted, removed, moved or
        /// replaced.
        /// </summary>
        protected virtual void OnItemsSourceChanged() => NotifyDataSetChanged();

        protected virtual int GetItemLayoutId(int viewType) => ItemTemplateSelector.GetItemLayoutId(viewType);

        protected virtual object GetDataContext(int position) => GetItem(position);

        protected virtual void OnItemClick(int position) => ItemClick.ExecuteIfPossible(GetItem(position));
    }

    public class MvxRecyclerViewHolder : XRecyclerView.ViewHolder, IMvxBindingContextOwner
    {
        public MvxRecyclerViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView)
        {
            BindingContext = context;
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }
    }
}

namespace MvvmCross.DroidX.RecyclerView.ItemTemplates
{
    public interface IMvxTemplateSelector
    {
        int ItemTemplateId { get; set; }

        int GetItemViewType(object forItemObject);

        int GetItemLayoutId(int fromViewType);
    }

    public class MvxDefaultTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject) => 0;

        public int GetItemLayoutId(int fromViewType) => ItemTemplateId;
    }

    public abstract class MvxTemplateSelector<TItem> : IMvxTemplateSelector where TItem : class
    {
        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject) => SelectItemViewType((TItem)forItemObject);

        public abstract int GetItemLayoutId(int fromViewType);

        protected abstract int SelectItemViewType(TItem forItemObject);
    }
}
