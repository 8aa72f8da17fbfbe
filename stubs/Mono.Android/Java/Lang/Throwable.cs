// Stand-in for Mono.Android's Java.Lang.Throwable: a managed exception standing for a Java one (Handle is IntPtr.Zero).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        public Throwable() { }

        public Throwable(string message) : base(message) { }

        public Throwable(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual System.Type ThresholdType => GetType();

        /// <summary>
        /// Only stores the handle and ignores transfer, which in Mono.Android decides whether the
        /// JNI reference is kept or released.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }

        public void Dispose() => Dispose(true);

        protected virtual void Dispose(bool disposing) { }

        public static explicit operator Object(Throwable value) => value == null ? null : new Object(value.Handle, JniHandleOwnership.DoNotTransfer);
    }
}
