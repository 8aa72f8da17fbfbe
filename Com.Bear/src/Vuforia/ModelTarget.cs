/*
 * Wraps the Java com/vuforia/ModelTarget class, a subclass of ObjectTarget, and its nested
 * TRACKING_MODE constant holder. Getters and setters forward through ModelTarget's own static
 * _members table to Java methods with matching signatures. Ints and booleans pass through
 * unchanged, and object results such as Obb3D, GuideViewList and Type come back as wrappers that
 * own the returned local reference. Each virtual member has a lazily cached delegate and an n_
 * callback, so Java calls on managed subclasses reach overrides. ClassType and GetCPtr are static
 * calls that need no instance.
 */
using System;
using Android.Runtime;

namespace Com.Vuforia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget']"
	[global::Android.Runtime.Register ("com/vuforia/ModelTarget", DoNotGenerateAcw=true)]
	public class ModelTarget : global::Com.Vuforia.ObjectTarget
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget.TRACKING_MODE']"
		[Register ("com/vuforia/ModelTarget$TRACKING_MODE", DoNotGenerateAcw=true)]
		public sealed class TRACKING_MODE : global::Java.Lang.Object
		{


			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget.TRACKING_MODE']/field[@name='CAR']"
			[Register ("CAR")]
			public const int Car = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget.TRACKING_MODE']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public const int Default = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget.TRACKING_MODE']/field[@name='SCAN']"
			[Register ("SCAN")]
			public const int Scan = (int) 2;
			/// <summary>
			/// TRACKING_MODE is a JNI wrapper of its own, with a separate lookup table under
			/// com/vuforia/ModelTarget$TRACKING_MODE ($ marks a Java nested class). Its Car,
			/// Default and Scan constants are C# compile-time constants, so callers get them
			/// inlined and must be rebuilt if the values change.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/vuforia/ModelTarget$TRACKING_MODE", typeof (TRACKING_MODE));

			/// <summary>
			/// JNI class handle for the nested Java class, kept apart from ModelTarget's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1805:Do not initialize unnecessarily", Justification="Some Android SDKs do not define all of the members in this interface, so we need to keep this initialized for -all-, other we get random runtime crashes")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes base-class lookups on a TRACKING_MODE resolve against the nested Java
				// class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Lets the base object detect a managed subclass, though being sealed
				// TRACKING_MODE never has one.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java TRACKING_MODE reference. It is internal, so only code in this
			/// assembly can wrap one directly.
			/// </summary>
			internal TRACKING_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget.TRACKING_MODE']/constructor[@name='ModelTarget.TRACKING_MODE' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe TRACKING_MODE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java side has already bound this peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// A null argument pointer fits the no-argument "()V" constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new handle before FinishCreateInstance, as in the other constructors,
				// taking over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}

		/// <summary>
		/// ModelTarget's own table, separate from ObjectTarget's, so every member below resolves
		/// against com/vuforia/ModelTarget.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/vuforia/ModelTarget", typeof (ModelTarget));

		/// <summary>
		/// JNI class handle for com/vuforia/ModelTarget.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1805:Do not initialize unnecessarily", Justification="Some Android SDKs do not define all of the members in this interface, so we need to keep this initialized for -all-, other we get random runtime crashes")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			// Overrides the parent's table so base code sees ModelTarget's Java class rather than
			// ObjectTarget's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Used with ThresholdType to tell an exact ModelTarget from a managed subclass when
			// picking virtual or non-virtual Java calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor, passed to ObjectTarget unchanged; transfer controls ownership of
		/// javaReference.
		/// </summary>
		protected ModelTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget']/constructor[@name='ModelTarget' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe ModelTarget (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero means the Java object is already bound, so no new one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// p0 goes as a JNI long and p1 as a boolean, matching "(JZ)V".
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// Allocation uses GetType(), so a managed subclass gets its matching Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
			// Bound before FinishCreateInstance so that callbacks from a subclass's Java
			// constructor find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		/// <summary>
		/// Cache for the delegate behind getActiveGuideViewIndex; it is filled on first use without
		/// locking.
		/// </summary>
		static Delegate cb_getActiveGuideViewIndex;
#pragma warning disable 0169
		static Delegate GetGetActiveGuideViewIndexHandler ()
		{
			if (cb_getActiveGuideViewIndex == null)
				cb_getActiveGuideViewIndex = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetActiveGuideViewIndex));
			return cb_getActiveGuideViewIndex;
		}

		/// <summary>
		/// Java-side entry for managed subclasses: it finds the peer without taking ownership and
		/// goes through the virtual property.
		/// </summary>
		static int n_GetActiveGuideViewIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.ModelTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ActiveGuideViewIndex;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget']/method[@name='getActiveGuideViewIndex' and count(parameter)=0]"
		public virtual unsafe int ActiveGuideViewIndex
		{
			[Register ("getActiveGuideViewIndex", "()I", "GetGetActiveGuideViewIndexHandler")]
			get
			{
				const string __id = "getActiveGuideViewIndex.()I";

			try {
				// Returns the Java int from "()I" unchanged, with no range check against
				// GuideViews.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
			}
		}
		
		/// <summary>
		/// Delegate cache for getBoundingBox, using the object-returning marshaller.
		/// </summary>
		static Delegate cb_getBoundingBox;
#pragma warning disable 0169
		static Delegate GetGetBoundingBoxHandler ()
		{
			if (cb_getBoundingBox == null)
				cb_getBoundingBox = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBoundingBox));
			return cb_getBoundingBox;
		}

		static IntPtr n_GetBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.ModelTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Obb3D back to a new local reference for Java, or null.
			return JNIEnv.ToLocalJniHandle (__this.BoundingBox);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget']/method[@name='getBoundingBox' and count(parameter)=0]"
		public virtual unsafe global::Com.Vuforia.Obb3D BoundingBox
		{
			[Register ("getBoundingBox", "()Lcom/vuforia/Obb3D;", "GetGetBoundingBoxHandler")]
			get
			{
				const string __id = "getBoundingBox.()Lcom/vuforia/Obb3D;";

			try {
				// Wraps the Java Obb3D result and takes over its local reference. Each access is a
				// new JNI call.
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Obb3D> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget']/method[@name='getClassType' and count(parameter)=0]"
		public static unsafe global::Com.Vuforia.Type ClassType {
			[Register ("getClassType", "()Lcom/vuforia/Type;", "")]
			get {
				// Static Java method, so no instance is needed and no override applies.
				const string __id = "getClassType.()Lcom/vuforia/Type;";
				
				try {
					global::Java.Interop.JniArgumentValue* __args = null;
					// The args pointer is null because "()Lcom/vuforia/Type;" takes no parameters.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The result is not cached: each read of ClassType calls Java again and wraps
					// the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}
		
		/// <summary>
		/// Delegate cache for getGuideViews.
		/// </summary>
		static Delegate cb_getGuideViews;
#pragma warning disable 0169
		static Delegate GetGetGuideViewsHandler ()
		{
			if (cb_getGuideViews == null)
				cb_getGuideViews = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGuideViews));
			return cb_getGuideViews;
		}

		static IntPtr n_GetGuideViews (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.ModelTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands GuideViews back to Java as a local handle, so a managed override's list is
			// what Java receives.
			return JNIEnv.ToLocalJniHandle (__this.GuideViews);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget']/method[@name='getGuideViews' and count(parameter)=0]"
		public virtual unsafe global::Com.Vuforia.GuideViewList GuideViews
		{
			[Register ("getGuideViews", "()Lcom/vuforia/GuideViewList;", "GetGetGuideViewsHandler")]
			get
			{
				const string __id = "getGuideViews.()Lcom/vuforia/GuideViewList;";

			try {
				// Wraps the returned GuideViewList and takes over its local reference; a null Java
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.GuideViewList> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}
		
		/// <summary>
		/// Delegate cache for getTrackingMode, using the int marshaller.
		/// </summary>
		static Delegate cb_getTrackingMode;
#pragma warning disable 0169
		static Delegate GetGetTrackingModeHandler ()
		{
			if (cb_getTrackingMode == null)
				cb_getTrackingMode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetTrackingMode));
			return cb_getTrackingMode;
		}

		static int n_GetTrackingMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.ModelTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's getTrackingMode to the virtual property on the managed peer.
			return __this.TrackingMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget']/method[@name='getTrackingMode' and count(parameter)=0]"
		public virtual unsafe int TrackingMode
		{
			[Register ("getTrackingMode", "()I", "GetGetTrackingModeHandler")]
			get
			{
				const string __id = "getTrackingMode.()I";

			try {
				// Returns the raw Java int. No mapping to TRACKING_MODE constants is done here.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.ModelTarget']]"
		[Register ("getCPtr", "(Lcom/vuforia/ModelTarget;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.ModelTarget p0)
		{
			// Static helper that returns the Java long from getCPtr for a ModelTarget or null.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null is passed to Java as a null reference rather than failing here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature names ModelTarget, so this resolves a different static method from
				// Mesh's getCPtr.
				var __rm = _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/ModelTarget;)J", __args);
				return __rm;
			} finally {
				// Keeps p0 alive until the call returns, so its handle stays valid during the JNI
				// call.
				global::System.GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// Delegate cache for setActiveGuideViewIndex, with the int-in, boolean-out marshaller
		/// _JniMarshal_PPI_Z.
		/// </summary>
		static Delegate cb_setActiveGuideViewIndex_I;
#pragma warning disable 0169
		static Delegate GetSetActiveGuideViewIndex_IHandler ()
		{
			if (cb_setActiveGuideViewIndex_I == null)
				cb_setActiveGuideViewIndex_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_Z (n_SetActiveGuideViewIndex_I));
			return cb_setActiveGuideViewIndex_I;
		}

		/// <summary>
		/// p0 arrives from Java as a plain int and is passed to the virtual method, so overrides
		/// see the same value.
		/// </summary>
		static bool n_SetActiveGuideViewIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.ModelTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetActiveGuideViewIndex (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget']/method[@name='setActiveGuideViewIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setActiveGuideViewIndex", "(I)Z", "GetSetActiveGuideViewIndex_IHandler")]
		public virtual unsafe bool SetActiveGuideViewIndex (int p0)
		{
			const string __id = "setActiveGuideViewIndex.(I)Z";

			try {
				// One stack slot holds the int argument for "(I)Z".
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// Returns Java's boolean result unchanged. The index is not checked on the managed
				// side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for setTrackingMode, same marshaller shape as setActiveGuideViewIndex.
		/// </summary>
		static Delegate cb_setTrackingMode_I;
#pragma warning disable 0169
		static Delegate GetSetTrackingMode_IHandler ()
		{
			if (cb_setTrackingMode_I == null)
				cb_setTrackingMode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_Z (n_SetTrackingMode_I));
			return cb_setTrackingMode_I;
		}

		static bool n_SetTrackingMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.ModelTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches Java's setTrackingMode to the managed virtual, so a subclass override
			// decides the result.
			return __this.SetTrackingMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='ModelTarget']/method[@name='setTrackingMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTrackingMode", "(I)Z", "GetSetTrackingMode_IHandler")]
		public virtual unsafe bool SetTrackingMode (int p0)
		{
			const string __id = "setTrackingMode.(I)Z";

			try {
				// The int is passed straight through; any check on its value happens only on the
				// Java side.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// Returns Java's boolean result as is.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}
		
	}
}
