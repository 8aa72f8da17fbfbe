/*
 * Exposes the Java class com/vuforia/SmartTerrain, a subclass of the Tracker binding, to .NET
 * code. It provides a static ClassType lookup, a (long, bool) constructor, GetCPtr, and an
 * overridable HitTest that returns a HitTestResultList. HitTest works both ways: C# calls pack
 * arguments and invoke Java by signature, and Java calls arrive through a cached delegate to
 * n_HitTest, which reaches any C# override. The nested HITTEST_HINT holds the int constants 0
 * (none), 1 (horizontal plane) and 2 (vertical plane).
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {
	/// <summary>
	/// <para>This class provides hit testing capabilities.</para>
	/// </summary>
	/// <java-name>
	/// com/vuforia/SmartTerrain
	/// </java-name>
	[global::Android.Runtime.Register ("com/vuforia/SmartTerrain", DoNotGenerateAcw=true)]
	public class SmartTerrain : global::Com.Vuforia.Tracker {

		/// <summary>
		/// JNI class handle for com/vuforia/SmartTerrain from this class's own member table, not
		/// Tracker's.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points base-class member lookups at SmartTerrain's table so inherited calls bind to this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, marks this class and type as the level this binding sits at.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java SmartTerrain; transfer decides who owns the incoming reference.
		/// </summary>
		protected SmartTerrain (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Calls the static Java getClassType on every read, with no caching. TransferLocalRef
		/// hands the returned local reference to the wrapper.
		/// </summary>
		public static unsafe global::Com.Vuforia.Type ClassType {
			[global::Android.Runtime.Register ("getClassType", "()Lcom/vuforia/Type;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Type> (_members.StaticMethods.InvokeObjectMethod ("getClassType.()Lcom/vuforia/Type;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates the Java object only if no handle is set yet, binding the handle to this peer
		/// before the (JZ)V constructor runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JZ)V", "")]
		protected unsafe SmartTerrain (long p0, bool p1)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		/// <summary>
		/// Static getCPtr. A null p0 is sent as a zero handle, and p0 is kept alive until Java
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("getCPtr", "(Lcom/vuforia/SmartTerrain;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.SmartTerrain p0)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/SmartTerrain;)J", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='SmartTerrain.HITTEST_HINT']"
		[global::Android.Runtime.Register ("com/vuforia/SmartTerrain$HITTEST_HINT", DoNotGenerateAcw=true)]
		public sealed class HITTEST_HINT : global::Java.Lang.Object {
			/// <java-name>
			/// HITTEST_HINT_HORIZONTAL_PLANE
			/// </java-name>
			[global::Android.Runtime.Register ("HITTEST_HINT_HORIZONTAL_PLANE")]
			public const int HittestHintHorizontalPlane = (int) 1;

			/// <java-name>
			/// HITTEST_HINT_NONE
			/// </java-name>
			[global::Android.Runtime.Register ("HITTEST_HINT_NONE")]
			public const int HittestHintNone = (int) 0;

			/// <java-name>
			/// HITTEST_HINT_VERTICAL_PLANE
			/// </java-name>
			[global::Android.Runtime.Register ("HITTEST_HINT_VERTICAL_PLANE")]
			public const int HittestHintVerticalPlane = (int) 2;
			/// <summary>
			/// Class handle of the nested Java class SmartTerrain$HITTEST_HINT, read from the
			/// nested type's own table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java HITTEST_HINT object with the given ownership of the
			/// reference.
			/// </summary>
			internal HITTEST_HINT (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Builds a new Java HITTEST_HINT through its no-argument constructor, so no argument
			/// array is passed; skipped when a handle is already set.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe HITTEST_HINT ()
				: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// The $ in the JNI name marks the nested Java class; this table is separate from the
			/// outer class's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/SmartTerrain$HITTEST_HINT", typeof (HITTEST_HINT));
		}

		/// <summary>
		/// Cached delegate for Java-to-C# hitTest calls; null until the handler below first runs.
		/// </summary>
		static Delegate cb_hitTest_Lcom_vuforia_Vec2F_ILcom_vuforia_State_F;
		/// <summary>
		/// Named by the Register attribute on HitTest; creates the delegate once and then reuses
		/// it.
		/// </summary>
		static Delegate GetHitTest_Lcom_vuforia_Vec2F_ILcom_vuforia_State_FHandler ()
		{
			if (cb_hitTest_Lcom_vuforia_Vec2F_ILcom_vuforia_State_F == null)
				cb_hitTest_Lcom_vuforia_Vec2F_ILcom_vuforia_State_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILF_L) n_HitTest_Lcom_vuforia_Vec2F_ILcom_vuforia_State_F);
			return cb_hitTest_Lcom_vuforia_Vec2F_ILcom_vuforia_State_F;
		}

		/// <summary>
		/// Resolves the SmartTerrain, Vec2F and State peers without owning their handles and calls
		/// the virtual HitTest. The managed result goes back to Java as a local JNI handle.
		/// </summary>
		static IntPtr n_HitTest_Lcom_vuforia_Vec2F_ILcom_vuforia_State_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, float p3)
		{
			global::Com.Vuforia.SmartTerrain __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.SmartTerrain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Vuforia.Vec2F p0 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec2F> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Vuforia.State p2 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.State> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Vuforia.HitTestResultList __ret = __this.HitTest (p0, p1, p2, p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Passes the int and float by value and null objects as zero handles. The returned object
		/// is wrapped with TransferLocalRef so the wrapper owns the reference, and p0 and p2 are
		/// kept alive until the call ends.
		/// </summary>
		[global::Android.Runtime.Register ("hitTest", "(Lcom/vuforia/Vec2F;ILcom/vuforia/State;F)Lcom/vuforia/HitTestResultList;", "GetHitTest_Lcom_vuforia_Vec2F_ILcom_vuforia_State_FHandler")]
		public virtual unsafe global::Com.Vuforia.HitTestResultList HitTest (global::Com.Vuforia.Vec2F p0, int p1, global::Com.Vuforia.State p2, float p3)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("hitTest.(Lcom/vuforia/Vec2F;ILcom/vuforia/State;F)Lcom/vuforia/HitTestResultList;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.HitTestResultList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Member table binding this type to com/vuforia/SmartTerrain; every call in the outer
		/// class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/SmartTerrain", typeof (global::Com.Vuforia.SmartTerrain));
	}
}
