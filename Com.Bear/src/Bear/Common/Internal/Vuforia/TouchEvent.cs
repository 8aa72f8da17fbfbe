/*
 * Gives C# access to a Java touch event object built from a touch type and a list of touch points.
 * The constructor creates the Java instance from managed arguments, turning the managed list into
 * a Java list for the call; Copy asks the Java object for a new event from a type and point list,
 * and Handle passes the event a screen configuration. Every member converts each managed argument
 * to its JNI handle, calls the Java member by name and signature, and keeps the managed arguments
 * alive until that call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Vuforia
{
	/// <summary>
	/// Android触摸事件类
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/vuforia/TouchEvent", DoNotGenerateAcw=true)]
	public sealed class TouchEvent : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class and resolves members from the name.signature keys used below;
		/// class_ref exposes the same class handle to the rest of the assembly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/vuforia/TouchEvent", typeof (TouchEvent));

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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		internal TouchEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchEvent']/constructor[@name='TouchEvent' and count(parameter)=2 and parameter[1][@type='com.bear.common.internal.vuforia.TouchType'] and parameter[2][@type='java.util.List&lt;com.bear.common.internal.vuforia.TouchPoint>']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/bear/common/internal/vuforia/TouchType;Ljava/util/List;)V", "")]
		public unsafe TouchEvent (global::Com.Bear.Common.Internal.Vuforia.TouchType type, global::System.Collections.Generic.IList<global::Com.Bear.Common.Internal.Vuforia.TouchPoint> touchPoints) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// base.Handle is written out because this class declares a method named Handle, which
			// hides the inherited handle property; a nonzero handle means the peer is already
			// bound to a Java object, so no second Java instance is made.
			if (base.Handle != IntPtr.Zero)
				return;

			// The managed list is turned into a Java list held as a local reference owned here;
			// the finally block releases it whether or not construction throws.
			global::System.IntPtr native_touchPoints = global::Android.Runtime.JavaList<global::Com.Bear.Common.Internal.Vuforia.TouchPoint>.ToLocalJniHandle (touchPoints);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null type is passed as a null Java reference instead of failing on the C#
				// side.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_touchPoints);
				// StartCreateInstance creates the Java object, SetHandle binds this peer to it and
				// takes over that local reference, and FinishCreateInstance completes construction
				// with the same arguments; the peer is therefore tied to the object before
				// construction ends.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bear/common/internal/vuforia/TouchType;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bear/common/internal/vuforia/TouchType;Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_touchPoints);
				// KeepAlive stops type and touchPoints from being collected while their JNI
				// handles are still in use by the call above.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (touchPoints);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchEvent']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.bear.common.internal.vuforia.TouchType'] and parameter[2][@type='java.util.List&lt;com.bear.common.internal.vuforia.TouchPoint>']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/bear/common/internal/vuforia/TouchType;Ljava/util/List;)Lcom/bear/common/internal/vuforia/TouchEvent;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.TouchEvent Copy (global::Com.Bear.Common.Internal.Vuforia.TouchType type, global::System.Collections.Generic.IList<global::Com.Bear.Common.Internal.Vuforia.TouchPoint> touchPoints)
		{
			global::System.IntPtr native_touchPoints = global::Android.Runtime.JavaList<global::Com.Bear.Common.Internal.Vuforia.TouchPoint>.ToLocalJniHandle (touchPoints);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_touchPoints);
				// Called without virtual dispatch, which the sealed class allows; the returned
				// local reference goes to GetObject, whose TouchEvent wrapper takes it over.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/bear/common/internal/vuforia/TouchType;Ljava/util/List;)Lcom/bear/common/internal/vuforia/TouchEvent;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TouchEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_touchPoints);
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (touchPoints);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia']/class[@name='TouchEvent']/method[@name='handle' and count(parameter)=1 and parameter[1][@type='com.bear.common.internal.config.ScreenConfig']]"
		[global::Android.Runtime.Register ("handle", "(Lcom/bear/common/internal/config/ScreenConfig;)V", "")]
		public unsafe void Handle (global::Com.Bear.Common.Internal.Config.ScreenConfig config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// Passes config as its handle, or as a null reference when config is null; the
				// call has no result, and KeepAlive below holds config until it returns.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("handle.(Lcom/bear/common/internal/config/ScreenConfig;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}
	}
}
