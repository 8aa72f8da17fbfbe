// Stand-in for Mono.Android's Android.Content.Intent and ComponentName: what to start, with its data, flags and extras.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
        SingleTop = 0x20000000,
        NoHistory = 0x40000000,
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";

        readonly Bundle extras = new Bundle();
        readonly List<string> categories = new List<string>();

        public Intent() { }

        public Intent(string action) { Action = action; }

        public Intent(string action, Android.Net.Uri uri) : this(action) { Data = uri; }

        public Intent(Context packageContext, Type type) { SetClass(packageContext, type); }

        public Intent(Intent o)
        {
            Action = o.Action;
            Data = o.Data;
            Flags = o.Flags;
            Component = o.Component;
            Package = o.Package;
            categories.AddRange(o.categories);
            extras.PutAll(o.extras);
        }

        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public ActivityFlags Flags { get; set; }

        public ComponentName Component { get; private set; }

        public string Package { get; private set; }

        public ICollection<string> Categories => categories;

        public Bundle Extras => extras.IsEmpty ? null : new Bundle(extras);

        public Intent SetAction(string action) { Action = action; return this; }

        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }

        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        /// <summary>
        /// Categories are kept in a list, so adding one twice keeps both; Android keeps them in a
        /// set and ignores the duplicate.
        /// </summary>
        public Intent AddCategory(string category) { categories.Add(category); return this; }

        public Intent SetComponent(ComponentName component) { Component = component; return this; }

        public Intent SetClass(Context packageContext, Type cls) => SetComponent(new ComponentName(packageContext, cls));

        public Intent SetPackage(string packageName) { Package = packageName; return this; }

        public Intent PutExtra(string name, string value) { extras.PutString(name, value); return this; }

        public Intent PutExtra(string name, int value) { extras.PutInt(name, value); return this; }

        public Intent PutExtra(string name, long value) { extras.PutLong(name, value); return this; }

        public Intent PutExtra(string name, bool value) { extras.PutBoolean(name, value); return this; }

        public Intent PutExtras(Bundle bundle) { extras.PutAll(bundle); return this; }

        public bool HasExtra(string name) => extras.ContainsKey(name);

        public string GetStringExtra(string name) => extras.GetString(name);

        public int GetIntExtra(string name, int defaultValue) => extras.GetInt(name, defaultValue);

        public long GetLongExtra(string name, long defaultValue) => extras.GetLong(name, defaultValue);

        public bool GetBooleanExtra(string name, bool defaultValue) => extras.GetBoolean(name, defaultValue);

        /// <summary>
        /// The text always includes "act=", even when Action is null, and leaves out flags,
        /// categories and extras; Android omits a null action, prints those other parts, and gives
        /// the component in its short form.
        /// </summary>
        public override string ToString() =>
            $"Intent {{ act={Action}{(Data == null ? "" : " dat=" + Data)}{(Component == null ? "" : $" cmp={Component.PackageName}/{Component.ClassName}")} }}";
    }

    [Register("android/content/ComponentName", DoNotGenerateAcw = true)]
    public sealed class ComponentName : Java.Lang.Object
    {
        /// <summary>
        /// Null names are accepted here, whereas Android throws NullPointerException for a null
        /// package or class name.
        /// </summary>
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        /// <summary>
        /// A null context gives a null package name here; Android calls getPackageName on it and
        /// throws.
        /// </summary>
        public ComponentName(Context pkg, Type cls) : this(pkg?.PackageName, cls.FullName) { Type = cls; }

        public string PackageName { get; }

        public string ClassName { get; }

        internal Type Type { get; }
    }

    [Register("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    [Register("android/content/DialogInterface", "", "")]
    public interface IDialogInterface : IJavaObject
    {
        void Cancel();

        void Dismiss();
    }

    [Register("android/content/DialogInterface$OnDismissListener", "", "")]
    public interface IDialogInterfaceOnDismissListener : IJavaObject
    {
        void OnDismiss(IDialogInterface dialog);
    }

    [Register("android/content/DialogInterface$OnCancelListener", "", "")]
    public interface IDialogInterfaceOnCancelListener : IJavaObject
    {
        void OnCancel(IDialogInterface dialog);
    }
}
