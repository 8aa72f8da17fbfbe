// Replacement for MvvmCross.Platforms.Android.Binding.BindingContext: a binding context that inflates layouts with bindings.
// BindingInflate builds the view tree with the holder's layout inflater, then binds every view of it whose layout element has
// an MvxBind attribute (any prefix: local:, app:, none) to the context's data context through IMvxBinder. Views that another
// binding context inflated (a fragment's, a list item's) are left to it. The bindings live until ClearAllBindings.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Views;
using MvvmCross.Binding.Binders;
using MvvmCross.Binding.BindingContext;

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    public interface IMvxLayoutInflaterHolder
    {
        LayoutInflater LayoutInflater { get; }
    }

    public interface IMvxAndroidBindingContext : IMvxBindingContext
    {
        View BindingInflate(int resourceId, ViewGroup viewGroup);

        View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToParent);
    }

    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        private static readonly ConditionalWeakTable<View, MvxAndroidBindingContext> Roots = new ConditionalWeakTable<View, MvxAndroidBindingContext>();
        private readonly IMvxLayoutInflaterHolder layoutInflaterHolder;

        public MvxAndroidBindingContext(IMvxLayoutInflaterHolder layoutInflaterHolder, object dataContext = null) : base(dataContext)
        {
            this.layoutInflaterHolder = layoutInflaterHolder;
        }

        // The binding context that inflated this view (a screen's or fragment's content, a list item's view), or null.
        public static MvxAndroidBindingContext ForView(View view) => view != null && Roots.TryGetValue(view, out var context) ? context : null;

        public View BindingInflate(int resourceId, ViewGroup viewGroup) => BindingInflate(resourceId, viewGroup, viewGroup != null);

        public virtual View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToParent)
        {
            var view = layoutInflaterHolder.LayoutInflater.Inflate(resourceId, viewGroup, false);
            Roots.AddOrUpdate(view, this);
            var binder = Mvx.IoCProvider.Resolve<IMvxBinder>();
            foreach (var target in Descendants(view).ToList())
            {
                var bindingText = target.LayoutAttributes?.GetAttributeValue(null, "MvxBind");
                if (!string.IsNullOrWhiteSpace(bindingText))
                    foreach (var binding in binder.Bind(target, bindingText))
                        RegisterBinding(binding);
            }
            if (!attachToParent || viewGroup == null)
                return view;
            viewGroup.AddView(view);
            return viewGroup;
        }

        private static IEnumerable<View> Descendants(View view)
        {
            yield return view;
            if (!(view is ViewGroup group))
                yield break;
            for (var i = 0; i < group.ChildCount; i++)
                if (!Roots.TryGetValue(group.GetChildAt(i), out _))
                    foreach (var descendant in Descendants(group.GetChildAt(i)))
                        yield return descendant;
        }
    }

    internal sealed class MvxLayoutInflaterHolder : IMvxLayoutInflaterHolder
    {
        public MvxLayoutInflaterHolder(LayoutInflater layoutInflater)
        {
            LayoutInflater = layoutInflater;
        }

        public LayoutInflater LayoutInflater { get; }
    }

    public static class MvxAndroidBindingContextOwnerExtensions
    {
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
            => ((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup);
    }
}
