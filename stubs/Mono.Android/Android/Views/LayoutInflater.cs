// Stand-in for Mono.Android's Android.Views.LayoutInflater: builds a view tree from the app's own layout files
// (Resources/layout/<name>.xml, the name being the Resource.Layout field of the id). An element becomes the view class
// it names: an Android widget short name (android.widget/view/webkit), a class name matched by [Register] name or managed
// full name (any case), a class with that simple name, and otherwise a plain ViewGroup (with children) or View. Each view
// gets its element's attributes (IAttributeSet) through its (Context, IAttributeSet) constructor. Factories are asked
// first, then the activity (its OnCreateView), as on Android; include and merge are followed.
using System;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly string[] Prefixes = { "android.widget.", "android.view.", "android.webkit." };

        readonly IFactory2 privateFactory;

        internal LayoutInflater(Context context, IFactory2 privateFactory = null)
        {
            Context = context;
            this.privateFactory = privateFactory;
        }

        protected LayoutInflater(LayoutInflater original, Context newContext) : this(newContext, original.privateFactory)
        {
            Factory = original.Factory;
            Factory2 = original.Factory2;
        }

        public Context Context { get; }

        public IFactory Factory { get; set; }

        public IFactory2 Factory2 { get; set; }

        public static LayoutInflater From(Context context) =>
            (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService) ?? throw new Java.Lang.RuntimeException("LayoutInflater not found.");

        public virtual LayoutInflater CloneInContext(Context newContext) => new LayoutInflater(this, newContext);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var resources = Context.Resources;
            var name = resources.GetResourceTypeName(resource) == "layout" ? resources.GetResourceEntryName(resource) : null;
            var file = name == null ? null : ResourceTable.FindFile("layout", name);
            if (file == null)
                throw new Resources.NotFoundException($"Layout resource ID #0x{resource:x} ({name}): no file {name}.xml in {ResourceTable.Directory}/layout");
            var element = XDocument.Load(file).Root;
            if (element.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                InflateChildren(element, root);
                return root;
            }
            var attrs = Attributes(element);
            var view = CreateViewFromTag(root, element.Name.LocalName, attrs);
            var layoutParams = root?.GenerateLayoutParams(attrs);
            if (layoutParams != null && !attachToRoot)
                view.LayoutParameters = layoutParams;
            InflateChildren(element, view);
            if (root == null || !attachToRoot)
                return view;
            root.AddView(view, layoutParams);
            return root;
        }

        /// <summary>Makes the view of the named class; null when there is no such view class.</summary>
        public View CreateView(string name, string prefix, IAttributeSet attrs)
        {
            // An unknown class name gives null here, where Android's createView throws
            // ClassNotFoundException.
            var type = TypeManager.GetJavaToManagedType(prefix + name);
            if (type == null || !typeof(View).IsAssignableFrom(type))
                return null;
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) })
                ?? throw new InflateException($"Binary XML file: Error inflating class {prefix}{name}: no ({nameof(Context)}, {nameof(IAttributeSet)}) constructor");
            try
            {
                return (View)ctor.Invoke(new object[] { Context, attrs });
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                throw new InflateException($"Binary XML file: Error inflating class {prefix}{name}: {e.InnerException?.Message}");
            }
        }

        protected virtual View OnCreateView(View parent, string name, IAttributeSet attrs) =>
            Prefixes.Select(p => CreateView(name, p, attrs)).FirstOrDefault(v => v != null)
            ?? CreateBySimpleName(name, attrs);

        View CreateBySimpleName(string name, IAttributeSet attrs)
        {
            var type = TypeManager.GetManagedTypeBySimpleName(name, typeof(View));
            return type == null ? null : CreateView(type.FullName, null, attrs);
        }

        View CreateViewFromTag(View parent, string name, IAttributeSet attrs)
        {
            if (name == "view")
                name = attrs.GetAttributeValue(null, "class");
            var view = Factory2?.OnCreateView(parent, name, Context, attrs)
                ?? Factory?.OnCreateView(name, Context, attrs)
                ?? privateFactory?.OnCreateView(parent, name, Context, attrs)
                ?? (name.Contains('.') ? CreateView(name, null, attrs) : OnCreateView(parent, name, attrs));
            // When nothing made a view, an unknown class becomes a plain ViewGroup, or a View if
            // its element has no children, where Android fails with an InflateException.
            return view ?? (attrs is XmlAttributeSet xml && xml.HasChildren ? new ViewGroup(Context, attrs) : new View(Context, attrs));
        }

        void InflateChildren(XElement element, View parent)
        {
            foreach (var child in element.Elements())
            {
                var name = child.Name.LocalName;
                // Android focuses the parent for requestFocus and sets a keyed tag on it for tag;
                // here both elements are skipped, so neither happens.
                if (name == "requestFocus" || name == "tag")
                    continue;
                var group = parent as ViewGroup ?? throw new InflateException($"<{name}> inside a {parent.GetType().Name}, which is not a ViewGroup");
                if (name == "include")
                {
                    var included = Inflate(ResourceTable.ParseReference((string)child.Attribute("layout")), group, false);
                    var includeAttrs = Attributes(child);
                    var id = ResourceTable.ParseReference(includeAttrs.Android("id"));
                    if (id != 0)
                        included.Id = id;
                    if (includeAttrs.Android("layout_width") != null)
                        included.LayoutParameters = group.GenerateLayoutParams(includeAttrs);
                    group.AddView(included);
                    continue;
                }
                var attrs = Attributes(child);
                var view = CreateViewFromTag(group, name, attrs);
                InflateChildren(child, view);
                if (view.Parent == null)
                    group.AddView(view, group.GenerateLayoutParams(attrs));
            }
        }

        static XmlAttributeSet Attributes(XElement element) => new XmlAttributeSet(
            element.Name.LocalName,
            element.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a =>
                (a.Name.NamespaceName, a.Name.NamespaceName.Length == 0 ? null : element.GetPrefixOfNamespace(a.Name.Namespace), a.Name.LocalName, a.Value)),
            element.HasElements);

        [Register("android/view/LayoutInflater$Factory", "", "")]
        public interface IFactory : IJavaObject
        {
            View OnCreateView(string name, Context context, IAttributeSet attrs);
        }

        [Register("android/view/LayoutInflater$Factory2", "", "")]
        public interface IFactory2 : IFactory
        {
            View OnCreateView(View parent, string name, Context context, IAttributeSet attrs);
        }
    }
}
