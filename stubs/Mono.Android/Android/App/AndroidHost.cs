// Part of the Mono.Android stand-in: the host that plays Android's part for a launcher program. It creates the app's
// [Application] class and calls OnCreate, starts the MainLauncher activity (with a data URI when given), keeps the
// activity stack (StartActivity creates, starts and resumes the activity the intent names, Finish pops it and resumes the
// one below), resolves implicit intents against the app's [IntentFilter]s, lists the dialogs shown, and turns a user's
// back, tap and typing into what Android would call. Activity starts and finishes run on the main looper after the
// current message, as on Android; call the public methods on the main thread (Post marshals to it).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Util;

namespace Android.App
{
    public static class AndroidHost
    {
        static readonly List<Activity> stack = new List<Activity>();
        static readonly List<Dialog> dialogs = new List<Dialog>();
        static readonly Queue<Action> pending = new Queue<Action>();
        static bool busy;

        /// <summary>The app's Application object, once Launch has created it.</summary>
        public static Application Application { get; private set; }

        /// <summary>The activity on top of the stack (the screen the user sees), or null.</summary>
        public static Activity CurrentActivity => stack.LastOrDefault();

        /// <summary>The activity stack, bottom first.</summary>
        public static IReadOnlyList<Activity> Activities => stack.ToList();

        /// <summary>The dialogs being shown, the top one last.</summary>
        public static IReadOnlyList<Dialog> Dialogs => dialogs.ToList();

        /// <summary>The folder of the app's resource files (layout/, values/...): Resources beside the app by default.</summary>
        public static string ResourcesDirectory
        {
            get => ResourceTable.Directory;
            set => ResourceTable.Directory = value;
        }

        /// <summary>An activity came to the top of the stack and was resumed (started, or shown again after a finish).</summary>
        public static event Action<Activity> ActivityShown;

        public static event Action<Dialog> DialogShown;

        /// <summary>The last activity finished: the app left the screen.</summary>
        public static event Action LastActivityFinished;

        /// <summary>An intent that no activity of the app handles (a browser, the store, another app). With a handler the
        /// device has an app for it; with none, StartActivity throws ActivityNotFoundException.</summary>
        public static event Action<Intent> ExternalActivityStarted;

        /// <summary>Prepares the main looper on this thread (when not done yet), creates the app's [Application] class, calls
        /// its OnCreate and starts its MainLauncher activity: with ACTION_VIEW and the data URI when one is given (a link
        /// opening the app), with ACTION_MAIN otherwise.</summary>
        public static Application Launch(Assembly appAssembly, string intentData = null)
        {
            if (Application != null)
                throw new Java.Lang.IllegalStateException("The app is already launched.");
            ResourceTable.Use(appAssembly);
            if (Looper.MainLooper == null)
                Looper.PrepareMainLooper();
            var applicationType = appAssembly.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && t.IsDefined(typeof(ApplicationAttribute), false)) ?? typeof(Application);
            var launcher = ActivityTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                ?? throw new ActivityNotFoundException("No activity has MainLauncher = true.");
            var application = (Application)CreatePeer(applicationType);
            application.Attach(new ContextImpl(new Resources(new Configuration { Locale = Locale.Default }, new DisplayMetrics())));
            Application.Context = Application = application;
            application.OnCreate();
            var intent = intentData == null
                ? new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher)
                : new Intent(Intent.ActionView, Android.Net.Uri.Parse(intentData));
            StartActivity(intent.SetComponent(new ComponentName(application, launcher)).AddFlags(ActivityFlags.NewTask));
            return application;
        }

        /// <summary>Runs the main looper until Quit.</summary>
        public static void Loop() => Looper.Loop();

        public static void Quit() => Looper.MainLooper?.Quit();

        /// <summary>Queues the action on the main looper; with no main looper it runs at once.</summary>
        public static void Post(Action action)
        {
            if (Looper.MainLooper == null)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }

        /// <summary>The back key: the top dialog gets it if there is one, otherwise the top activity (OnKeyDown, and
        /// OnBackPressed when the key was tracked).</summary>
        public static void Back()
        {
            var top = CurrentActivity;
            if (top == null)
                return;
            var dialog = dialogs.LastOrDefault(d => d.OwnerActivity == top);
            if (dialog != null)
            {
                dialog.OnBackPressed();
                return;
            }
            var down = new KeyEvent(KeyEventActions.Down, Keycode.Back);
            if (!top.OnKeyDown(Keycode.Back, down) || !down.IsTracking)
                return;
            var up = new KeyEvent(KeyEventActions.Up, Keycode.Back);
            up.StartTracking();
            top.OnKeyUp(Keycode.Back, up);
        }

        /// <summary>A tap on this view: the innermost clickable view at that spot (this view or an ancestor) is clicked,
        /// or the item of the adapter view it belongs to; nothing happens when that view is disabled or hidden.</summary>
        public static bool Tap(View view)
        {
            if (view == null || !view.IsShown)
                return false;
            for (var v = view; v != null; v = v.Parent as View)
            {
                if (v.Clickable || v.HasOnClickListeners)
                    return v.Enabled && v.PerformClick();
                if (v.Parent is AdapterView list)
                {
                    var position = list.GetPositionForView(v);
                    return v.Enabled && list.PerformItemClick(v, position, list.GetItemIdAtPosition(position));
                }
            }
            return false;
        }

        /// <summary>Typing into a text field: it takes the focus and its text becomes this text.</summary>
        public static void EnterText(TextView view, string text)
        {
            view.RequestFocus();
            view.Text = text;
        }

        /// <summary>The view with this id name (Resource.Id field name) on the current screen: the top dialog first, then
        /// the top activity.</summary>
        public static View FindView(string idName)
        {
            var id = ResourceTable.GetId(null, "id", idName);
            if (id == 0)
                return null;
            var top = CurrentActivity;
            return dialogs.Where(d => d.OwnerActivity == top).Reverse().Select(d => d.FindViewById(id)).FirstOrDefault(v => v != null)
                ?? top?.FindViewById(id);
        }

        internal static void StartActivity(Intent intent)
        {
            var type = FindActivityTypes(intent).FirstOrDefault();
            if (type != null)
            {
                Run(() => Start(type, intent));
                return;
            }
            var outside = ExternalActivityStarted ?? throw new ActivityNotFoundException($"No Activity found to handle {intent}");
            outside(intent);
        }

        internal static void Finish(Activity activity)
        {
            activity.IsFinishing = true;
            Run(() => DoFinish(activity));
        }

        internal static void FinishAffinity(Activity activity)
        {
            activity.IsFinishing = true;
            Run(() =>
            {
                var index = stack.IndexOf(activity);
                foreach (var below in stack.Take(Math.Max(index, 0)).ToList())
                    DoFinish(below);
                DoFinish(activity);
            });
        }

        internal static void OnDialogShown(Dialog dialog)
        {
            dialogs.Remove(dialog);
            dialogs.Add(dialog);
            DialogShown?.Invoke(dialog);
        }

        internal static void OnDialogGone(Dialog dialog) => dialogs.Remove(dialog);

        /// <summary>The app's activities that handle the intent: the one its component names, or those whose intent
        /// filter takes its action, data scheme and categories.</summary>
        internal static IEnumerable<Type> FindActivityTypes(Intent intent)
        {
            var component = intent.Component;
            if (component != null)
            {
                var type = component.Type ?? TypeManager.GetJavaToManagedType(component.ClassName);
                var ours = component.PackageName == null || component.PackageName == ResourceTable.PackageName;
                return ours && type != null && typeof(Activity).IsAssignableFrom(type) && !type.IsAbstract ? new[] { type } : Array.Empty<Type>();
            }
            if (intent.Package != null && intent.Package != ResourceTable.PackageName)
                return Array.Empty<Type>();
            return ActivityTypes().Where(t => t.GetCustomAttributes<IntentFilterAttribute>().Any(f =>
                f.Actions.Contains(intent.Action)
                && (f.DataScheme == null ? intent.Data == null : string.Equals(f.DataScheme, intent.Data?.Scheme, StringComparison.OrdinalIgnoreCase))
                && (f.Categories ?? Array.Empty<string>()).Contains(Intent.CategoryDefault)
                && intent.Categories.All(c => f.Categories.Contains(c)))).ToList();
        }

        static IEnumerable<Type> ActivityTypes() =>
            ResourceTable.AppAssembly?.GetTypes().Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract) ?? Enumerable.Empty<Type>();

        /// <summary>Runs host work in order: on the main looper once it loops, otherwise at once (queued behind the host
        /// work already running).</summary>
        static void Run(Action work)
        {
            var looper = Looper.MainLooper;
            if (looper != null && looper.IsLooping)
            {
                looper.Post(work, 0);
                return;
            }
            pending.Enqueue(work);
            if (busy)
                return;
            busy = true;
            try
            {
                while (pending.Count > 0)
                    pending.Dequeue()();
            }
            finally
            {
                busy = false;
            }
        }

        static void Start(Type type, Intent intent)
        {
            var application = Application ?? throw new Java.Lang.IllegalStateException("The app is not launched.");
            if ((intent.Flags & ActivityFlags.ClearTop) != 0)
            {
                var existing = stack.LastOrDefault(a => a.GetType() == type);
                if (existing != null)
                    foreach (var above in stack.Skip(stack.IndexOf(existing)).Reverse().ToList())
                        DoFinish(above);
            }
            var previous = CurrentActivity;
            var activity = (Activity)CreatePeer(type);
            var appResources = application.Resources;
            activity.Attach(application, intent, new ContextImpl(new Resources(new Configuration(appResources.Configuration), appResources.DisplayMetrics)));
            if (previous?.LifecycleState == Activity.State.Resumed)
                previous.PerformPause();
            stack.Add(activity);
            activity.PerformCreate();
            activity.PerformStart();
            activity.PerformResume();
            ActivityShown?.Invoke(activity);
            if (previous != null && stack.Contains(previous))
            {
                previous.PerformStop();
                if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                    DoFinish(previous);
            }
            if ((intent.Flags & (ActivityFlags.NewTask | ActivityFlags.ClearTask)) == (ActivityFlags.NewTask | ActivityFlags.ClearTask))
                foreach (var other in stack.Where(a => a != activity).ToList())
                    DoFinish(other);
        }

        static void DoFinish(Activity activity)
        {
            if (activity.LifecycleState == Activity.State.Destroyed)
                return;
            activity.IsFinishing = true;
            var wasTop = CurrentActivity == activity;
            if (activity.LifecycleState == Activity.State.Resumed)
                activity.PerformPause();
            stack.Remove(activity);
            if (wasTop && CurrentActivity is Activity next)
            {
                if (next.LifecycleState == Activity.State.Created)
                    next.PerformStart();
                next.PerformResume();
                ActivityShown?.Invoke(next);
            }
            if (activity.LifecycleState == Activity.State.Started)
                activity.PerformStop();
            activity.PerformDestroy();
            dialogs.RemoveAll(d => d.OwnerActivity == activity);
            if (stack.Count == 0)
                LastActivityFinished?.Invoke();
        }

        static object CreatePeer(Type type)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            try
            {
                var ctor = type.GetConstructor(flags, null, Type.EmptyTypes, null);
                if (ctor != null)
                    return ctor.Invoke(null);
                ctor = type.GetConstructor(flags, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                    ?? throw new Java.Lang.RuntimeException($"Unable to instantiate {type}: it has no default constructor.");
                return ctor.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
