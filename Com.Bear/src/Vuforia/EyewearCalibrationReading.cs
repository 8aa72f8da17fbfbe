/*
 * Wraps a Java `com/vuforia/EyewearCalibrationReading` object so managed code can use it through
 * JNI. Each property accessor and method passes its call to the matching Java method through the
 * shared static `_members` descriptor. For each virtual Java method there is a static `n_*`
 * callback and a lazily cached delegate. Java uses them to reach managed overrides, so a managed
 * subclass can replace `CenterX`, `CenterY`, `Pose`, `Scale`, `Type` or `Delete`. The static
 * `CArrayWrap`, `CArrayUnwrap` and `GetCPtr` calls go to Java static methods. The nested
 * `AlignmentType` class is a bare peer that carries three named integer constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']"
	[global::Android.Runtime.Register ("com/vuforia/EyewearCalibrationReading", DoNotGenerateAcw=true)]
	public class EyewearCalibrationReading : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading.AlignmentType']"
		[global::Android.Runtime.Register ("com/vuforia/EyewearCalibrationReading$AlignmentType", DoNotGenerateAcw=true)]
		public sealed class AlignmentType : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading.AlignmentType']/field[@name='HORIZONTAL_LINE']"
			[Register ("HORIZONTAL_LINE")]
			public const int HorizontalLine = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading.AlignmentType']/field[@name='RECTANGLE']"
			[Register ("RECTANGLE")]
			public const int Rectangle = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading.AlignmentType']/field[@name='VERTICAL_LINE']"
			[Register ("VERTICAL_LINE")]
			public const int VerticalLine = (int) 2;

			/// <summary>
			/// JNI class handle for `EyewearCalibrationReading$AlignmentType`, read from the shared
			/// `_members` descriptor. It is `new` because it hides the base class's own
			/// `class_ref`.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns this nested class's descriptor so that base-class JNI helpers resolve
			/// members against `$AlignmentType` rather than a parent Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Parameter should not be named property otherwise SetArg will use this instead of IJavaPeerable.Handle.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Paired with `ThresholdType`, this gives the Java class that the base
			/// `Java.Lang.Object` machinery treats as this binding's own level in the type
			/// hierarchy.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Parameter should not be named property otherwise SetArg will use this instead of IJavaPeerable.Handle.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
								// The managed type recorded in `_members`, which is
								// `AlignmentType` itself, used together with `ThresholdClass`
								// above.
								get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java instance that already exists. `transfer` says whether this peer takes
			/// over the incoming JNI reference or leaves it with the caller.
			/// </summary>
			internal AlignmentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading.AlignmentType']/constructor[@name='EyewearCalibrationReading.AlignmentType' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AlignmentType ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means this peer was already bound to a Java instance while the
				// base constructor ran. Creating a second Java object here would leave one of them
				// without a peer.
				if (Handle != IntPtr.Zero)
					return;

				// `GetType()` is passed rather than the literal class, so a managed subclass gets
				// its matching Java type created. The steps must run in the order start, set
				// handle, then finish. The handle has to be attached before the Java constructor
				// runs, so that callbacks made during construction find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// One descriptor per Java class, keyed by its JNI name. Every member lookup in this
			/// nested class goes through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/EyewearCalibrationReading$AlignmentType", typeof (AlignmentType));
		}


		/// <summary>
		/// Reads and writes the Java instance field `swigCMemOwn` directly, without any Java getter
		/// or setter. The `.Z` suffix in the key is the JNI type code for boolean.
		/// </summary>
		[global::Android.Runtime.Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			get { return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this); }
			set { _members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value); }
		}

		/// <summary>
		/// Handle of the outer `com/vuforia/EyewearCalibrationReading` class, taken from the outer
		/// `_members`. It hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the outer class's descriptor so that inherited helpers look up members on
		/// `EyewearCalibrationReading` itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Parameter should not be named property otherwise SetArg will use this instead of IJavaPeerable.Handle.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class that marks this binding level for the base runtime, paired with
		/// `ThresholdType` below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with `ThresholdClass`, taken from `_members`.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Parameter should not be named property otherwise SetArg will use this instead of IJavaPeerable.Handle.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime surfaces an existing Java `EyewearCalibrationReading`. Ownership
		/// of `javaReference` follows `transfer`.
		/// </summary>
		protected EyewearCalibrationReading (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/constructor[@name='EyewearCalibrationReading' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EyewearCalibrationReading ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java side is already bound, so no new Java object should be created.
			if (Handle != IntPtr.Zero)
				return;

			// Runs the no-argument Java constructor (`()V`). The peer's handle is set between
			// start and finish so that the Java constructor can call back into this object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/constructor[@name='EyewearCalibrationReading' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe EyewearCalibrationReading (long p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java instance is already attached. Otherwise `p0` goes to
			// Java as a `long` and `p1` as a `boolean`.
			if (Handle != IntPtr.Zero)
				return;

			// Two stack slots filled in signature order, `J` then `Z`. Swapping them would
			// mismatch the `(JZ)V` constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The same argument block goes to both the start and finish steps, so the Java
			// constructor receives the same values each time.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed `getCenterX` callback. It stays null until first
		/// requested.
		/// </summary>
		static Delegate cb_getCenterX;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on the `CenterX` getter, so the runtime looks it up
		/// when binding native methods for a managed subclass. The delegate is built on the first
		/// call and the same instance is returned after that.
		/// </summary>
		static Delegate GetGetCenterXHandler ()
		{
			if (cb_getCenterX == null)
				cb_getCenterX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCenterX);
			return cb_getCenterX;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for `native__this` without taking the
		/// reference (`DoNotTransfer`), then reads `CenterX` so that any managed override runs.
		/// </summary>
		static float n_GetCenterX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.EyewearCalibrationReading __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearCalibrationReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CenterX;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the `setCenterX(float)` callback, filled on first use.
		/// </summary>
		static Delegate cb_setCenterX_F;
#pragma warning disable 0169
		static Delegate GetSetCenterX_FHandler ()
		{
			if (cb_setCenterX_F == null)
				cb_setCenterX_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetCenterX_F);
			return cb_setCenterX_F;
		}

		/// <summary>
		/// Java-side call into managed code. It resolves the peer and assigns `p0` through the
		/// virtual `CenterX` setter.
		/// </summary>
		static void n_SetCenterX_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Vuforia.EyewearCalibrationReading __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearCalibrationReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CenterX = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so subclasses can override it. The base accessors call Java directly. The
		/// getter uses `InvokeVirtualSingleMethod` because a Java `float` maps to `System.Single`.
		/// </summary>
		public virtual unsafe float CenterX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='getCenterX' and count(parameter)=0]"
			[Register ("getCenterX", "()F", "GetGetCenterXHandler")]
			get {
				// The method id is the Java name plus its JNI signature. `()F` means no arguments
				// and a float result.
				const string __id = "getCenterX.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='setCenterX' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setCenterX", "(F)V", "GetSetCenterX_FHandler")]
			set {
				const string __id = "setCenterX.(F)V";
				// One stack-allocated argument slot holds the float passed to `setCenterX(F)V`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the `getCenterY` callback. It works the same way as the `CenterX`
		/// handlers.
		/// </summary>
		static Delegate cb_getCenterY;
#pragma warning disable 0169
		static Delegate GetGetCenterYHandler ()
		{
			if (cb_getCenterY == null)
				cb_getCenterY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCenterY);
			return cb_getCenterY;
		}

		/// <summary>
		/// Resolves the peer for the calling Java object and returns its possibly overridden
		/// `CenterY`.
		/// </summary>
		static float n_GetCenterY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.EyewearCalibrationReading __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearCalibrationReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CenterY;
		}
#pragma warning restore 0169

		static Delegate cb_setCenterY_F;
#pragma warning disable 0169
		static Delegate GetSetCenterY_FHandler ()
		{
			if (cb_setCenterY_F == null)
				cb_setCenterY_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetCenterY_F);
			return cb_setCenterY_F;
		}

		/// <summary>
		/// Passes the incoming float into the managed `CenterY` setter.
		/// </summary>
		static void n_SetCenterY_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Vuforia.EyewearCalibrationReading __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearCalibrationReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CenterY = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float property that maps to Java `getCenterY`/`setCenterY`, built the same way as
		/// `CenterX`.
		/// </summary>
		public virtual unsafe float CenterY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='getCenterY' and count(parameter)=0]"
			[Register ("getCenterY", "()F", "GetGetCenterYHandler")]
			get {
				const string __id = "getCenterY.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='setCenterY' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setCenterY", "(F)V", "GetSetCenterY_FHandler")]
			set {
				const string __id = "setCenterY.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the `getPose` callback. Its marshal type returns an object reference
		/// (`L`).
		/// </summary>
		static Delegate cb_getPose;
#pragma warning disable 0169
		static Delegate GetGetPoseHandler ()
		{
			if (cb_getPose == null)
				cb_getPose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPose);
			return cb_getPose;
		}

		/// <summary>
		/// Callback that returns `Pose` to Java. `ToLocalJniHandle` produces a JNI local reference
		/// that the Java caller can own.
		/// </summary>
		static IntPtr n_GetPose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.EyewearCalibrationReading __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearCalibrationReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Pose);
		}
#pragma warning restore 0169

		static Delegate cb_setPose_Lcom_vuforia_Matrix34F_;
#pragma warning disable 0169
		static Delegate GetSetPose_Lcom_vuforia_Matrix34F_Handler ()
		{
			if (cb_setPose_Lcom_vuforia_Matrix34F_ == null)
				cb_setPose_Lcom_vuforia_Matrix34F_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPose_Lcom_vuforia_Matrix34F_);
			return cb_setPose_Lcom_vuforia_Matrix34F_;
		}

		/// <summary>
		/// Callback for `setPose`. Both the target and the `Matrix34F` argument are wrapped without
		/// taking ownership, because Java keeps its references.
		/// </summary>
		static void n_SetPose_Lcom_vuforia_Matrix34F_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Vuforia.EyewearCalibrationReading __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearCalibrationReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Vuforia.Matrix34F p0 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Pose = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pose as a `Matrix34F` peer, read and written through Java `getPose`/`setPose`.
		/// </summary>
		public virtual unsafe global::Com.Vuforia.Matrix34F Pose {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='getPose' and count(parameter)=0]"
			[Register ("getPose", "()Lcom/vuforia/Matrix34F;", "GetGetPoseHandler")]
			get {
				const string __id = "getPose.()Lcom/vuforia/Matrix34F;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` lets the returned wrapper take over the local reference
				// produced by the call, so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='setPose' and count(parameter)=1 and parameter[1][@type='Matrix34F']]"
			[Register ("setPose", "(Lcom/vuforia/Matrix34F;)V", "GetSetPose_Lcom_vuforia_Matrix34F_Handler")]
			set {
				const string __id = "setPose.(Lcom/vuforia/Matrix34F;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null `value` is sent as `IntPtr.Zero`, which Java receives as null.
					// Otherwise the peer's raw handle is passed.
					__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps `value` reachable until the Java call returns. Without this, the peer
					// could be collected and its handle released while Java is still using the raw
					// pointer taken above.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getScale` callback.
		/// </summary>
		static Delegate cb_getScale;
#pragma warning disable 0169
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetScale);
			return cb_getScale;
		}

		/// <summary>
		/// Lets Java read the possibly overridden managed `Scale`.
		/// </summary>
		static float n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.EyewearCalibrationReading __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearCalibrationReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Scale;
		}
#pragma warning restore 0169

		static Delegate cb_setScale_F;
#pragma warning disable 0169
		static Delegate GetSetScale_FHandler ()
		{
			if (cb_setScale_F == null)
				cb_setScale_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetScale_F);
			return cb_setScale_F;
		}

		/// <summary>
		/// Lets Java assign `Scale` through the managed setter.
		/// </summary>
		static void n_SetScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Vuforia.EyewearCalibrationReading __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearCalibrationReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Scale = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float property backed by Java `getScale`/`setScale`.
		/// </summary>
		public virtual unsafe float Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='getScale' and count(parameter)=0]"
			[Register ("getScale", "()F", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='setScale' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setScale", "(F)V", "GetSetScale_FHandler")]
			set {
				const string __id = "setScale.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the `getType` callback. Its marshal type returns a Java `int` (`I`).
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Returns the managed `Type` value to the Java caller.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.EyewearCalibrationReading __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearCalibrationReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
#pragma warning restore 0169

		static Delegate cb_setType_I;
#pragma warning disable 0169
		static Delegate GetSetType_IHandler ()
		{
			if (cb_setType_I == null)
				cb_setType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetType_I);
			return cb_setType_I;
		}

		/// <summary>
		/// Assigns the Java-supplied int through the virtual `Type` setter.
		/// </summary>
		static void n_SetType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Vuforia.EyewearCalibrationReading __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearCalibrationReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Type = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property backed by Java `getType`/`setType`. The getter uses
		/// `InvokeVirtualInt32Method` to match the `I` return code.
		/// </summary>
		public virtual unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setType", "(I)V", "GetSetType_IHandler")]
			set {
				const string __id = "setType.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='cArrayUnwrap' and count(parameter)=1 and parameter[1][@type='EyewearCalibrationReading[]']]"
		[Register ("cArrayUnwrap", "([Lcom/vuforia/EyewearCalibrationReading;)[J", "")]
		protected static unsafe long[] CArrayUnwrap (global::Com.Vuforia.EyewearCalibrationReading[] p0)
		{
			// The managed array is copied into a new Java array. The static `cArrayUnwrap` then
			// returns a Java `long[]` (`[J`), which `GetArray` turns into a managed `long[]` and
			// whose local reference it takes over.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("cArrayUnwrap.([Lcom/vuforia/EyewearCalibrationReading;)[J", __args);
				return (long[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
				// When `p0` is not null, elements are copied back from the Java array so that any
				// changes Java made show up in the caller's array. The temporary local reference
				// is then deleted. A null `p0` skips both steps.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='cArrayWrap' and count(parameter)=2 and parameter[1][@type='long[]'] and parameter[2][@type='boolean']]"
		[Register ("cArrayWrap", "([JZ)[Lcom/vuforia/EyewearCalibrationReading;", "")]
		protected static unsafe global::Com.Vuforia.EyewearCalibrationReading[] CArrayWrap (long[] p0, bool p1)
		{
			// Mirror of `CArrayUnwrap`. The `long[]` is copied to Java along with the `boolean`,
			// and the returned Java array is turned into managed `EyewearCalibrationReading`
			// peers.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("cArrayWrap.([JZ)[Lcom/vuforia/EyewearCalibrationReading;", __args);
				return (global::Com.Vuforia.EyewearCalibrationReading[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Vuforia.EyewearCalibrationReading));
			} finally {
				// Copies the Java array back into `p0` and frees the temporary local reference,
				// the same as in `CArrayUnwrap`.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed `delete` callback.
		/// </summary>
		static Delegate cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Java entry point that runs the virtual `Delete`, so a managed override gets the call.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.EyewearCalibrationReading __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearCalibrationReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		protected virtual unsafe void Delete ()
		{
			// Calls Java `delete()V` on this instance. Its effect lies entirely on the Java side.
			const string __id = "delete.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearCalibrationReading']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='EyewearCalibrationReading']]"
		[Register ("getCPtr", "(Lcom/vuforia/EyewearCalibrationReading;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.EyewearCalibrationReading p0)
		{
			// A null `p0` is passed to the static Java `getCPtr` as a null reference. The `long`
			// result comes back through `InvokeInt64Method`, and `p0` is kept alive until the call
			// finishes.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/EyewearCalibrationReading;)J", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Descriptor for `com/vuforia/EyewearCalibrationReading`. Every instance, static and field
		/// access in the outer class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/EyewearCalibrationReading", typeof (EyewearCalibrationReading));

	}
}
