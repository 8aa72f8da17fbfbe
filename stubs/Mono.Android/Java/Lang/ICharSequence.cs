// Stand-in for Mono.Android's Java.Lang.ICharSequence (java.lang.CharSequence) and Java.Lang.String.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/CharSequence", "", "")]
    public interface ICharSequence : IJavaObject
    {
        int Length();

        char CharAt(int index);
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value) { this.value = value ?? ""; }

        public int Length() => value.Length;

        /// <summary>
        /// A bad index throws IndexOutOfRangeException, not a Java IndexOutOfBoundsException as in
        /// Mono.Android.
        /// </summary>
        public char CharAt(int index) => value[index];

        public override string ToString() => value;
    }
}
