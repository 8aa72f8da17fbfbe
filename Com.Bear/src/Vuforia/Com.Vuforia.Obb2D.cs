/*
 * Lets managed code create Java com/vuforia/Obb2D objects and read their center, half extents and
 * rotation, with every call crossing JNI to the Java object behind Handle. All member lookups go
 * through the one static _members table, keyed by strings that join a Java member name and its JNI
 * signature. Constructors create the Java object and bind it to this wrapper. Property getters
 * call the Java getters and wrap the returned objects as Vec2F. The static n_* callbacks, handed
 * out lazily by the Get*Handler methods, work the other way: they find the managed peer of a Java
 * object and forward to its virtual member, so managed overrides answer Java callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia
{
	[global::Android.Runtime.RegisterAttribute ("com/vuforia/Obb2D", DoNotGenerateAcw=true)]
	public class Obb2D : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			get {
				// The id joins the Java field name with its JNI type code Z (boolean); each get
				// and set reads or writes the Java field itself, so no copy of the value is kept
				// on the managed side.
				const string __id = "swigCMemOwn.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "swigCMemOwn.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// JNI class reference for com/vuforia/Obb2D, taken from _members; `new` hides the base
		/// class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible to get the type's Constructor's annotations, so we must assume they are correct.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's member table, so inherited operations look up
			// members on com/vuforia/Obb2D and not on java/lang/Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same class handle that class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, always typeof(Obb2D), even when the
			// instance is of a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// how to treat the passed reference, either leaving it with the caller or taking over a
		/// local or global reference.
		/// </summary>
		protected Obb2D (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every instance and by the static callbacks; it caches Java method and field
		/// ids the first time each id string is used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/vuforia/Obb2D", typeof (Obb2D));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible to get the type's Constructor's annotations, so we must assume they are correct.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Obb2D () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when a Java object was bound to this wrapper before the
			// constructor body ran; returning here keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(Obb2D) lets a managed subclass get an instance
			// of its own Java class; the reference handed back is a local one.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper take over that local reference. The handle has to
			// be set before FinishCreateInstance, which receives this.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes Java construction with the same signature and arguments as the start call.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible to get the type's Constructor's annotations, so we must assume they are correct.")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/vuforia/Obb2D;)V", "")]
		public unsafe Obb2D (global::Com.Vuforia.Obb2D p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null p0 reaches Java as a null reference; the Java constructor decides what
				// that means.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/vuforia/Obb2D;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/vuforia/Obb2D;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call has finished, so its wrapper cannot be
				// collected and release the handle copied into __args while Java still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}


		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible to get the type's Constructor's annotations, so we must assume they are correct.")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/vuforia/Vec2F;Lcom/vuforia/Vec2F;F)V", "")]
		public unsafe Obb2D (global::Com.Vuforia.Vec2F p0, global::Com.Vuforia.Vec2F p1, float p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slots follow the order of the JNI signature: two Vec2F references, then the
				// float.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The float goes across by value, which is why only p0 and p1 need keeping alive
				// in the finally block.
				__args [2] = new JniArgumentValue (p2);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/vuforia/Vec2F;Lcom/vuforia/Vec2F;F)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/vuforia/Vec2F;Lcom/vuforia/Vec2F;F)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible to get the type's Constructor's annotations, so we must assume they are correct.")]
		[global::Android.Runtime.Register (".ctor", "(JZ)V", "")]
		protected unsafe Obb2D (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			// In the (JZ)V signature p0 maps to a Java long and p1 to a Java boolean. Both are
			// plain values, so this overload needs no try/finally.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __id = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		/// <summary>
		/// Holds the callback after its first request, so later requests reuse the same delegate.
		/// </summary>
		static Delegate cb_getCenter;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Center's getter; the runtime
		/// calls it by that name to get the callback it binds for Java's getCenter.
		/// </summary>
		static Delegate GetGetCenterHandler ()
		{
			if (cb_getCenter == null)
				cb_getCenter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCenter);
			return cb_getCenter;
		}

		static IntPtr n_GetCenter (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this without taking over that reference, which
			// stays with the caller. It then reads the virtual Center, so an override is used, and
			// returns a new local reference for Java to own.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Vuforia.Obb2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Center);
		}
		#pragma warning restore 0169

		public virtual unsafe global::Com.Vuforia.Vec2F Center {
			[global::Android.Runtime.Register ("getCenter", "()Lcom/vuforia/Vec2F;", "GetGetCenterHandler")]
			get {
				const string __id = "getCenter.()Lcom/vuforia/Vec2F;";
				// The invoke helper uses the runtime type of this to choose between a virtual and
				// a non-virtual Java call, so a managed subclass that calls base.Center reaches
				// Java's own getter instead of its override again.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and yields null when Java
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec2F> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getHalfExtents;
		#pragma warning disable 0169
		static Delegate GetGetHalfExtentsHandler ()
		{
			if (cb_getHalfExtents == null)
				cb_getHalfExtents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHalfExtents);
			return cb_getHalfExtents;
		}

		static IntPtr n_GetHalfExtents (IntPtr jnienv, IntPtr native__this)
		{
			// Follows the same path as n_GetCenter, but reads HalfExtents.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Vuforia.Obb2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HalfExtents);
		}
		#pragma warning restore 0169

		public virtual unsafe global::Com.Vuforia.Vec2F HalfExtents {
			[global::Android.Runtime.Register ("getHalfExtents", "()Lcom/vuforia/Vec2F;", "GetGetHalfExtentsHandler")]
			get {
				const string __id = "getHalfExtents.()Lcom/vuforia/Vec2F;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec2F> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRotation;
		#pragma warning disable 0169
		static Delegate GetGetRotationHandler ()
		{
			if (cb_getRotation == null)
				cb_getRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetRotation);
			return cb_getRotation;
		}

		static float n_GetRotation (IntPtr jnienv, IntPtr native__this)
		{
			// The float goes back to Java as it is; unlike the Vec2F callbacks, no reference is
			// created.
			return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Obb2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rotation;
		}
		#pragma warning restore 0169

		public virtual unsafe float Rotation {
			[global::Android.Runtime.Register ("getRotation", "()F", "GetGetRotationHandler")]
			get {
				const string __id = "getRotation.()F";
				// A float result comes straight from the JNI call, with no wrapping or reference
				// handling.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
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
			// Sends Java's delete call to the managed peer's Delete, which a subclass may
			// override.
			global::Java.Lang.Object.GetObject<global::Com.Vuforia.Obb2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Delete ();
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("delete", "()V", "GetDeleteHandler")]
		protected virtual unsafe void Delete ()
		{
			const string __id = "delete.()V";
			// Calls Java's delete() on this object. The wrapper and its Handle are left in place
			// afterward.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible to get the type's Constructor's annotations, so we must assume they are correct.")]
		[global::Android.Runtime.Register ("getCPtr", "(Lcom/vuforia/Obb2D;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.Obb2D p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static call to Java's getCPtr with the handle of p0, or a null reference when p0
				// is null; the Java long comes back unchanged.
				return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/Obb2D;)J", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
