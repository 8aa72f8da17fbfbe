// Stand-in for Mono.Android's Android.Views key events, window and soft-input constants, Android.Views.Animations and
// Android.Views.InputMethods (an input method manager that keeps whether the soft keyboard is shown).
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Views
{
    public enum Keycode
    {
        Back = 4,
        Enter = 66,
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
    }

    public enum FocusSearchDirection
    {
        Left = 17,
        Up = 33,
        Right = 66,
        Down = 130,
    }

    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0,
        StateHidden = 2,
        StateVisible = 4,
        AdjustNothing = 48,
    }

    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; }

        public Keycode KeyCode { get; }

        public bool IsTracking { get; private set; }

        public void StartTracking() => IsTracking = true;
    }

    [Register("android/view/InflateException", DoNotGenerateAcw = true)]
    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message) { }
    }
}

namespace Android.Views.Animations
{
    [Register("android/view/animation/Animation", DoNotGenerateAcw = true)]
    public class Animation : Java.Lang.Object
    {
        internal Animation(int resourceId) { ResourceId = resourceId; }

        /// <summary>The animation resource it was loaded from.</summary>
        public int ResourceId { get; }
    }

    [Register("android/view/animation/AnimationUtils", DoNotGenerateAcw = true)]
    public class AnimationUtils : Java.Lang.Object
    {
        /// <summary>
        /// Loads nothing: the context is ignored and any id gives an animation that keeps only that
        /// id, where Android throws Resources.NotFoundException for an unknown one.
        /// </summary>
        public static Animation LoadAnimation(Context context, int id) => new Animation(id);
    }
}

namespace Android.Views.InputMethods
{
    [Flags]
    public enum ShowFlags
    {
        Implicit = 1,
        Forced = 2,
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }

    public enum ImeAction
    {
        Unspecified = 0,
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
    }

    [Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
    public sealed class InputMethodManager : Java.Lang.Object
    {
        internal static readonly InputMethodManager Instance = new InputMethodManager();

        InputMethodManager() { }

        /// <summary>Whether the soft keyboard is shown.</summary>
        public bool IsAcceptingText { get; private set; }

        /// <summary>
        /// Ignores the view and flags and always returns true; IsAcceptingText here only tracks
        /// show and hide calls, unlike Android's, which reports whether the focused view accepts
        /// text.
        /// </summary>
        public bool ShowSoftInput(View view, ShowFlags flags) => IsAcceptingText = true;

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            var wasShown = IsAcceptingText;
            IsAcceptingText = false;
            return wasShown;
        }

        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) => IsAcceptingText = !IsAcceptingText;
    }
}
