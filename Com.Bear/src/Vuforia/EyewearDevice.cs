/*
 * Exposes the Java `com/vuforia/EyewearDevice` class to managed code as a subclass of the `Device`
 * peer. It forwards a static `ClassType` lookup, the read-only instance properties `IsSeeThru`,
 * `ScreenOrientation` and `UserCalibrator`, and a static `GetCPtr` to Java through the shared
 * `_members` descriptor. Each instance property also has a static `n_*` callback and a lazily
 * cached delegate, which let Java reach a managed override. The nested `ORIENTATION` peer carries
 * four named integer constants, numbered 0 to 3.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice']"
	[global::Android.Runtime.Register ("com/vuforia/EyewearDevice", DoNotGenerateAcw=true)]
	public class EyewearDevice : global::Com.Vuforia.Device {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice.ORIENTATION']"
		[global::Android.Runtime.Register ("com/vuforia/EyewearDevice$ORIENTATION", DoNotGenerateAcw=true)]
		public sealed class ORIENTATION : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice.ORIENTATION']/field[@name='ORIENTATION_LANDSCAPE_LEFT']"
			[Register ("ORIENTATION_LANDSCAPE_LEFT")]
			public const int OrientationLandscapeLeft = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice.ORIENTATION']/field[@name='ORIENTATION_LANDSCAPE_RIGHT']"
			[Register ("ORIENTATION_LANDSCAPE_RIGHT")]
			public const int OrientationLandscapeRight = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice.ORIENTATION']/field[@name='ORIENTATION_PORTRAIT']"
			[Register ("ORIENTATION_PORTRAIT")]
			public const int OrientationPortrait = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice.ORIENTATION']/field[@name='ORIENTATION_UNDEFINED']"
			[Register ("ORIENTATION_UNDEFINED")]
			public const int OrientationUndefined = (int) 0;

			/// <summary>
			/// JNI class handle for `EyewearDevice$ORIENTATION`. It hides the inherited
			/// `class_ref`.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points inherited JNI helpers at the `$ORIENTATION` descriptor.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Parameter should not be named property otherwise SetArg will use this instead of IJavaPeerable.Handle.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class that marks this binding level, paired with `ThresholdType`.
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
								// Managed type stored in `_members`, which is `ORIENTATION`.
								get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java `ORIENTATION` instance, with ownership following `transfer`.
			/// </summary>
			internal ORIENTATION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice.ORIENTATION']/constructor[@name='EyewearDevice.ORIENTATION' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ORIENTATION ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when one is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java object for the actual runtime type, attaches its handle, then
				// runs the `()V` constructor, in that order.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Descriptor keyed by the nested class's JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/EyewearDevice$ORIENTATION", typeof (ORIENTATION));
		}


		/// <summary>
		/// Handle of `com/vuforia/EyewearDevice`, hiding the `class_ref` inherited from `Device`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the `Device` descriptor so that member lookups from this level resolve on
		/// `EyewearDevice`.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Parameter should not be named property otherwise SetArg will use this instead of IJavaPeerable.Handle.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class for this binding level. Without this override the base runtime would see
		/// `Device`'s class here.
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
					// Managed type paired with `ThresholdClass`, which is `EyewearDevice`.
					get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java `EyewearDevice`. The `Device` base constructor receives the same
		/// reference and ownership mode.
		/// </summary>
		protected EyewearDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice']/constructor[@name='EyewearDevice' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe EyewearDevice (long p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// `Device`'s constructor may already have bound a handle. In that case no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The long and boolean arguments are stored in the `(JZ)V` signature order before the
			// two-phase create.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		/// <summary>
		/// Static, so it calls Java `getClassType` with no instance through `StaticMethods`. The
		/// returned reference is wrapped as a `Com.Vuforia.Type` peer, which takes over the local
		/// reference.
		/// </summary>
		public static unsafe global::Com.Vuforia.Type ClassType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice']/method[@name='getClassType' and count(parameter)=0]"
			[Register ("getClassType", "()Lcom/vuforia/Type;", "")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getClassType.()Lcom/vuforia/Type;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the `isSeeThru` callback. Its marshal type returns a Java boolean
		/// (`Z`).
		/// </summary>
		static Delegate cb_isSeeThru;
#pragma warning disable 0169
		static Delegate GetIsSeeThruHandler ()
		{
			if (cb_isSeeThru == null)
				cb_isSeeThru = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSeeThru);
			return cb_isSeeThru;
		}

		/// <summary>
		/// Lets Java read the possibly overridden managed `IsSeeThru`.
		/// </summary>
		static bool n_IsSeeThru (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.EyewearDevice __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSeeThru;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only and virtual. The base getter calls Java `isSeeThru()Z` through
		/// `InvokeVirtualBooleanMethod`.
		/// </summary>
		public virtual unsafe bool IsSeeThru {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice']/method[@name='isSeeThru' and count(parameter)=0]"
			[Register ("isSeeThru", "()Z", "GetIsSeeThruHandler")]
			get {
				const string __id = "isSeeThru.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the `getScreenOrientation` callback.
		/// </summary>
		static Delegate cb_getScreenOrientation;
#pragma warning disable 0169
		static Delegate GetGetScreenOrientationHandler ()
		{
			if (cb_getScreenOrientation == null)
				cb_getScreenOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScreenOrientation);
			return cb_getScreenOrientation;
		}

		/// <summary>
		/// Returns the managed `ScreenOrientation` value to the Java caller.
		/// </summary>
		static int n_GetScreenOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.EyewearDevice __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScreenOrientation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain `int` read from Java `getScreenOrientation()I`. There is no setter.
		/// </summary>
		public virtual unsafe int ScreenOrientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice']/method[@name='getScreenOrientation' and count(parameter)=0]"
			[Register ("getScreenOrientation", "()I", "GetGetScreenOrientationHandler")]
			get {
				const string __id = "getScreenOrientation.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the `getUserCalibrator` callback, built on first request.
		/// </summary>
		static Delegate cb_getUserCalibrator;
#pragma warning disable 0169
		static Delegate GetGetUserCalibratorHandler ()
		{
			if (cb_getUserCalibrator == null)
				cb_getUserCalibrator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserCalibrator);
			return cb_getUserCalibrator;
		}

		/// <summary>
		/// Returns the managed `UserCalibrator` to Java as a fresh local reference for the caller.
		/// </summary>
		static IntPtr n_GetUserCalibrator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.EyewearDevice __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UserCalibrator);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. Each read calls Java `getUserCalibrator` and wraps the result as an
		/// `EyewearUserCalibrator` peer that takes over the returned local reference.
		/// </summary>
		public virtual unsafe global::Com.Vuforia.EyewearUserCalibrator UserCalibrator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice']/method[@name='getUserCalibrator' and count(parameter)=0]"
			[Register ("getUserCalibrator", "()Lcom/vuforia/EyewearUserCalibrator;", "GetGetUserCalibratorHandler")]
			get {
				const string __id = "getUserCalibrator.()Lcom/vuforia/EyewearUserCalibrator;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearUserCalibrator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearDevice']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='EyewearDevice']]"
		[Register ("getCPtr", "(Lcom/vuforia/EyewearDevice;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.EyewearDevice p0)
		{
			// Sends `p0`'s handle, or null, to the static Java `getCPtr` and returns its `long`
			// result. `GC.KeepAlive` keeps the peer reachable for the duration of the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/EyewearDevice;)J", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Descriptor for `com/vuforia/EyewearDevice`, used by every member of the outer class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/EyewearDevice", typeof (EyewearDevice));

	}
}
