// Replacement for MvvmCross.Platforms.Android.Binding.Views: bound adapter views. MvxAdapter makes each item's view from
// the item template (MvxItemTemplate="@layout/x"), bound to the item; it follows the items source's collection changes.
// MvxGridView and MvxSpinner show it as their children (a tap on a grid child runs ItemClick with its item; the spinner's
// SelectedItem follows its selection); MvxLinearLayout adds one child per item, a click on it running ItemClick with the item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Database;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Base;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.WeakSubscription;

namespace MvvmCross.Platforms.Android.Binding.Views
{
    public interface IMvxAdapter : IListAdapter, ISpinnerAdapter
    {
        IEnumerable ItemsSource { get; set; }

        int ItemTemplateId { get; set; }

        int DropDownItemTemplateId { get; set; }

        object GetRawItem(int position);

        int GetPosition(object value);
    }

    public class MvxAdapter : BaseAdapter, IMvxAdapter
    {
        private readonly Context context;
        private readonly List<(View View, IMvxAndroidBindingContext Context)> itemViews = new List<(View, IMvxAndroidBindingContext)>();
        private readonly MvxItemsSource items;

        public MvxAdapter(Context context)
        {
            this.context = context;
            items = new MvxItemsSource(NotifyDataSetChanged);
        }

        public IEnumerable ItemsSource
        {
            get => items.Source;
            set => items.Source = value;
        }

        public int ItemTemplateId { get; set; }

        public int DropDownItemTemplateId { get; set; }

        public override int Count => items.Count;

        public object GetRawItem(int position) => items.Get(position);

        public int GetPosition(object value) => items.IndexOf(value);

        public override Java.Lang.Object GetItem(int position) => new MvxJavaContainer(GetRawItem(position));

        public override long GetItemId(int position) => position;

        /// <summary>
        /// The convertView argument is ignored in this stub, so every call inflates and binds a new
        /// item view, unlike MvvmCross's MvxAdapter, which reuses a recycled view when one is
        /// passed in.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent) => CreateItemView(position, parent, ItemTemplateId);

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
            => CreateItemView(position, parent, DropDownItemTemplateId != 0 ? DropDownItemTemplateId : ItemTemplateId);

        // Item views no longer shown (taken out of their parent) lose their bindings.
        private View CreateItemView(int position, ViewGroup parent, int templateId)
        {
            foreach (var gone in itemViews.Where(v => v.View.Parent == null).ToList())
            {
                gone.Context.ClearAllBindings();
                itemViews.Remove(gone);
            }
            var bindingContext = new MvxAndroidBindingContext(new MvxLayoutInflaterHolder(LayoutInflater.From(context)), GetRawItem(position));
            var view = bindingContext.BindingInflate(templateId, parent, false);
            itemViews.Add((view, bindingContext));
            return view;
        }
    }

    public class MvxJavaContainer : Java.Lang.Object
    {
        public MvxJavaContainer(object @object)
        {
            Object = @object;
        }

        public object Object { get; }

        public override string ToString() => Object?.ToString();
    }

    public class MvxGridView : GridView
    {
        public MvxGridView(Context context, IAttributeSet attrs) : this(context, attrs, new MvxAdapter(context))
        {
        }

        public MvxGridView(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs)
        {
            adapter.ItemTemplateId = MvxAttributes.LayoutId(context, attrs, "MvxItemTemplate");
            Adapter = adapter;
            base.ItemClick += (sender, e) => ItemClick.ExecuteIfPossible(Adapter.GetRawItem(e.Position));
        }

        public new IMvxAdapter Adapter
        {
            get => base.Adapter as IMvxAdapter;
            set => base.Adapter = value;
        }

        public IEnumerable ItemsSource
        {
            get => Adapter.ItemsSource;
            set => Adapter.ItemsSource = value;
        }

        public new ICommand ItemClick { get; set; }
    }

    public class MvxSpinner : Spinner
    {
        public MvxSpinner(Context context, IAttributeSet attrs) : this(context, attrs, new MvxAdapter(context))
        {
        }

        public MvxSpinner(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs)
        {
            adapter.ItemTemplateId = MvxAttributes.LayoutId(context, attrs, "MvxItemTemplate");
            adapter.DropDownItemTemplateId = MvxAttributes.LayoutId(context, attrs, "MvxDropDownItemTemplate");
            ItemSelected += (sender, e) => SelectedItemChanged?.Invoke(this, EventArgs.Empty);
            Adapter = adapter;
        }

        public new IMvxAdapter Adapter
        {
            get => base.Adapter as IMvxAdapter;
            set => base.Adapter = value;
        }

        public IEnumerable ItemsSource
        {
            get => Adapter.ItemsSource;
            set => Adapter.ItemsSource = value;
        }

        public new object SelectedItem
        {
            get => Adapter.GetRawItem(SelectedItemPosition);
            set
            {
                var position = Adapter.GetPosition(value);
                if (position >= 0 && position != SelectedItemPosition)
                    SetSelection(position);
            }
        }

        public event EventHandler SelectedItemChanged;
    }

    public class MvxLinearLayout : LinearLayout
    {
        private readonly IMvxAdapter adapter;

        public MvxLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            adapter = new MvxAdapter(context) { ItemTemplateId = MvxAttributes.LayoutId(context, attrs, "MvxItemTemplate") };
            adapter.RegisterDataSetObserver(new MvxDataSetObserver(Rebuild));
        }

        public IEnumerable ItemsSource
        {
            get => adapter.ItemsSource;
            set => adapter.ItemsSource = value;
        }

        public ICommand ItemClick { get; set; }

        private void Rebuild()
        {
            RemoveAllViews();
            for (var position = 0; position < adapter.Count; position++)
            {
                var item = adapter.GetRawItem(position);
                var view = adapter.GetView(position, null, this);
                view.Click += (sender, e) => ItemClick.ExecuteIfPossible(item);
                AddView(view);
            }
        }
    }

    internal sealed class MvxDataSetObserver : DataSetObserver
    {
        private readonly Action changed;

        public MvxDataSetObserver(Action changed)
        {
            this.changed = changed;
        }

        public override void OnChanged() => changed();
    }

    // An items source as a list, refreshed (on the main thread) when the source reports a collection change.
    internal sealed class MvxItemsSource
    {
        private readonly Action changed;
        private IEnumerable source;
        private IDisposable subscription;
        private List<object> items = new List<object>();

        public MvxItemsSource(Action changed)
        {
            this.changed = changed;
        }

        public IEnumerable Source
        {
            get => source;
            set
            {
                subscription?.Dispose();
                source = value;
                subscription = (value as INotifyCollectionChanged)?.WeakSubscribe(OnCollectionChanged);
                Refresh();
            }
        }

        public int Count => items.Count;

        public object Get(int position) => position >= 0 && position < items.Count ? items[position] : null;

        public int IndexOf(object item) => items.IndexOf(item);

        private void Refresh()
        {
            items = source?.Cast<object>().ToList() ?? new List<object>();
            changed();
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            => Mvx.IoCProvider.Resolve<IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(Refresh);
    }

    internal static class MvxAttributes
    {
        // The layout an attribute such as MvxItemTemplate="@layout/item_x" names; 0 when absent.
        public static int LayoutId(Context context, IAttributeSet attrs, string name)
        {
            var value = attrs?.GetAttributeValue(null, name);
            return string.IsNullOrEmpty(value) ? 0 : context.Resources.GetIdentifier(value.TrimStart('@'), "layout", null);
        }

        // A new instance of the type an attribute names ("Namespace.Type,Assembly"); null when absent.
        public static T Instance<T>(IAttributeSet attrs, string name) where T : class
        {
            var value = attrs?.GetAttributeValue(null, name);
            return string.IsNullOrEmpty(value) ? null : (T)Activator.CreateInstance(Type.GetType(value, true));
        }

        public static void ExecuteIfPossible(this ICommand command, object parameter)
        {
            if (command?.CanExecute(parameter) == true)
                command.Execute(parameter);
        }
    }
}
