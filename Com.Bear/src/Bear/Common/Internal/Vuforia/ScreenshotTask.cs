/*
 * Wraps the Java class com/bear/common/internal/vuforia/ScreenshotTask. Its constructor creates
 * the Java task with a screenshot callback, and Cancel calls the Java cancel() method. Both go
 * through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Vuforia {
	[Register ("com/bear/common/internal/vuforia/ScreenshotTask", DoNotGenerateAcw=true)]
	public sealed class ScreenshotTask : global::Java.Lang.Object {


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ScreenshotTask reference; the transfer flag decides who owns it.
		/// </summary>
		internal ScreenshotTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}



		[Register (".ctor", "(Lcom/bear/common/sdk/IBearHandler$ScreenshotCallback;)V", "")]
		public unsafe ScreenshotTask (global::Com.Bear.Common.Sdk.IBearHandlerScreenshotCallback callback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already bound a Java instance, no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "(Lcom/bear/common/sdk/IBearHandler$ScreenshotCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is sent as a null Java reference. Otherwise the callback's Java
				// handle is passed.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Allocates the Java object, binds it to this wrapper, then runs the Java
				// constructor. The handle must be set before FinishCreateInstance runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed callback alive until the Java constructor has returned, so its
				// handle is still valid during the call.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Calls Java cancel() nonvirtually, with no arguments.
		/// </summary>
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Static peer table shared by all instances. It resolves the Java class and the cancel
		/// method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/vuforia/ScreenshotTask", typeof (ScreenshotTask));
	}
}
