// Stand-in for the AndroidX binding's AndroidX.Fragment.App: fragments whose lifecycle follows their host activity (or
// parent fragment) through a FragmentManager that runs each transaction at once: adding, replacing, removing, hiding and
// detaching, the back stack, <fragment> tags in layouts, and dialog fragments shown in a host dialog.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        internal const int Initializing = 0, Created = 1, ViewCreated = 2, Started = 3, Resumed = 4;

        internal int state;
        internal int containerId;
        internal bool removing, inBackStack, detached, hidden, fromLayout;
        internal FragmentManager childManager;
        LayoutInflater layoutInflater;

        public Fragment() { }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentManager FragmentManager { get; internal set; }

        public FragmentManager ParentFragmentManager => FragmentManager ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not associated with a fragment manager.");

        public FragmentManager ChildFragmentManager => childManager ??= new FragmentManager(this);

        public Fragment ParentFragment => FragmentManager?.Parent;

        public FragmentActivity Activity => FragmentManager?.Host;

        public Context Context => Activity;

        public Resources Resources => RequireContext().Resources;

        public View View { get; internal set; }

        public Bundle Arguments { get; set; }

        public int Id { get; internal set; }

        public string Tag { get; internal set; }

        public bool IsAdded => FragmentManager != null && !removing;

        public bool IsDetached => detached;

        public bool IsHidden => hidden;

        public bool IsRemoving => removing;

        public bool IsInLayout => fromLayout;

        public bool IsResumed => state == Resumed;

        /// <summary>
        /// Unlike AndroidX, this needs no window token, so a view not yet attached to a window
        /// still counts as visible.
        /// </summary>
        public bool IsVisible => IsAdded && !hidden && View != null && View.Visibility == ViewStates.Visible;

        public virtual bool UserVisibleHint { get; set; } = true;

        public LayoutInflater LayoutInflater => layoutInflater ?? PerformGetLayoutInflater();

        public FragmentActivity RequireActivity() => Activity ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to an activity.");

        public Context RequireContext() => Context ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to a context.");

        public string GetString(int resId) => Resources.GetString(resId);

        public void StartActivity(Intent intent) => RequireContext().StartActivity(intent);

        /// <summary>A new instance of the fragment class with this name (Java name or managed name).</summary>
        public static Fragment Instantiate(Context context, string fname)
        {
            var type = TypeManager.GetJavaToManagedType(fname);
            if (type == null || !typeof(Fragment).IsAssignableFrom(type))
                throw new Java.Lang.RuntimeException($"Unable to instantiate fragment {fname}: make sure class name exists");
            return (Fragment)Activator.CreateInstance(type);
        }

        public virtual LayoutInflater OnGetLayoutInflater(Bundle savedInstanceState) => RequireActivity().LayoutInflater;

        public virtual void OnAttach(Context context) { }

        public virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }

        public virtual void OnActivityCreated(Bundle savedInstanceState) { }

        public virtual void OnStart() { }

        public virtual void OnResume() { }

        public virtual void OnPause() { }

        public virtual void OnStop() { }

        public virtual void OnDestroyView() { }

        public virtual void OnDestroy() { }

        public virtual void OnDetach() { }

        public virtual void OnHiddenChanged(bool hidden) { }

        internal LayoutInflater PerformGetLayoutInflater() => layoutInflater = OnGetLayoutInflater(null);

        internal virtual void PerformViewCreated() => OnActivityCreated(null);

        internal virtual void PerformStart() => OnStart();

        internal virtual void PerformStop() => OnStop();

        internal virtual void PerformDestroyView() => OnDestroyView();
    }

    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity host;
        readonly List<Fragment> fragments = new List<Fragment>();
        readonly List<FragmentTransaction> backStack = new List<FragmentTransaction>();
        int state;

        internal FragmentManager(FragmentActivity host) { this.host = host; }

        internal FragmentManager(Fragment parent) { Parent = parent; }

        internal FragmentActivity Host => host ?? Parent?.Activity;

        internal Fragment Parent { get; }

        public IList<Fragment> Fragments => fragments.Where(f => !f.removing).ToList();

        public int BackStackEntryCount => backStack.Count;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        /// <summary>
        /// Fragments removed onto the back stack are skipped here, while AndroidX also searches
        /// them when no added fragment matches; the same holds for tags.
        /// </summary>
        public Fragment FindFragmentById(int id) => fragments.LastOrDefault(f => !f.removing && f.Id == id);

        public Fragment FindFragmentByTag(string tag) => tag == null ? null : fragments.LastOrDefault(f => !f.removing && f.Tag == tag);

        /// <summary>Transactions run when committed, so nothing is ever pending.</summary>
        public bool ExecutePendingTransactions() => false;

        /// <summary>
        /// Pops at once, where AndroidX only schedules the pop for later.
        /// </summary>
        public void PopBackStack() => PopBackStackImmediate();

        public bool PopBackStackImmediate()
        {
            if (backStack.Count == 0)
                return false;
            var transaction = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            Update(transaction.Reverse());
            return true;
        }

        internal void Execute(FragmentTransaction transaction)
        {
            var affected = transaction.Apply();
            if (transaction.AddedToBackStack)
                backStack.Add(transaction);
            Update(affected);
        }

        internal void AddFragment(Fragment fragment, int containerViewId, string tag)
        {
            if (fragment.FragmentManager != null && fragment.FragmentManager != this)
                throw new Java.Lang.IllegalStateException($"Fragment {fragment} is already added to another FragmentManager.");
            fragment.FragmentManager = this;
            fragment.containerId = containerViewId;
            if (containerViewId != 0)
                fragment.Id = containerViewId;
            fragment.Tag = tag ?? fragment.Tag;
            fragment.removing = false;
            fragment.inBackStack = false;
            if (fragment is DialogFragment dialogFragment && containerViewId != 0)
                dialogFragment.ShowsDialog = false;
            if (!fragments.Contains(fragment))
                fragments.Add(fragment);
        }

        internal IEnumerable<Fragment> InContainer(int containerViewId) => fragments.Where(f => !f.removing && f.containerId == containerViewId).ToList();

        internal void DispatchState(int newState)
        {
            state = newState;
            Update(fragments.ToList());
        }

        /// <summary>A &lt;fragment&gt; tag of a layout: the fragment it names is added (or found again by id or tag), and
        /// its view, made now, stands in the layout.</summary>
        internal View InflateFromLayout(View parent, Context context, IAttributeSet attrs)
        {
            const string androidNs = "http://schemas.android.com/apk/res/android";
            var className = attrs.GetAttributeValue(androidNs, "name") ?? attrs.GetAttributeValue(null, "class");
            var idRef = attrs.GetAttributeValue(androidNs, "id");
            var id = idRef == null ? View.NoId : context.Resources.GetIdentifier(idRef.Substring(idRef.IndexOf('/') + 1), "id", null);
            var tag = attrs.GetAttributeValue(androidNs, "tag");
            var containerId = parent?.Id ?? 0;
            var fragment = (id != View.NoId ? FindFragmentById(id) : null) ?? FindFragmentByTag(tag);
            if (fragment == null)
            {
                fragment = Fragment.Instantiate(context, className);
                fragment.fromLayout = true;
                AddFragment(fragment, containerId, tag);
                fragment.Id = id != View.NoId ? id : containerId;
            }
            while (fragment.state < Fragment.Created)
                Up(fragment);
            if (fragment.View == null)
            {
                fragment.View = fragment.OnCreateView(fragment.PerformGetLayoutInflater(), parent as ViewGroup, null)
                    ?? throw new Java.Lang.IllegalStateException($"Fragment {className} did not create a view.");
                if (id != View.NoId)
                    fragment.View.Id = id;
                fragment.OnViewCreated(fragment.View, null);
            }
            Update(new[] { fragment });
            return fragment.View;
        }

        void Update(IEnumerable<Fragment> affected)
        {
            foreach (var fragment in affected.Distinct().ToList())
            {
                var target = state;
                if (fragment.detached || (fragment.removing && fragment.inBackStack))
                    target = Math.Min(target, Fragment.Created);
                if (fragment.removing && !fragment.inBackStack)
                    target = Fragment.Initializing;
                while (fragment.state < target)
                    Up(fragment);
                while (fragment.state > target)
                    Down(fragment);
                if (fragment.state == Fragment.Initializing && fragment.removing && !fragment.inBackStack)
                {
                    fragments.Remove(fragment);
                    fragment.FragmentManager = null;
                }
            }
        }

        void Up(Fragment f)
        {
            switch (f.state)
            {
                case Fragment.Initializing:
                    f.OnAttach(Host);
                    // Saved state is never kept, so every creation callback gets a null bundle,
                    // even where AndroidX would pass restored state.
                    f.OnCreate(null);
                    break;
                case Fragment.Created:
                    if (f.View == null)
                    {
                        ViewGroup container = null;
                        if (f.containerId != 0)
                            container = (Parent != null ? Parent.View?.FindViewById(f.containerId) : Host?.FindViewById(f.containerId)) as ViewGroup
                                ?? throw new Java.Lang.IllegalArgumentException($"No view found for id 0x{f.containerId:x} for fragment {f.GetType().Name}");
                        f.View = f.OnCreateView(f.PerformGetLayoutInflater(), container, null);
                        if (f.View != null)
                        {
                            container?.AddView(f.View);
                            if (f.hidden)
                                f.View.Visibility = ViewStates.Gone;
                            f.OnViewCreated(f.View, null);
                        }
                    }
                    f.PerformViewCreated();
                    break;
                case Fragment.ViewCreated:
                    f.PerformStart();
                    break;
                case Fragment.Started:
                    f.OnResume();
                    break;
            }
            f.state++;
            f.childManager?.DispatchState(f.state);
        }

        void Down(Fragment f)
        {
            f.childManager?.DispatchState(f.state - 1);
            switch (f.state)
            {
                case Fragment.Resumed:
                    f.OnPause();
                    break;
                case Fragment.Started:
                    f.PerformStop();
                    break;
                case Fragment.ViewCreated:
                    f.PerformDestroyView();
                    (f.View?.Parent as ViewGroup)?.RemoveView(f.View);
                    f.View = null;
                    break;
                case Fragment.Created:
                    f.OnDestroy();
                    f.OnDetach();
                    break;
            }
            f.state--;
        }
    }

    [Register("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public class FragmentTransaction : Java.Lang.Object
    {
        enum Kind { Add, Replace, Remove, Show, Hide, Attach, Detach }

        sealed class Op
        {
            public Kind Kind;
            public Fragment Fragment;
            public int Container;
            public string Tag;
            public List<Fragment> Replaced = new List<Fragment>();
        }

        readonly FragmentManager manager;
        readonly List<Op> ops = new List<Op>();
        bool committed;

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        internal bool AddedToBackStack { get; private set; }

        public FragmentTransaction Add(Fragment fragment, string tag) => With(Kind.Add, fragment, 0, tag);

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => With(Kind.Add, fragment, containerViewId, null);

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => With(Kind.Add, fragment, containerViewId, tag);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => With(Kind.Replace, fragment, containerViewId, null);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => With(Kind.Replace, fragment, containerViewId, tag);

        public FragmentTransaction Remove(Fragment fragment) => With(Kind.Remove, fragment, 0, null);

        public FragmentTransaction Show(Fragment fragment) => With(Kind.Show, fragment, 0, null);

        public FragmentTransaction Hide(Fragment fragment) => With(Kind.Hide, fragment, 0, null);

        public FragmentTransaction Attach(Fragment fragment) => With(Kind.Attach, fragment, 0, null);

        public FragmentTransaction Detach(Fragment fragment) => With(Kind.Detach, fragment, 0, null);

        /// <summary>
        /// The name is ignored; entries are unnamed, so they can only be popped one at a time from
        /// the top.
        /// </summary>
        public FragmentTransaction AddToBackStack(string name)
        {
            AddedToBackStack = true;
            return this;
        }

        /// <summary>Nothing is drawn, so there are no animations to play.</summary>
        public FragmentTransaction SetCustomAnimations(int enter, int exit) => this;

        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;

        /// <summary>
        /// The flag is ignored; operations always run in the order they were added.
        /// </summary>
        public FragmentTransaction SetReorderingAllowed(bool reorderingAllowed) => this;

        /// <summary>
        /// Runs the transaction before returning and never checks for saved activity state, whereas
        /// AndroidX Commit schedules it and throws once state is saved; the other commit variants
        /// here all behave the same.
        /// </summary>
        public int Commit()
        {
            if (committed)
                throw new Java.Lang.IllegalStateException("commit already called");
            committed = true;
            manager.Execute(this);
            return AddedToBackStack ? manager.BackStackEntryCount - 1 : -1;
        }

        public int CommitAllowingStateLoss() => Commit();

        public void CommitNow() => Commit();

        public void CommitNowAllowingStateLoss() => Commit();

        FragmentTransaction With(Kind kind, Fragment fragment, int container, string tag)
        {
            ops.Add(new Op { Kind = kind, Fragment = fragment ?? throw new ArgumentNullException(nameof(fragment)), Container = container, Tag = tag });
            return this;
        }

        internal List<Fragment> Apply()
        {
            var affected = new List<Fragment>();
            foreach (var op in ops)
            {
                var f = op.Fragment;
                switch (op.Kind)
                {
                    case Kind.Replace:
                        op.Replaced = manager.InContainer(op.Container).Where(g => g != f).ToList();
                        foreach (var g in op.Replaced)
                            SetRemoved(g, true);
                        affected.AddRange(op.Replaced);
                        manager.AddFragment(f, op.Container, op.Tag);
                        break;
                    case Kind.Add:
                        manager.AddFragment(f, op.Container, op.Tag);
                        break;
                    case Kind.Remove:
                        SetRemoved(f, true);
                        break;
                    default:
                        SetFlag(f, op.Kind, true);
                        break;
                }
                affected.Add(f);
            }
            return affected;
        }

        internal List<Fragment> Reverse()
        {
            var affected = new List<Fragment>();
            foreach (var op in Enumerable.Reverse(ops))
            {
                var f = op.Fragment;
                switch (op.Kind)
                {
                    case Kind.Add:
                    case Kind.Replace:
                        SetRemoved(f, false);
                        foreach (var g in op.Replaced)
                            manager.AddFragment(g, op.Container, g.Tag);
                        affected.AddRange(op.Replaced);
                        break;
                    case Kind.Remove:
                        manager.AddFragment(f, f.containerId, f.Tag);
                        break;
                    default:
                        SetFlag(f, op.Kind, false);
                        break;
                }
                affected.Add(f);
            }
            return affected;
        }

        void SetRemoved(Fragment f, bool keep)
        {
            f.removing = true;
            f.inBackStack = keep && AddedToBackStack;
        }

        static void SetFlag(Fragment f, Kind kind, bool forward)
        {
            switch (kind)
            {
                case Kind.Show:
                case Kind.Hide:
                    var hide = (kind == Kind.Hide) == forward;
                    if (f.hidden == hide)
                        return;
                    f.hidden = hide;
                    if (f.View != null)
                        f.View.Visibility = hide ? ViewStates.Gone : ViewStates.Visible;
                    f.OnHiddenChanged(hide);
                    break;
                default:
                    f.detached = (kind == Kind.Detach) == forward;
                    break;
            }
        }
    }

    /// <summary>
    /// No fragment state is saved or restored here, so fragments added at run time are not
    /// recreated with the activity, unlike AndroidX.
    /// </summary>
    [Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : Activity
    {
        FragmentManager supportFragmentManager;

        public FragmentActivity() { }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentManager SupportFragmentManager => supportFragmentManager ??= new FragmentManager(this);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SupportFragmentManager.DispatchState(Fragment.Created);
        }

        protected override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.DispatchState(Fragment.Started);
        }

        protected override void OnPostResume()
        {
            base.OnPostResume();
            SupportFragmentManager.DispatchState(Fragment.Resumed);
        }

        protected override void OnPause()
        {
            base.OnPause();
            SupportFragmentManager.DispatchState(Fragment.Started);
        }

        protected override void OnStop()
        {
            base.OnStop();
            SupportFragmentManager.DispatchState(Fragment.ViewCreated);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            SupportFragmentManager.DispatchState(Fragment.Initializing);
        }

        /// <summary>Back pops the fragment back stack first; with nothing on it the activity finishes.</summary>
        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStackImmediate())
                base.OnBackPressed();
        }

        public override View OnCreateView(View parent, string name, Context context, IAttributeSet attrs) =>
            name == "fragment" ? SupportFragmentManager.InflateFromLayout(parent, context, attrs) : base.OnCreateView(parent, name, context, attrs);
    }

    [Register("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Fragment, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
    {
        bool cancelable = true;
        bool dismissed;
        bool viewDestroyed;

        public DialogFragment() { }

        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Dialog Dialog { get; private set; }

        public bool ShowsDialog { get; set; } = true;

        public bool Cancelable
        {
            get => cancelable;
            set
            {
                cancelable = value;
                Dialog?.SetCancelable(value);
            }
        }

        public void Show(FragmentManager manager, string tag)
        {
            dismissed = false;
            viewDestroyed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public void Dismiss() => DismissInternal(false);

        /// <summary>
        /// Same as Dismiss here; since commits never check saved state, the AndroidX distinction
        /// about state loss has no effect.
        /// </summary>
        public void DismissAllowingStateLoss() => DismissInternal(false);

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(RequireContext());

        public virtual void OnCancel(IDialogInterface dialog) { }

        /// <summary>Called once when the dialog goes away (dismissed, cancelled, or torn down with the fragment); a dialog
        /// that closed by itself removes its fragment.</summary>
        public virtual void OnDismiss(IDialogInterface dialog)
        {
            if (!viewDestroyed)
                DismissInternal(true);
        }

        public override LayoutInflater OnGetLayoutInflater(Bundle savedInstanceState)
        {
            var inflater = base.OnGetLayoutInflater(savedInstanceState);
            if (!ShowsDialog)
                return inflater;
            Dialog = OnCreateDialog(savedInstanceState);
            Dialog.SetCancelable(cancelable);
            return LayoutInflater.From(Dialog.Context);
        }

        internal override void PerformViewCreated()
        {
            base.PerformViewCreated();
            if (Dialog == null)
                return;
            if (View != null)
                Dialog.SetContentView(View);
            Dialog.OwnerActivity = Activity;
            Dialog.SetOnCancelListener(this);
            Dialog.SetOnDismissListener(this);
        }

        internal override void PerformStart()
        {
            base.PerformStart();
            if (Dialog == null)
                return;
            viewDestroyed = false;
            Dialog.Show();
        }

        internal override void PerformStop()
        {
            base.PerformStop();
            Dialog?.Hide();
        }

        internal override void PerformDestroyView()
        {
            base.PerformDestroyView();
            if (Dialog == null)
                return;
            viewDestroyed = true;
            Dialog.SetOnDismissListener(null);
            Dialog.Dismiss();
            if (!dismissed)
                OnDismiss(Dialog);
            Dialog = null;
        }

        void DismissInternal(bool fromOnDismiss)
        {
            if (dismissed)
                return;
            dismissed = true;
            if (Dialog != null)
            {
                Dialog.SetOnDismissListener(null);
                Dialog.Dismiss();
                if (!fromOnDismiss)
                    OnDismiss(Dialog);
            }
            viewDestroyed = true;
            if (IsAdded)
                FragmentManager.BeginTransaction().Remove(this).CommitAllowingStateLoss();
        }
    }
}
