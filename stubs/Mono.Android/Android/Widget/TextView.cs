// Stand-in for Mono.Android's Android.Widget text views and buttons: they keep their text, hint, colour, typeface and
// checked state, and raise the text-watcher, editor-action and checked-change events when these change.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : View
    {
        readonly List<ITextWatcher> watchers = new List<ITextWatcher>();
        ICharSequence text = new Java.Lang.String("");

        public TextView(Context context) : base(context) { }

        public TextView(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0) { }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0) { }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            text = new Java.Lang.String(attrs.Text(Resources, "text") ?? "");
            Hint = attrs.Text(Resources, "hint");
            // Only a lone action name is recognised, and any other value gives Unspecified;
            // Android also accepts flags combined with the action using '|'.
            ImeOptions = attrs.Android("imeOptions") switch
            {
                "actionGo" => ImeAction.Go,
                "actionSearch" => ImeAction.Search,
                "actionSend" => ImeAction.Send,
                "actionNext" => ImeAction.Next,
                "actionDone" => ImeAction.Done,
                _ => ImeAction.Unspecified,
            };
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Text
        {
            get => text.ToString();
            set => TextFormatted = new Java.Lang.String(value);
        }

        /// <summary>Setting the text tells the text watchers and the BeforeTextChanged, TextChanged and AfterTextChanged
        /// handlers, as Android does for every setText.</summary>
        public ICharSequence TextFormatted
        {
            get => text;
            set
            {
                var old = text;
                var next = value ?? new Java.Lang.String("");
                var before = new TextChangedEventArgs(old, 0, old.Length(), next.Length());
                foreach (var w in watchers.ToArray())
                    w.BeforeTextChanged(old, 0, old.Length(), next.Length());
                BeforeTextChanged?.Invoke(this, before);
                text = next;
                foreach (var w in watchers.ToArray())
                    w.OnTextChanged(next, 0, old.Length(), next.Length());
                TextChanged?.Invoke(this, new TextChangedEventArgs(next, 0, old.Length(), next.Length()));
                // The after-change callbacks get a copy of the new text, so editing it there
                // leaves the view unchanged. On Android the watcher gets the view's own editable
                // text, and edits to it show in the view.
                var editable = new SpannableStringBuilder(next.ToString());
                foreach (var w in watchers.ToArray())
                    w.AfterTextChanged(editable);
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
            }
        }

        public string Hint { get; set; }

        /// <summary>
        /// Starts at 0 here; on Android a text view takes its size from its text appearance.
        /// </summary>
        public float TextSize { get; set; }

        /// <summary>
        /// Starts as black here; on Android the default colour comes from the theme's text
        /// appearance.
        /// </summary>
        public int CurrentTextColor { get; private set; } = Color.Black;

        public Typeface Typeface { get; set; }

        public PaintFlags PaintFlags { get; set; } = PaintFlags.AntiAlias;

        public IMovementMethod MovementMethod { get; set; }

        public ImeAction ImeOptions { get; set; }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetTextColor(Color color) => CurrentTextColor = color;

        public virtual void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = Typeface.Create(tf, style);

        public void AddTextChangedListener(ITextWatcher watcher) => watchers.Add(watcher);

        public void RemoveTextChangedListener(ITextWatcher watcher) => watchers.Remove(watcher);

        /// <summary>The soft keyboard's action key (Done, Search, Go...) pressed in this view.</summary>
        public virtual void OnEditorAction(ImeAction actionCode) => EditorAction?.Invoke(this, new EditorActionEventArgs(false, this, actionCode, null));

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, TextView v, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }

            public ImeAction ActionId { get; }

            public KeyEvent Event { get; }
        }
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { Focusable = true; }

        public EditText(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0) { }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0) { }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Focusable = attrs.Bool("focusable") ?? true;
        }

        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public class Button : TextView
    {
        public Button(Context context) : base(context) { Clickable = true; }

        public Button(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0) { }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0) { }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Clickable = attrs.Bool("clickable") ?? true;
        }

        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
    public abstract class CompoundButton : Button
    {
        bool isChecked;

        protected CompoundButton(Context context) : base(context) { }

        protected CompoundButton(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0) { }

        protected CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0) { }

        protected CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            isChecked = attrs.Bool("checked") ?? false;
        }

        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual void Toggle() => Checked = !Checked;

        /// <summary>Toggles, then calls the click handlers, as a tap does.</summary>
        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }

            public bool IsChecked { get; }
        }
    }

    [Register("android/widget/CheckBox", DoNotGenerateAcw = true)]
    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }

        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected CheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/Switch", DoNotGenerateAcw = true)]
    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }

        public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected Switch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/RadioButton", DoNotGenerateAcw = true)]
    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }

        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected RadioButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>A tap checks a radio button; it never unchecks it.</summary>
        public override void Toggle()
        {
            if (!Checked)
                Checked = true;
        }
    }
}
