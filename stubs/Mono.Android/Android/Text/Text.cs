// Stand-in for Mono.Android's Android.Text, .Text.Method, .Text.Style and .Text.Util: styled text kept as its plain
// characters (with the spans set on it), Html.FromHtml turning markup into that text, and the text watcher types.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    /// <summary>
    /// Unlike Android's, this text carries no styling: Html gives no spans, the builder cannot be
    /// edited, and span flags are dropped.
    /// </summary>
    public enum FromHtmlOptions
    {
        ModeLegacy = 0,
        ModeCompact = 63,
    }

    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
        InclusiveExclusive = 17,
        InclusiveInclusive = 18,
    }

    [Register("android/text/Spanned", "", "")]
    public interface ISpanned : ICharSequence { }

    [Register("android/text/Spannable", "", "")]
    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
    }

    [Register("android/text/Editable", "", "")]
    public interface IEditable : ISpannable { }

    [Register("android/text/SpannableString", DoNotGenerateAcw = true)]
    public class SpannableString : Java.Lang.Object, ISpannable
    {
        readonly string text;
        readonly List<(Java.Lang.Object what, int start, int end)> spans = new List<(Java.Lang.Object, int, int)>();

        public SpannableString(string source) { text = source ?? ""; }

        /// <summary>
        /// Spans of a spanned source are not copied, unlike Android's SpannableString.
        /// </summary>
        public SpannableString(ICharSequence source) : this(source?.ToString()) { }

        /// <summary>The spans set on this text with their ranges.</summary>
        public IReadOnlyList<(Java.Lang.Object what, int start, int end)> Spans => spans;

        /// <summary>
        /// The flags are ignored, and every bad range throws IndexOutOfRangeException with the
        /// ends-beyond message, where Android throws IndexOutOfBoundsException.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > text.Length || start > end)
                throw new IndexOutOfRangeException($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
            spans.Add((what, start, end));
        }

        public int Length() => text.Length;

        public char CharAt(int index) => text[index];

        public override string ToString() => text;
    }

    /// <summary>
    /// It has no Append, Insert or other editing, unlike Android's SpannableStringBuilder.
    /// </summary>
    [Register("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
    public sealed class SpannableStringBuilder : SpannableString, IEditable
    {
        public SpannableStringBuilder(string text) : base(text) { }
    }

    [Register("android/text/Html", DoNotGenerateAcw = true)]
    public class Html : Java.Lang.Object
    {
        static readonly Regex Block = new Regex(@"</?(p|div|h[1-6]|ul|ol|blockquote)\b[^>]*>", RegexOptions.IgnoreCase);
        static readonly Regex Line = new Regex(@"<br\s*/?>|</?li\b[^>]*>", RegexOptions.IgnoreCase);
        static readonly Regex Tag = new Regex(@"<[^>]*>");

        public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy);

        /// <summary>The text the markup shows: tags dropped, entities decoded, whitespace collapsed, line breaks for
        /// &lt;br&gt; and list items, and paragraph breaks (two lines in legacy mode, one in compact mode) between blocks.</summary>
        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            var text = Regex.Replace(source ?? "", @"\s+", " ");
            text = Block.Replace(text, flags == FromHtmlOptions.ModeLegacy ? "\u0001\u0001" : "\u0001");
            text = Line.Replace(text, "\u0002");
            text = WebUtility.HtmlDecode(Tag.Replace(text, ""));
            text = Regex.Replace(text, "\u0001+", m => new string('\n', System.Math.Min(m.Length, 2)));
            text = Regex.Replace(text.Replace('\u0002', '\n'), @" *\n *", "\n");
            // Leading and trailing line breaks are trimmed, whereas Android's FromHtml keeps the
            // breaks that a closing block leaves at the end.
            return new SpannableString(text.Trim('\n', ' '));
        }
    }

    [Register("android/text/TextWatcher", "", "")]
    public interface ITextWatcher : IJavaObject
    {
        void AfterTextChanged(IEditable s);

        void BeforeTextChanged(ICharSequence s, int start, int count, int after);

        void OnTextChanged(ICharSequence s, int start, int before, int count);
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(ICharSequence text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public ICharSequence Text { get; }

        public int Start { get; }

        public int BeforeCount { get; }

        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }

        public IEditable Editable { get; }
    }
}

namespace Android.Text.Method
{
    [Register("android/text/method/MovementMethod", "", "")]
    public interface IMovementMethod : IJavaObject { }

    [Register("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}

namespace Android.Text.Style
{
    [Register("android/text/style/ImageSpan", DoNotGenerateAcw = true)]
    public class ImageSpan : Java.Lang.Object
    {
        public ImageSpan(Context context, int resourceId) { ResourceId = resourceId; }

        /// <summary>The drawable resource shown in place of the spanned characters.</summary>
        public int ResourceId { get; }
    }
}

namespace Android.Text.Util
{
    [Register("android/text/util/Linkify", DoNotGenerateAcw = true)]
    public class Linkify : Java.Lang.Object { }
}
