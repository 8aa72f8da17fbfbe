// Stand-in for the Google Material binding: BottomSheetBehavior (a sheet state kept per view, callbacks told of each
// change), TextInputLayout / TextInputEditText (error and hint kept), and TabLayout (tabs that select on a tap, kept in
// step with a ViewPager set up with them).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;

namespace Google.Android.Material.BottomSheet
{
    [Register("com/google/android/material/bottomsheet/BottomSheetBehavior", DoNotGenerateAcw = true)]
    public class BottomSheetBehavior : Java.Lang.Object
    {
        public const int StateDragging = 1;
        public const int StateSettling = 2;
        public const int StateExpanded = 3;
        public const int StateCollapsed = 4;
        public const int StateHidden = 5;

        /// <summary>
        /// Any view gets a behavior here, made on first use. Material's From throws unless the
        /// view's layout parameters are CoordinatorLayout ones carrying a BottomSheetBehavior.
        /// </summary>
        static readonly ConditionalWeakTable<View, BottomSheetBehavior> behaviors = new ConditionalWeakTable<View, BottomSheetBehavior>();

        readonly View sheet;
        readonly List<BottomSheetCallback> callbacks = new List<BottomSheetCallback>();
        int state = StateCollapsed;

        BottomSheetBehavior(View sheet) { this.sheet = sheet; }

        /// <summary>The behavior of this sheet view (one per view).</summary>
        public static BottomSheetBehavior From(View view) => behaviors.GetValue(view ?? throw new ArgumentNullException(nameof(view)), v => new BottomSheetBehavior(v));

        /// <summary>The sheet moves to the state at once; the callbacks are told of the new state.</summary>
        public virtual int State
        {
            get => state;
            // Takes any value, dragging and settling included, and reports only the final state,
            // never calling OnSlide. Material's setState rejects dragging and settling with an
            // exception, and on a laid-out sheet it passes through settling while it animates,
            // reporting slides.
            set
            {
                if (value == state)
                    return;
                state = value;
                foreach (var callback in callbacks.ToArray())
                    callback.OnStateChanged(sheet, value);
            }
        }

        public void SetBottomSheetCallback(BottomSheetCallback callback)
        {
            callbacks.Clear();
            if (callback != null)
                callbacks.Add(callback);
        }

        public void AddBottomSheetCallback(BottomSheetCallback callback) => callbacks.Add(callback);

        [Register("com/google/android/material/bottomsheet/BottomSheetBehavior$BottomSheetCallback", DoNotGenerateAcw = true)]
        public abstract class BottomSheetCallback : Java.Lang.Object
        {
            public abstract void OnSlide(View bottomSheet, float slideOffset);

            public abstract void OnStateChanged(View bottomSheet, int newState);
        }
    }
}

namespace Google.Android.Material.TextField
{
    [Register("com/google/android/material/textfield/TextInputLayout", DoNotGenerateAcw = true)]
    public class TextInputLayout : LinearLayout
    {
        string error;

        public TextInputLayout(Context context) : base(context) { }

        public TextInputLayout(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public TextInputLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Hint = attrs?.GetAttributeValue("http://schemas.android.com/apk/res/android", "hint");
        }

        protected TextInputLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual bool ErrorEnabled { get; set; }

        /// <summary>The error shown under the field; setting a non-empty error enables errors, as Android does.</summary>
        public string Error
        {
            get => error;
            set
            {
                error = value;
                if (!string.IsNullOrEmpty(value) && !ErrorEnabled)
                    ErrorEnabled = true;
            }
        }

        public string Hint { get; set; }

        public Typeface Typeface { get; set; }

        public int ErrorTextAppearance { get; private set; }

        public void SetErrorTextAppearance(int errorTextAppearance) => ErrorTextAppearance = errorTextAppearance;
    }

    [Register("com/google/android/material/textfield/TextInputEditText", DoNotGenerateAcw = true)]
    public class TextInputEditText : EditText
    {
        public TextInputEditText(Context context) : base(context) { }

        public TextInputEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected TextInputEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Google.Android.Material.Tabs
{
    [Register("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
    public class TabLayout : HorizontalScrollView
    {
        readonly List<Tab> tabs = new List<Tab>();
        readonly List<IOnTabSelectedListener> listeners = new List<IOnTabSelectedListener>();
        LinearLayout strip;
        Tab selected;
        ViewPager viewPager;
        PagerSync pagerSync;

        public TabLayout(Context context) : base(context) { AddStrip(); }

        public TabLayout(Context context, IAttributeSet attrs) : base(context, attrs) { AddStrip(); }

        protected TabLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int TabCount => tabs.Count;

        public int SelectedTabPosition => selected?.Position ?? -1;

        public Tab GetTabAt(int index) => index >= 0 && index < tabs.Count ? tabs[index] : null;

        public Tab NewTab() => new Tab(this);

        public void AddTab(Tab tab) => AddTab(tab, tabs.Count == 0);

        public void AddTab(Tab tab, bool setSelected)
        {
            tab.Position = tabs.Count;
            tabs.Add(tab);
            strip.AddView(tab.View);
            if (setSelected)
                tab.Select();
        }

        public void RemoveAllTabs()
        {
            tabs.Clear();
            strip.RemoveAllViews();
            selected = null;
        }

        public void AddOnTabSelectedListener(IOnTabSelectedListener listener)
        {
            if (!listeners.Contains(listener))
                listeners.Add(listener);
        }

        public void RemoveOnTabSelectedListener(IOnTabSelectedListener listener) => listeners.Remove(listener);

        /// <summary>One tab per page of the pager's adapter (titled with its page title); selecting a tab shows its page
        /// and showing a page selects its tab.</summary>
        public void SetupWithViewPager(ViewPager pager)
        {
            if (viewPager != null)
            {
                viewPager.PageSelected -= OnPageSelected;
                RemoveOnTabSelectedListener(pagerSync);
            }
            viewPager = pager;
            RemoveAllTabs();
            if (pager == null)
                return;
            pager.PageSelected += OnPageSelected;
            AddOnTabSelectedListener(pagerSync = new PagerSync(pager));
            // Tabs are built once from the adapter as it is now. Material's TabLayout also
            // rebuilds them when that adapter's data set changes.
            var count = pager.Adapter?.Count ?? 0;
            for (var i = 0; i < count; i++)
                AddTab(NewTab().SetText(pager.Adapter.GetPageTitle(i)), false);
            if (count > 0)
                SelectTab(GetTabAt(Math.Min(pager.CurrentItem, count - 1)));
        }

        void AddStrip() => AddView(strip = new LinearLayout(Context));

        void OnPageSelected(object sender, ViewPager.PageSelectedEventArgs e) => GetTabAt(e.Position)?.Select();

        internal void SelectTab(Tab tab)
        {
            var previous = selected;
            if (previous == tab)
            {
                foreach (var listener in listeners.ToArray())
                    listener.OnTabReselected(tab);
                return;
            }
            selected = tab;
            if (previous != null)
            {
                previous.View.Selected = false;
                foreach (var listener in listeners.ToArray())
                    listener.OnTabUnselected(previous);
            }
            tab.View.Selected = true;
            foreach (var listener in listeners.ToArray())
                listener.OnTabSelected(tab);
        }

        [Register("com/google/android/material/tabs/TabLayout$Tab", DoNotGenerateAcw = true)]
        public class Tab : Java.Lang.Object
        {
            internal Tab(TabLayout parent)
            {
                Parent = parent;
                View = new TabView(parent.Context, this);
            }

            public TabLayout Parent { get; }

            public int Position { get; internal set; }

            public string Text { get; private set; }

            public TabView View { get; }

            public View CustomView { get; private set; }

            public bool IsSelected => Parent.selected == this;

            public Tab SetText(string text)
            {
                Text = text;
                return this;
            }

            public Tab SetCustomView(int resId) => SetCustomView(LayoutInflater.From(View.Context).Inflate(resId, View, false));

            public Tab SetCustomView(View view)
            {
                if (CustomView != null)
                    View.RemoveView(CustomView);
                CustomView = view;
                if (view != null)
                    View.AddView(view);
                return this;
            }

            public void Select() => Parent.SelectTab(this);
        }

        [Register("com/google/android/material/tabs/TabLayout$TabView", DoNotGenerateAcw = true)]
        public class TabView : LinearLayout
        {
            internal TabView(Context context, Tab tab) : base(context) { Click += (s, e) => tab.Select(); }
        }

        [Register("com/google/android/material/tabs/TabLayout$OnTabSelectedListener", "", "")]
        public interface IOnTabSelectedListener : IJavaObject
        {
            void OnTabReselected(Tab tab);

            void OnTabSelected(Tab tab);

            void OnTabUnselected(Tab tab);
        }

        sealed class PagerSync : Java.Lang.Object, IOnTabSelectedListener
        {
            readonly ViewPager pager;

            public PagerSync(ViewPager pager) { this.pager = pager; }

            public void OnTabReselected(Tab tab) { }

            public void OnTabSelected(Tab tab) => pager.CurrentItem = tab.Position;

            public void OnTabUnselected(Tab tab) { }
        }
    }
}
