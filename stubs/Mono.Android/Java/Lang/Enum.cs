// Stand-in for Mono.Android's Java.Lang.Enum: base of bound Java enums; stand-in constants carry their Java name.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        readonly string name;

        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected Enum(string name) { this.name = name; }

        public string Name() => name;

        public override string ToString() => name ?? base.ToString();
    }
}
