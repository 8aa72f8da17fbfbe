// Stand-in for Mono.Android's Android.App.Activity: a screen whose lifecycle the host drives (AndroidHost), with its
// window and content view, its layout inflater (the activity is the inflater's factory, as on Android), the
// application's lifecycle callbacks told of each step, and the back key turned into OnBackPressed.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : ContextWrapper, LayoutInflater.IFactory2
    {
        internal enum State { Initialized, Created, Started, Resumed, Destroyed }

        Window window;
        LayoutInflater inflater;
        FragmentManager fragmentManager;

        public Activity() : base((Context)null) { }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal State LifecycleState { get; private set; }

        internal bool WasStopped { get; private set; }

        public Application Application { get; private set; }

        public virtual Intent Intent { get; set; }

        public Window Window => window ??= new Window(this);

        public LayoutInflater LayoutInflater => inflater ??= new LayoutInflater(this, this);

        public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager(this);

        public ComponentName ComponentName => new ComponentName(this, GetType());

        public string Title { get; set; }

        public bool IsFinishing { get; internal set; }

        public bool IsDestroyed => LifecycleState == State.Destroyed;

        public override Java.Lang.Object GetSystemService(string name) => name == LayoutInflaterService ? LayoutInflater : base.GetSystemService(name);

        internal void Attach(Application application, Intent intent, Context baseContext)
        {
            Application = application;
            Intent = intent;
            Attach(baseContext);
        }

        protected virtual void OnCreate(Bundle savedInstanceState) => Application?.Dispatch(c => c.OnActivityCreated(this, savedInstanceState));

        protected virtual void OnStart() => Application?.Dispatch(c => c.OnActivityStarted(this));

        protected virtual void OnRestart() { }

        protected virtual void OnResume() => Application?.Dispatch(c => c.OnActivityResumed(this));

        protected virtual void OnPostResume() { }

        protected virtual void OnPause() => Application?.Dispatch(c => c.OnActivityPaused(this));

        protected virtual void OnStop() => Application?.Dispatch(c => c.OnActivityStopped(this));

        protected virtual void OnDestroy() => Application?.Dispatch(c => c.OnActivityDestroyed(this));

        protected virtual void OnNewIntent(Intent intent) { }

        internal void PerformCreate()
        {
            // OnCreate always gets a null bundle here, unlike Android, which passes the saved
            // instance state when an activity is re-created.
            OnCreate(null);
            LifecycleState = State.Created;
        }

        internal void PerformStart()
        {
            if (WasStopped)
                OnRestart();
            OnStart();
            LifecycleState = State.Started;
        }

        internal void PerformResume()
        {
            OnResume();
            OnPostResume();
            LifecycleState = State.Resumed;
        }

        internal void PerformPause()
        {
            OnPause();
            LifecycleState = State.Started;
        }

        internal void PerformStop()
        {
            OnStop();
            WasStopped = true;
            LifecycleState = State.Created;
        }

        internal void PerformDestroy()
        {
            OnDestroy();
            LifecycleState = State.Destroyed;
        }

        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public View FindViewById(int id) => Window.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        /// <summary>
        /// The title is only stored here, while Android also shows it as the window's title.
        /// </summary>
        public virtual void SetTitle(int titleId) => Title = GetString(titleId);

        public virtual void Finish() => AndroidHost.Finish(this);

        public virtual void FinishAffinity() => AndroidHost.FinishAffinity(this);

        public virtual void OnBackPressed() => Finish();

        /// <summary>The back key starts being tracked (its release calls OnBackPressed); other keys are not handled.</summary>
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode != Keycode.Back)
                return false;
            e?.StartTracking();
            return true;
        }

        public virtual bool OnKeyUp(Keycode keyCode, KeyEvent e)
        {
            // A canceled back release still calls OnBackPressed here, whereas Android also
            // requires the event not to be canceled.
            if (keyCode != Keycode.Back || e?.IsTracking != true)
                return false;
            OnBackPressed();
            return true;
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        public virtual View OnCreateView(string name, Context context, IAttributeSet attrs) => null;

        public virtual View OnCreateView(View parent, string name, Context context, IAttributeSet attrs) => OnCreateView(name, context, attrs);

        public void RunOnUiThread(Action action)
        {
            // With no main looper prepared, the action runs at once on the calling thread; on
            // Android the main looper always exists, and the action is posted unless the caller is
            // already on the UI thread.
            if (Looper.MainLooper == null || Looper.MainLooper.IsCurrentThread)
                action();
            else
                AndroidHost.Post(action);
        }

        public void RunOnUiThread(IRunnable action) => RunOnUiThread(action.Run);

        /// <summary>Nothing is drawn, so there is no transition to play.</summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim) { }
    }
}
