// Stand-in for Mono.Android's Android.Views.View: a plain view that keeps what is set on it (id, visibility, enabled,
// alpha, tag, background, focus, layout parameters, and its layout element's attributes) and raises its events when the
// host calls PerformClick, RequestFocus and the like. Nothing is measured or drawn; animations end at once.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Java.Lang;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 0x40000000,
        AtMost = int.MinValue,
    }

    [Register("android/view/ViewParent", "", "")]
    public interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }
    }

    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public const int NoId = -1;
        static readonly Binder WindowBinder = new Binder();

        bool enabled = true;
        bool selected;
        bool focused;
        int[] drawableState;
        ViewPropertyAnimator animator;
        IOnClickListener clickListener;

        public View(Context context) { Context = context; }

        public View(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0) { }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0) { }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
        {
            Context = context;
            LayoutAttributes = attrs;
            if (attrs == null)
                return;
            var id = ResourceTable.ParseReference(attrs.Android("id"));
            Id = id != 0 ? id : NoId;
            Visibility = attrs.Android("visibility") switch { "gone" => ViewStates.Gone, "invisible" => ViewStates.Invisible, _ => ViewStates.Visible };
            enabled = attrs.Bool("enabled") ?? true;
            Alpha = attrs.Float("alpha") ?? 1f;
            Clickable = attrs.Bool("clickable") ?? false;
            Focusable = attrs.Bool("focusable") ?? false;
            var tag = attrs.Text(Resources, "tag");
            Tag = tag == null ? null : new Java.Lang.String(tag);
            var background = attrs.Android("background");
            if (background?.StartsWith("#") == true)
                Background = new ColorDrawable(Color.ParseColor(background));
            else if (ResourceTable.ParseReference(background) is var backgroundId && backgroundId != 0)
                Background = Resources?.GetDrawable(backgroundId);
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }

        public Resources Resources => Context?.Resources;

        /// <summary>The attributes of the layout element this view was inflated from (null for views made in code).</summary>
        public IAttributeSet LayoutAttributes { get; }

        public int Id { get; set; } = NoId;

        public virtual ViewStates Visibility { get; set; }

        public virtual bool Enabled
        {
            get => enabled;
            set { enabled = value; RefreshDrawableState(); }
        }

        public virtual bool Selected
        {
            get => selected;
            set { selected = value; RefreshDrawableState(); }
        }

        public float Alpha { get; set; } = 1f;

        public bool Clickable { get; set; }

        public bool Focusable { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public Drawable Background { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public IViewParent Parent { get; internal set; }

        public Animations.Animation Animation { get; private set; }

        /// <summary>
        /// Every view gets the same shared binder, attached or not, where Android gives null for a
        /// view that is not attached to a window.
        /// </summary>
        public IBinder WindowToken => WindowBinder;

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        public int ScrollX { get; private set; }

        public int ScrollY { get; private set; }

        public int MeasuredWidth { get; private set; }

        public int MeasuredHeight { get; private set; }

        public bool IsFocused => focused;

        public virtual bool HasFocus => focused;

        public bool HasOnClickListeners => clickListener != null || click != null;

        /// <summary>Visible, with every ancestor visible too.</summary>
        public bool IsShown
        {
            get
            {
                // A visible view with no parent counts as shown here, where Android returns false
                // for a view that is not attached to a window.
                for (var v = this; v != null; v = v.Parent as View)
                    if (v.Visibility != ViewStates.Visible)
                        return false;
                return true;
            }
        }

        public View RootView
        {
            get
            {
                var v = this;
                while (v.Parent is View parent)
                    v = parent;
                return v;
            }
        }

        EventHandler click;

        public event EventHandler Click
        {
            add { click += value; Clickable = true; }
            remove { click -= value; }
        }

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public void SetOnClickListener(IOnClickListener l)
        {
            clickListener = l;
            if (l != null)
                Clickable = true;
        }

        /// <summary>Calls the click listener and handlers; false when there are none.</summary>
        public virtual bool PerformClick()
        {
            if (!HasOnClickListeners)
                return false;
            clickListener?.OnClick(this);
            click?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public View FindViewById(int id) => id == NoId ? null : FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public virtual View FindFocus() => focused ? this : null;

        /// <summary>
        /// The view only takes focus itself if it is focusable and shown; touch mode and an
        /// ancestor's descendant focusability, which Android also weighs, play no part here.
        /// </summary>
        public bool RequestFocus()
        {
            if (!Focusable || !IsShown)
                return false;
            if (focused)
                return true;
            RootView.FindFocus()?.ClearFocus();
            focused = true;
            RefreshDrawableState();
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            return true;
        }

        public virtual void ClearFocus()
        {
            if (!focused)
                return;
            focused = false;
            RefreshDrawableState();
            FocusChange?.Invoke(this, new FocusChangeEventArgs(false));
        }

        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void ScrollTo(int x, int y)
        {
            ScrollX = x;
            ScrollY = y;
        }

        public virtual void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public virtual void SetBackgroundResource(int resid) => Background = resid == 0 ? null : Resources.GetDrawable(resid);

        /// <summary>
        /// Only stores the animation: nothing runs or ends, so it stays set until ClearAnimation.
        /// </summary>
        public void StartAnimation(Animations.Animation animation) => Animation = animation;

        public void ClearAnimation() => Animation = null;

        public ViewPropertyAnimator Animate() => animator ??= new ViewPropertyAnimator(this);

        public bool Post(Action action) => PostDelayed(action, 0);

        public bool Post(IRunnable action) => PostDelayed(action.Run, 0);

        public bool PostDelayed(IRunnable action, long delayMillis) => PostDelayed(action.Run, delayMillis);

        /// <summary>Queues the action on the main looper; with no main looper prepared it runs at once.</summary>
        public bool PostDelayed(Action action, long delayMillis)
        {
            if (Looper.MainLooper == null)
                action();
            else
                new Handler(Looper.MainLooper).PostDelayed(action, delayMillis);
            return true;
        }

        public int[] GetDrawableState() => drawableState ??= OnCreateDrawableState(0);

        public void RefreshDrawableState() => drawableState = OnCreateDrawableState(0);

        /// <summary>
        /// Reports only the enabled, focused and selected states; Android also adds states such as
        /// pressed, activated and window focused.
        /// </summary>
        protected virtual int[] OnCreateDrawableState(int extraSpace)
        {
            var states = new List<int>();
            if (Enabled)
                states.Add(Android.Resource.Attribute.StateEnabled);
            if (focused)
                states.Add(Android.Resource.Attribute.StateFocused);
            if (Selected)
                states.Add(Android.Resource.Attribute.StateSelected);
            var result = new int[states.Count + extraSpace];
            states.CopyTo(result);
            return result;
        }

        protected static int[] MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            var i = baseState.Length - 1;
            while (i >= 0 && baseState[i] == 0)
                i--;
            Array.Copy(additionalState, 0, baseState, i + 1, additionalState.Length);
            return baseState;
        }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);

        /// <summary>
        /// Takes each spec's size whatever its mode; Android's default gives the suggested minimum
        /// size, usually 0, when the mode is Unspecified.
        /// </summary>
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) =>
            SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        /// <summary>
        /// Always returns false and never clicks; Android's returns true for a clickable view and
        /// performs the click when a tap completes.
        /// </summary>
        public virtual bool OnTouchEvent(MotionEvent e) => false;

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        [Register("android/view/View$OnClickListener", "", "")]
        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        [Register("android/view/View$OnTouchListener", "", "")]
        public interface IOnTouchListener : IJavaObject { }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }

            public bool HasFocus { get; }
        }

        public static class MeasureSpec
        {
            const int ModeMask = unchecked((int)0xC0000000);

            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int)mode & ModeMask);

            public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;

            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);
        }
    }

    [Register("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
    public class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View view;
        float? alpha;
        IRunnable endAction;

        internal ViewPropertyAnimator(View view) { this.view = view; }

        public long Duration { get; private set; }

        public long StartDelay { get; private set; }

        public ViewPropertyAnimator Alpha(float value) { alpha = value; return this; }

        public ViewPropertyAnimator SetDuration(long duration) { Duration = duration; return this; }

        public ViewPropertyAnimator SetStartDelay(long startDelay) { StartDelay = startDelay; return this; }

        public ViewPropertyAnimator WithEndAction(IRunnable runnable) { endAction = runnable; return this; }

        /// <summary>Nothing is drawn, so the animation ends at once: the end values are set and the end action runs.</summary>
        public void Start()
        {
            if (alpha.HasValue)
                view.Alpha = alpha.Value;
            var end = endAction;
            alpha = null;
            endAction = null;
            end?.Run();
        }
    }
}
