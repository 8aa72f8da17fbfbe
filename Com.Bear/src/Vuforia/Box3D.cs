/*
 * Wraps the Java class com/vuforia/Box3D, a box given by two Vec3F corners, as a managed object.
 * Four constructors (empty, copy, two corners, or a long and a boolean) each create the Java
 * instance and bind its handle in the same order. The MinimumPosition and MaximumPosition getters
 * and Delete call Java through the static _members table. Java can call back into managed
 * overrides of these through the n_ methods, whose delegates are built on first request and
 * cached.
 */
using System;
using Android.Runtime;
using Com.Vuforia;
using Java.Interop;
using Java.Lang;

namespace Com.Vuforia 
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Box3D']"
	[global::Android.Runtime.Register ("com/vuforia/Box3D", DoNotGenerateAcw=true)]
	public class Box3D : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Box3D); }
		}

		[Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			get { return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this); }
			set { _members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value); }
		}

		protected Box3D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='Box3D']/constructor[@name='Box3D' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Box3D () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so this returns early only when a Java instance
			// is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				
				// The no-argument constructor passes a null argument pointer, and its finally
				// block has nothing to keep alive.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='Box3D']/constructor[@name='Box3D' and count(parameter)=1 and parameter[1][@type='com.vuforia.Box3D']]"
		[Register (".ctor", "(Lcom/vuforia/Box3D;)V", "")]
		public unsafe Box3D (global::Com.Vuforia.Box3D p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent to the Java copy constructor as a null JNI reference.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/vuforia/Box3D;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/vuforia/Box3D;)V", this, __args);
			} finally {
				// Only p0's raw handle crossed to Java, so p0 is kept reachable until construction
				// finishes.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='Box3D']/constructor[@name='Box3D' and count(parameter)=2 and parameter[1][@type='com.vuforia.Vec3F'] and parameter[2][@type='com.vuforia.Vec3F']]"
		[Register (".ctor", "(Lcom/vuforia/Vec3F;Lcom/vuforia/Vec3F;)V", "")]
		public unsafe Box3D (global::Com.Vuforia.Vec3F p0, global::Com.Vuforia.Vec3F p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both corners are passed as raw handles in declaration order: p0 fills the first
				// Vec3F parameter and p1 the second.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/vuforia/Vec3F;Lcom/vuforia/Vec3F;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/vuforia/Vec3F;Lcom/vuforia/Vec3F;)V", this, __args);
			} finally {
				// Both arguments must stay reachable until the Java constructor returns, because
				// Java received only their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='Box3D']/constructor[@name='Box3D' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe Box3D (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Only primitives are passed, so unlike the other constructors this one needs no
			// try/finally.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		static Delegate cb_getMaximumPosition;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for getMaximumPosition callbacks and reuses it on later
		/// calls.
		/// </summary>
		static Delegate GetGetMaximumPositionHandler ()
		{
			if (cb_getMaximumPosition == null)
				cb_getMaximumPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMaximumPosition);
			return cb_getMaximumPosition;
		}

		static IntPtr n_GetMaximumPosition (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the possibly overridden MaximumPosition to Java as a new local reference,
			// and GetMinimumPosition below does the same for the minimum.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Vuforia.Box3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaximumPosition);
		}
#pragma warning restore 0169

		static Delegate cb_getMinimumPosition;
#pragma warning disable 0169
		static Delegate GetGetMinimumPositionHandler ()
		{
			if (cb_getMinimumPosition == null)
				cb_getMinimumPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMinimumPosition);
			return cb_getMinimumPosition;
		}

		static IntPtr n_GetMinimumPosition (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Vuforia.Box3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinimumPosition);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Box3D']/method[@name='getMaximumPosition' and count(parameter)=0]"
		public unsafe virtual global::Com.Vuforia.Vec3F MaximumPosition {
			[Register ("getMaximumPosition", "()Lcom/vuforia/Vec3F;", "GetGetMaximumPositionHandler")]
			get {
				const string __id = "getMaximumPosition.()Lcom/vuforia/Vec3F;";
				// TransferLocalRef hands the returned local reference to the Vec3F wrapper, which
				// may be an existing peer or a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec3F> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Box3D']/method[@name='getMinimumPosition' and count(parameter)=0]"
		public unsafe virtual global::Com.Vuforia.Vec3F MinimumPosition {
			[Register ("getMinimumPosition", "()Lcom/vuforia/Vec3F;", "GetGetMinimumPositionHandler")]
			get {
				const string __id = "getMinimumPosition.()Lcom/vuforia/Vec3F;";
				// Same path as MaximumPosition, but through Java's getMinimumPosition.
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec3F> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
			return cb_delete;
		}

		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for native__this without taking its reference, so the
			// reference stays with Java.
			Java.Lang.Object.GetObject<global::Com.Vuforia.Box3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Delete ();
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Box3D']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		protected unsafe virtual void Delete ()
		{
			const string __id = "delete.()V";
			// Calls Java's delete() through _members with no arguments; managed overrides are
			// reached when Java calls back through n_Delete.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Box3D']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.Box3D']]"
		[Register ("getCPtr", "(Lcom/vuforia/Box3D;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.Box3D p0)
		{
			const string __id = "getCPtr.(Lcom/vuforia/Box3D;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes a zero handle; otherwise p0 is kept alive until the finally
				// block.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				long __ret = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds com/vuforia/Box3D to this type, and every constructor, method and field id in this
		/// class is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Box3D", typeof (Box3D));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
