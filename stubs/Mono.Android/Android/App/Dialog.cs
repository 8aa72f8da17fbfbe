// Stand-in for Mono.Android's Android.App.Dialog: a window over an activity; the host lists the dialogs being shown
// (AndroidHost.Dialogs) and sends the back key to the top one, which cancels it when it is cancelable.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        IDialogInterfaceOnDismissListener dismissListener;
        IDialogInterfaceOnCancelListener cancelListener;
        bool cancelable = true;

        public Dialog(Context context) : this(context, 0) { }

        /// <summary>
        /// themeResId is ignored here, whereas Android builds the dialog's context and window from
        /// that theme.
        /// </summary>
        public Dialog(Context context, int themeResId)
        {
            Context = context;
            Window = new Window(context);
            for (var c = context; c != null && OwnerActivity == null; c = (c as ContextWrapper)?.BaseContext)
                OwnerActivity = c as Activity;
        }

        public Context Context { get; }

        public Window Window { get; }

        public Activity OwnerActivity { get; set; }

        public bool IsShowing { get; private set; }

        public LayoutInflater LayoutInflater => LayoutInflater.From(Context);

        public void SetContentView(View view) => Window.SetContentView(view);

        public void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);

        public View FindViewById(int id) => Window.FindViewById(id);

        public void SetCancelable(bool flag) => cancelable = flag;

        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener) => dismissListener = listener;

        public void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) => cancelListener = listener;

        public virtual void Show()
        {
            if (IsShowing)
                return;
            IsShowing = true;
            AndroidHost.OnDialogShown(this);
        }

        public virtual void Hide()
        {
            IsShowing = false;
            AndroidHost.OnDialogGone(this);
        }

        /// <summary>Closes a dialog being shown and tells its dismiss listener.</summary>
        public virtual void Dismiss()
        {
            if (!IsShowing)
                return;
            Hide();
            dismissListener?.OnDismiss(this);
        }

        public virtual void Cancel()
        {
            // The cancel listener runs at once on every call here; Android posts it as a message
            // and sends it only once until the dialog is shown again.
            cancelListener?.OnCancel(this);
            Dismiss();
        }

        public virtual void OnBackPressed()
        {
            if (cancelable)
                Cancel();
        }
    }
}
