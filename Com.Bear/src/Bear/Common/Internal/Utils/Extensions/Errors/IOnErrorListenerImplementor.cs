/*
 * Turns calls that a Java error-listener makes into a .NET event. IOnErrorListenerImplementor is a
 * Java peer object. Its OnError wraps the incoming Throwable in an ErrorEventArgs and raises
 * Handler, passing the sender that was captured at construction. __IsEmpty reports whether any
 * handler is still attached.
 */
using Android.Runtime;

namespace Com.Bear.Common.Internal.Utils.Extensions.Errors
{
    public class ErrorEventArgs : global::System.EventArgs
    {
        private global::Java.Lang.Throwable error;

        public ErrorEventArgs(global::Java.Lang.Throwable error)
        {
            this.error = error;
        }

        public global::Java.Lang.Throwable Error
        {
            get { return error; }
        }
    }

    [global::Android.Runtime.Register("mono/com/bear/common/internal/utils/extensions/errors/IOnErrorListenerImplementor")]
    internal sealed class IOnErrorListenerImplementor : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Utils.Extensions.Errors.IOnErrorListener {
        
        object sender;
        
        /// <summary>
        /// Creates the Java counterpart through its no-argument constructor and takes over that
        /// local reference. Construction is then finished on the new handle, and only after that is
        /// sender stored.
        /// </summary>
        public IOnErrorListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/bear/common/internal/utils/extensions/errors/IOnErrorListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef) 
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }
        
        public global::System.EventHandler<ErrorEventArgs> Handler;
        
        public void OnError (global::Java.Lang.Throwable error)
        {
            // The delegate is copied to a local first, so an unsubscribe that happens between the
            // null check and the call cannot lead to a null invocation. With no handler attached,
            // the error is silently dropped.
            var __h = Handler;
            if (__h != null)
                __h (this.sender, new ErrorEventArgs (error));
        }
        
        internal static bool __IsEmpty (IOnErrorListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
