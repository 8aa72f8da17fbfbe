// Stand-in for Mono.Android's Android.Content.ContextWrapper: passes everything to its base context.
using System;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public class ContextWrapper : Context
    {
        Context baseContext;

        public ContextWrapper(Context @base) { baseContext = @base; }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context BaseContext => baseContext;

        protected virtual void AttachBaseContext(Context @base)
        {
            if (baseContext != null)
                throw new Java.Lang.IllegalStateException("Base context already set");
            baseContext = @base;
        }

        internal void Attach(Context @base) => AttachBaseContext(@base);

        public override Resources Resources => baseContext.Resources;

        public override Context ApplicationContext => baseContext.ApplicationContext;

        public override string PackageName => baseContext.PackageName;

        public override PackageManager PackageManager => baseContext.PackageManager;

        public override Java.Lang.Object GetSystemService(string name) => baseContext.GetSystemService(name);

        public override void StartActivity(Intent intent) => baseContext.StartActivity(intent);

        public override Context CreateConfigurationContext(Configuration overrideConfiguration) => baseContext.CreateConfigurationContext(overrideConfiguration);
    }
}
