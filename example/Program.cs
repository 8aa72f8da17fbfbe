// The host launcher: does Android's part for Quataza and no more. It creates the app's [Application] class, starts its
// MainLauncher activity (with a quataza:// link given as the first argument), prints each screen shown (view class, view
// model, bound texts and lists) and each dialog, and takes typed lines as a user's touches:
//   tap <view id> [n]    the n-th view with that id (from 0), or the n-th item of the list (or drop-down) with that id,
//                        or the info window of the n-th pin of the map in it
//   type <view id>[:n] <text> (into the n-th field with that id), action <view id> (the keyboard's action key), back, screen, quit
//   link <web view id> <url>   a link followed in the web page
//   swipe <pager id> left|right   a finger's swipe to the next (left) or previous (right) page
// A line typed while a dialog is open answers it. QUATAZA_IDLE_MS is how long the app must be quiet before the next line.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reactive;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using MvvmCross.Platforms.Android.Views;

var idle = int.TryParse(Environment.GetEnvironmentVariable("QUATAZA_IDLE_MS"), out var ms) ? ms : 400;
var lines = new BlockingCollection<string>();
new Thread(() =>
{
    string line;
    while ((line = Console.In.ReadLine()) != null)
        lines.Add(line);
    lines.CompleteAdding();
}) { IsBackground = true }.Start();

var requests = 0;
DiagnosticListener.AllListeners.Subscribe(Observer.Create<DiagnosticListener>(listener =>
{
    if (listener.Name == "HttpHandlerDiagnosticListener")
        listener.Subscribe(Observer.Create<KeyValuePair<string, object>>(e =>
        {
            if (e.Key == "System.Net.Http.HttpRequestOut.Start")
                Interlocked.Increment(ref requests);
            else if (e.Key == "System.Net.Http.HttpRequestOut.Stop")
                Interlocked.Decrement(ref requests);
        }));
}));

TaskCompletionSource<string> dialogAnswer = null;
UserDialogs.ReadAnswer = () => (dialogAnswer = new TaskCompletionSource<string>()).Task;
AndroidHost.ExternalActivityStarted += intent => Console.WriteLine($"[open] {intent.Action} {intent.Data}");

var started = new ManualResetEventSlim();
var ui = new Thread(() =>
{
    AndroidHost.Launch(typeof(Quataza.Droid.MainApplication).Assembly, args.FirstOrDefault());
    started.Set();
    AndroidHost.Loop();
});
ui.Start();
started.Wait();

string shown = null;
while (ui.IsAlive)
{
    WaitUntilIdle();
    var screen = OnUi(Describe);
    if (screen != shown)
        Console.WriteLine(shown = screen);
    if (AndroidHost.CurrentActivity == null || !lines.TryTake(out var line, Timeout.Infinite) || line.Trim() == "quit")
        break;
    if (dialogAnswer?.Task.IsCompleted == false)
    {
        dialogAnswer.SetResult(line);
        continue;
    }
    var error = OnUi(() => Act(line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries)));
    if (error != null)
        Console.WriteLine($"[?] {error}");
    else if (line.Trim() == "screen")
        shown = null;
}
AndroidHost.Post(AndroidHost.Quit);

// The app is at work while its UI thread runs messages or one of its HTTP requests is open.
void WaitUntilIdle()
{
    long handled;
    do
    {
        handled = Looper.MainLooper.Handled;
        Thread.Sleep(idle);
    }
    while (ui.IsAlive && (Looper.MainLooper.Handled != handled || Volatile.Read(ref requests) > 0));
}

T OnUi<T>(Func<T> work)
{
    var done = new TaskCompletionSource<T>();
    AndroidHost.Post(() =>
    {
        try
        {
            done.SetResult(work());
        }
        catch (Exception e)
        {
            done.SetException(e);
        }
    });
    return done.Task.Result;
}

string Act(string[] words)
{
    switch (words.FirstOrDefault())
    {
        case "back":
            AndroidHost.Back();
            return null;
        case "screen":
            return null;
        case "tap" when words.Length > 2 && int.TryParse(words[2], out var choice) && Find(words[1]).FirstOrDefault() is Spinner spinner:
            spinner.SetSelection(choice);
            return null;
        case "tap" when words.Length > 2 && int.TryParse(words[2], out var pin) && Find(words[1]).SelectMany(Walk).OfType<MapView>().FirstOrDefault() is MapView mapView
            && mapView.Map.Markers.ElementAtOrDefault(pin) is Marker marker:
            mapView.Map.PerformInfoWindowClick(marker);
            return null;
        case "tap" when words.Length > 1:
            var index = words.Length > 2 && int.TryParse(words[2], out var n) ? n : 0;
            var found = Find(words[1]);
            var target = found.FirstOrDefault() is ViewGroup list && IsList(list) ? list.GetChildAt(index) : found.ElementAtOrDefault(index);
            return target != null && AndroidHost.Tap(target) ? null : $"nothing to tap at {words[1]} {index}";
        case "type" when words.Length > 1 && Nth(words[1]) is TextView field:
            AndroidHost.EnterText(field, words.Length > 2 ? words[2] : string.Empty);
            return null;
        case "action" when words.Length > 1 && Find(words[1]).FirstOrDefault() is TextView field:
            field.OnEditorAction(ImeAction.Done);
            return null;
        case "swipe" when words.Length > 2 && Find(words[1]).FirstOrDefault() is ViewPager pager && (words[2] == "left" || words[2] == "right"):
            return pager.Swipe(words[2] == "left") ? null : $"{words[1]} does not swipe";
        case "link" when words.Length > 2 && Find(words[1]).FirstOrDefault() is WebView web:
            web.FollowLink(words[2]);
            return null;
        default:
            return $"not understood: {string.Join(' ', words)}";
    }
}

View Nth(string idAndIndex) => Find(idAndIndex.Split(':')[0]).ElementAtOrDefault(int.TryParse(idAndIndex.Split(':').ElementAtOrDefault(1), out var i) ? i : 0);

List<View> Find(string idName) => Roots().SelectMany(Walk).Where(v => v.Id != 0 && IdName(v) == idName).ToList();

IEnumerable<View> Roots()
{
    var top = AndroidHost.CurrentActivity;
    return AndroidHost.Dialogs.Where(d => d.OwnerActivity == top).Reverse().Select(d => d.Window.DecorView)
        .Append(top?.Window.DecorView).Where(v => v != null);
}

IEnumerable<View> Walk(View view)
{
    if (!view.IsShown)
        yield break;
    yield return view;
    if (view is ViewGroup group)
        for (var i = 0; i < group.ChildCount; i++)
            foreach (var child in Walk(group.GetChildAt(i)))
                yield return child;
}

string IdName(View view)
{
    try
    {
        return view.Resources.GetResourceEntryName(view.Id);
    }
    catch (Exception)
    {
        return null;
    }
}

bool IsList(ViewGroup view) => view.GetType().GetProperty("ItemsSource") != null;

string Describe()
{
    var top = AndroidHost.CurrentActivity;
    if (top == null)
        return "== (no screen)";
    var text = new StringBuilder($"== {top.GetType().Name} ({(top as MvxActivity)?.ViewModel?.GetType().Name})");
    foreach (var dialog in AndroidHost.Dialogs.Where(d => d.OwnerActivity == top))
        text.Append($"\n  [dialog {dialog.GetType().Name}]");
    foreach (var root in Roots().Reverse())
        Print(root, "  ", text);
    return text.ToString();
}

void Print(View view, string indent, StringBuilder text)
{
    if (!view.IsShown)
        return;
    var id = view.Id != 0 ? IdName(view) : null;
    if (view is TextView label && (!string.IsNullOrEmpty(label.Text) || view is EditText))
        text.Append($"\n{indent}{id ?? view.GetType().Name}: {label.Text}");
    if (view is ImageView image && id != null && image.ImageResource != 0)
        text.Append($"\n{indent}{id}: @drawable/{view.Resources.GetResourceEntryName(image.ImageResource)}");
    if (view is MapView map)
    {
        var camera = map.Map.CameraPosition;
        text.Append(FormattableString.Invariant($"\n{indent}{id ?? "map"}: camera {camera.Target.Latitude:0.####},{camera.Target.Longitude:0.####} zoom {camera.Zoom:0.#}; pins: {string.Join(", ", map.Map.Markers.Select(m => m.Title ?? "(you)"))}"));
    }
    if (view is WebView page)
        text.Append($"\n{indent}{id ?? view.GetType().Name}: {page.Url}");
    if (view is ViewGroup group)
    {
        var list = IsList(group);
        if (list)
            text.Append($"\n{indent}{id ?? view.GetType().Name}: {group.ChildCount} items");
        for (var i = 0; i < group.ChildCount; i++)
        {
            if (list)
                text.Append($"\n{indent}  [{i}]");
            Print(group.GetChildAt(i), list ? indent + "    " : indent, text);
        }
    }
}
