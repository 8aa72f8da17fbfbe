/*
 * Wraps the Java class com/vuforia/Rectangle, derived from Area, and exposes its constructors, the
 * float getters for corners, width, height and area size, and the static getCPtr. Every getter
 * calls the Java method anew through _members and returns the float unchanged, so the managed side
 * never caches a value. Each constructor creates the Java object only when no handle exists yet,
 * and binds the handle to the wrapper before the Java constructor runs. Java can call into a
 * managed subclass that overrides a getter through the cached delegate and the n_ method next to
 * that getter.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Vuforia {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']"
	[global::Android.Runtime.Register ("com/vuforia/Rectangle", DoNotGenerateAcw=true)]
	public partial class Rectangle : global::Com.Vuforia.Area {
		/// <summary>
		/// JNI class reference for com/vuforia/Rectangle, read from _members; `new` hides the Area
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which JNI class and managed type this
		/// wrapper binds, so that subclasses can be told apart from Rectangle itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (Rectangle); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java Rectangle; transfer decides who owns the
		/// incoming reference.
		/// </summary>
		protected Rectangle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']/constructor[@name='Rectangle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Rectangle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, as when Java activates a managed
			// subclass whose Java object it created itself.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// With no arguments, null stands in for the argument array; the ()V signature selects
			// the Java constructor that takes no arguments.
			var __ppo = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the handle before FinishCreateInstance, so a subclass's Java constructor
			// already finds this managed instance; the wrapper takes over the local reference.
			SetHandle (__ppo.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']/constructor[@name='Rectangle' and count(parameter)=1 and parameter[1][@type='com.vuforia.Rectangle']]"
		[Register (".ctor", "(Lcom/vuforia/Rectangle;)V", "")]
		public unsafe Rectangle (global::Com.Vuforia.Rectangle p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/vuforia/Rectangle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes p0's handle to the Java constructor that takes a Rectangle; a null p0 is
				// sent as Java null, and the Java side decides what that means.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __ppo = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__ppo.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p0's wrapper alive until the Java constructor has used its raw handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']/constructor[@name='Rectangle' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register (".ctor", "(FFFF)V", "")]
		public unsafe Rectangle (float p0, float p1, float p2, float p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// (FFFF)V selects the four-float Java constructor; p0 to p3 are passed in order, with
			// no checks or reordering here.
			const string __id = "(FFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			var __ppo = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__ppo.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']/constructor[@name='Rectangle' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe Rectangle (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Protected, so only subclasses reach this (long, bool) Java constructor; both values
			// pass straight through.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(JZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __ppo = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__ppo.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Getter delegate caches start here; each is created on first request by its handler, and
		/// the runtime finds that handler by the name in its property's Register attribute.
		/// </summary>
		static Delegate cb_getAreaSize;
#pragma warning disable 0169
		static Delegate GetGetAreaSizeHandler ()
		{
			if (cb_getAreaSize == null)
				cb_getAreaSize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetAreaSize));
			return cb_getAreaSize;
		}

		/// <summary>
		/// Runs when Java calls getAreaSize on a managed subclass and returns the possibly
		/// overridden AreaSize.
		/// </summary>
		static float n_GetAreaSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.AreaSize;
			return __ret;
		}
#pragma warning restore 0169

		public virtual unsafe float AreaSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']/method[@name='getAreaSize' and count(parameter)=0]"
			[Register ("getAreaSize", "()F", "GetGetAreaSizeHandler")]
			get {
				const string __id = "getAreaSize.()F";
				
				// Single is the JNI float. When a subclass calls base.AreaSize, _members invokes
				// the Java method nonvirtually, so the call does not loop into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Height callback cache, with the same pattern as AreaSize.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetHeight));
			return cb_getHeight;
		}

		/// <summary>
		/// Resolves the peer without owning its reference and returns the possibly overridden
		/// Height.
		/// </summary>
		static float n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.Height;
			return __ret;
		}
#pragma warning restore 0169

		public virtual unsafe float Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()F", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()F";
				
				// Asks Java on every read; with no arguments, null is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// LeftTopX callback cache.
		/// </summary>
		static Delegate cb_getLeftTopX;
#pragma warning disable 0169
		static Delegate GetGetLeftTopXHandler ()
		{
			if (cb_getLeftTopX == null)
				cb_getLeftTopX = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetLeftTopX));
			return cb_getLeftTopX;
		}

		/// <summary>
		/// Returns the possibly overridden LeftTopX to the Java caller.
		/// </summary>
		static float n_GetLeftTopX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.LeftTopX;
			return __ret;
		}
#pragma warning restore 0169

		public virtual unsafe float LeftTopX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']/method[@name='getLeftTopX' and count(parameter)=0]"
			[Register ("getLeftTopX", "()F", "GetGetLeftTopXHandler")]
			get {
				const string __id = "getLeftTopX.()F";
				
				// Fetched from Java on each access.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// LeftTopY callback cache.
		/// </summary>
		static Delegate cb_getLeftTopY;
#pragma warning disable 0169
		static Delegate GetGetLeftTopYHandler ()
		{
			if (cb_getLeftTopY == null)
				cb_getLeftTopY = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetLeftTopY));
			return cb_getLeftTopY;
		}

		/// <summary>
		/// Returns the possibly overridden LeftTopY to the Java caller.
		/// </summary>
		static float n_GetLeftTopY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.LeftTopY;
			return __ret;
		}
#pragma warning restore 0169

		public virtual unsafe float LeftTopY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']/method[@name='getLeftTopY' and count(parameter)=0]"
			[Register ("getLeftTopY", "()F", "GetGetLeftTopYHandler")]
			get {
				const string __id = "getLeftTopY.()F";
				
				// Fetched from Java on each access.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// RightBottomX callback cache.
		/// </summary>
		static Delegate cb_getRightBottomX;
#pragma warning disable 0169
		static Delegate GetGetRightBottomXHandler ()
		{
			if (cb_getRightBottomX == null)
				cb_getRightBottomX = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetRightBottomX));
			return cb_getRightBottomX;
		}

		/// <summary>
		/// Returns the possibly overridden RightBottomX to the Java caller.
		/// </summary>
		static float n_GetRightBottomX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.RightBottomX;
			return __ret;
		}
#pragma warning restore 0169

		public virtual unsafe float RightBottomX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']/method[@name='getRightBottomX' and count(parameter)=0]"
			[Register ("getRightBottomX", "()F", "GetGetRightBottomXHandler")]
			get {
				const string __id = "getRightBottomX.()F";
				
				// Fetched from Java on each access; this getter does no arithmetic from the other
				// corner values.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// RightBottomY callback cache.
		/// </summary>
		static Delegate cb_getRightBottomY;
#pragma warning disable 0169
		static Delegate GetGetRightBottomYHandler ()
		{
			if (cb_getRightBottomY == null)
				cb_getRightBottomY = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetRightBottomY));
			return cb_getRightBottomY;
		}

		/// <summary>
		/// Returns the possibly overridden RightBottomY to the Java caller.
		/// </summary>
		static float n_GetRightBottomY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.RightBottomY;
			return __ret;
		}
#pragma warning restore 0169

		public virtual unsafe float RightBottomY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']/method[@name='getRightBottomY' and count(parameter)=0]"
			[Register ("getRightBottomY", "()F", "GetGetRightBottomYHandler")]
			get {
				const string __id = "getRightBottomY.()F";
				
				// Fetched from Java on each access.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Width callback cache, the last of the getter caches.
		/// </summary>
		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetWidth));
			return cb_getWidth;
		}

		/// <summary>
		/// Returns the possibly overridden Width to the Java caller.
		/// </summary>
		static float n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.Width;
			return __ret;
		}
#pragma warning restore 0169

		public virtual unsafe float Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()F", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()F";
				
				// Width comes straight from Java and is not derived from the corner getters on the
				// managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Rectangle']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.Rectangle']]"
		[Register ("getCPtr", "(Lcom/vuforia/Rectangle;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.Rectangle p0)
		{
			// Static and without a handler, so no managed override can intercept it; a null p0
			// goes to Java as null, and the long comes back unchanged.
			const string __id = "getCPtr.(Lcom/vuforia/Rectangle;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds every call in this class to com/vuforia/Rectangle and caches method IDs by __id;
		/// it must match the type's Register name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Rectangle", typeof (Rectangle));

		/// <summary>
		/// Gives the base this type's member table, so calls resolved through the base reach
		/// com/vuforia/Rectangle.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
