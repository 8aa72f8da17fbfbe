// Replacement for MvvmCross.AdvancedRecyclerView: a recycler view of groups. Each item of the items source becomes a group
// (MvxGroupedDataConverter="Type,Assembly"): a header row bound to the item, then, while the group is expanded (as it is at
// first), a row per child bound to the child. The template selector gives the header and child layouts. A tap on a child
// runs ItemClick with the child; a tap on a header collapses or expands its group when the group expand controller allows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using MvvmCross.AdvancedRecyclerView.Adapters;
using MvvmCross.AdvancedRecyclerView.Data;
using MvvmCross.AdvancedRecyclerView.Data.EventArguments;
using MvvmCross.AdvancedRecyclerView.TemplateSelectors;
using MvvmCross.AdvancedRecyclerView.Utils;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.Views;
using XRecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace MvvmCross.AdvancedRecyclerView
{
    public class MvxAdvancedNonSwipeableRecyclerView : XRecyclerView
    {
        public MvxAdvancedNonSwipeableRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            SetLayoutManager(new LinearLayoutManager(context));
            AdvancedRecyclerViewAdapter = new MvxExpandableItemAdapter(
                MvxAttributes.Instance<MvxExpandableTemplateSelector>(attrs, "MvxTemplateSelector"),
                MvxAttributes.Instance<MvxExpandableDataConverter>(attrs, "MvxGroupedDataConverter"),
                MvxAttributes.Instance<MvxGroupExpandController>(attrs, "MvxGroupExpandController") ?? new MvxGroupExpandController());
            SetAdapter(AdvancedRecyclerViewAdapter);
        }

        public MvxExpandableItemAdapter AdvancedRecyclerViewAdapter { get; }

        public IEnumerable ItemsSource
        {
            get => AdvancedRecyclerViewAdapter.ItemsSource;
            set => AdvancedRecyclerViewAdapter.ItemsSource = value;
        }

        public ICommand ItemClick
        {
            get => AdvancedRecyclerViewAdapter.ItemClick;
            set => AdvancedRecyclerViewAdapter.ItemClick = value;
        }
    }
}

namespace MvvmCross.AdvancedRecyclerView.Adapters
{
    public class MvxExpandableItemAdapter : MvxRecyclerAdapter
    {
        private readonly MvxExpandableTemplateSelector templateSelector;
        private readonly MvxExpandableDataConverter dataConverter;
        private readonly MvxGroupExpandController expandController;
        private readonly HashSet<long> collapsedGroups = new HashSet<long>();
        private List<object> rows = new List<object>();

        public MvxExpandableItemAdapter(MvxExpandableTemplateSelector templateSelector, MvxExpandableDataConverter dataConverter, MvxGroupExpandController expandController)
        {
            this.templateSelector = templateSelector;
            this.dataConverter = dataConverter;
            this.expandController = expandController;
            HasStableIds = true;
        }

        public override int ItemCount => rows.Count;

        public override object GetItem(int position) => position >= 0 && position < rows.Count ? rows[position] : null;

        public override long GetItemId(int position) => GetItem(position) is GroupRow group ? group.Data.UniqueId : dataConverter.ChildItemUniqueId(GetItem(position));

        public override int GetItemViewType(int position) => templateSelector.GetItemViewType(GetItem(position) is GroupRow group ? group.Data : GetItem(position));

        protected override int GetItemLayoutId(int viewType) => templateSelector.GetItemLayoutId(viewType);

        protected override object GetDataContext(int position) => GetItem(position) is GroupRow group ? group.Item : GetItem(position);

        protected override void OnItemClick(int position)
        {
            if (!(GetItem(position) is GroupRow group))
            {
                base.OnItemClick(position);
                return;
            }
            var expanded = !collapsedGroups.Contains(group.Data.UniqueId);
            var details = new MvxGroupDetails(group.Index, group.Data, expanded);
            var args = new MvxHookGroupExpandCollapseArgs(details);
            var allowed = expanded
                ? expandController.OnHookGroupCollapse(args) && expandController.CanCollapseGroup(details)
                : expandController.OnHookGroupExpand(args) && expandController.CanExpandGroup(details);
            if (!allowed)
                return;
            if (!collapsedGroups.Remove(group.Data.UniqueId))
                collapsedGroups.Add(group.Data.UniqueId);
            OnItemsSourceChanged();
        }

        // The rows for the items source as it is now: each group's header, then its children unless it is collapsed.
        protected override void OnItemsSourceChanged()
        {
            rows = new List<object>();
            var index = 0;
            foreach (var item in ItemsSource?.Cast<object>() ?? Enumerable.Empty<object>())
            {
                var data = dataConverter.ConvertToMvxGroupedData(item);
                rows.Add(new GroupRow(index++, data, item));
                if (!collapsedGroups.Contains(data.UniqueId))
                    rows.AddRange(data.GroupItems?.Cast<object>() ?? Enumerable.Empty<object>());
            }
            base.OnItemsSourceChanged();
        }

        private sealed class GroupRow
        {
            public GroupRow(int index, MvxGroupedData data, object item)
            {
                Index = index;
                Data = data;
                Item = item;
            }

            public int Index { get; }

            public MvxGroupedData Data { get; }

            public object Item { get; }
        }
    }
}

namespace MvvmCross.AdvancedRecyclerView.Data
{
    public class MvxGroupedData
    {
        public object Key { get; set; }

        public IEnumerable GroupItems { get; set; }

        public long UniqueId { get; set; }
    }

    public abstract class MvxExpandableDataConverter
    {
        public abstract MvxGroupedData ConvertToMvxGroupedData(object item);

        protected abstract long GetChildItemUniqueId(object item);

        internal long ChildItemUniqueId(object item) => GetChildItemUniqueId(item);
    }

    public class MvxGroupDetails
    {
        public MvxGroupDetails(int groupIndex, MvxGroupedData groupedData, bool isExpanded)
        {
            GroupIndex = groupIndex;
            GroupedData = groupedData;
            IsExpanded = isExpanded;
        }

        public int GroupIndex { get; }

        public MvxGroupedData GroupedData { get; }

        public bool IsExpanded { get; }
    }
}

namespace MvvmCross.AdvancedRecyclerView.Data.EventArguments
{
    public class MvxHookGroupExpandCollapseArgs : EventArgs
    {
        public MvxHookGroupExpandCollapseArgs(MvxGroupDetails groupDetails)
        {
            GroupDetails = groupDetails;
        }

        public MvxGroupDetails GroupDetails { get; }
    }
}

namespace MvvmCross.AdvancedRecyclerView.Utils
{
    // Decides whether a tap on a group's header may collapse or expand it; by default it may.
    public class MvxGroupExpandController
    {
        public virtual bool CanExpandGroup(MvxGroupDetails groupDetails) => true;

        public virtual bool CanCollapseGroup(MvxGroupDetails groupDetails) => true;

        public virtual bool OnHookGroupExpand(MvxHookGroupExpandCollapseArgs groupItemDetails) => true;

        public virtual bool OnHookGroupCollapse(MvxHookGroupExpandCollapseArgs groupItemDetails) => true;
    }
}

namespace MvvmCross.AdvancedRecyclerView.TemplateSelectors
{
    public interface IMvxHeaderTemplate
    {
        int HeaderLayoutId { get; set; }
    }

    public interface IMvxFooterTemplate
    {
        int FooterLayoutId { get; set; }
    }

    // Headers use the group layout; children the layout of the view type the derived selector gives them.
    public abstract class MvxExpandableTemplateSelector
    {
        private const int GroupViewType = int.MinValue;

        protected MvxExpandableTemplateSelector(int groupLayoutId)
        {
            GroupLayoutId = groupLayoutId;
        }

        public int GroupLayoutId { get; }

        public int GetItemViewType(object forItemObject) => forItemObject is MvxGroupedData ? GroupViewType : GetChildItemViewType(forItemObject);

        public int GetItemLayoutId(int fromViewType) => fromViewType == GroupViewType ? GroupLayoutId : GetChildItemLayoutId(fromViewType);

        protected abstract int GetChildItemLayoutId(int fromViewType);

        protected abstract int GetChildItemViewType(object forItemObject);
    }
}
