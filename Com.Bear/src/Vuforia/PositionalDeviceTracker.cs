/*
 * Wraps the Java class com/vuforia/PositionalDeviceTracker so managed code can list, create and
 * destroy anchors, reset the tracker and read its class type. Each member forwards to the Java
 * method named in its Register attribute. Calls from managed code go through the shared _members
 * table, which finds JNI method IDs by the signature strings in each __id constant and caches
 * them. Calls from Java into a managed subclass take the reverse path: the runtime asks a handler
 * getter for a cached delegate, and that delegate enters an n_ method that finds the managed peer
 * and calls the virtual member.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Vuforia {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='PositionalDeviceTracker']"
	[global::Android.Runtime.Register ("com/vuforia/PositionalDeviceTracker", DoNotGenerateAcw=true)]
	public partial class PositionalDeviceTracker : global::Com.Vuforia.DeviceTracker {
		/// <summary>
		/// JNI class reference for com/vuforia/PositionalDeviceTracker, read from _members; `new`
		/// hides the base class member of the same name so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which JNI class and
		/// managed type this wrapper binds, so that a managed subclass can be told apart from this
		/// exact type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (PositionalDeviceTracker); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected PositionalDeviceTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='PositionalDeviceTracker']/constructor[@name='PositionalDeviceTracker' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe PositionalDeviceTracker (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, as when Java constructs a
			// managed subclass and activates its peer; creating another here would leave two Java
			// objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(JZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// For this exact type the Java constructor runs here. For a managed subclass, the
			// object of its Java counterpart is only allocated here, and its constructor runs in
			// FinishCreateInstance.
			var __ppo = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle before the constructor call below, so a Java constructor that calls
			// overridden methods already finds this managed instance; TransferLocalRef hands the
			// local reference to the wrapper to release.
			SetHandle (__ppo.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed getAnchors callback, built on first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_getAnchors;
#pragma warning disable 0169
		static Delegate GetGetAnchorsHandler ()
		{
			if (cb_getAnchors == null)
				cb_getAnchors = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAnchors));
			return cb_getAnchors;
		}

		/// <summary>
		/// Runs when Java calls getAnchors on a managed subclass: it resolves the peer, reads the
		/// possibly overridden Anchors and returns a new local JNI reference for Java to own.
		/// </summary>
		static IntPtr n_GetAnchors (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the JNI caller and must stay valid
			// after this method returns.
			global::Com.Vuforia.PositionalDeviceTracker __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.PositionalDeviceTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Anchors);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Vuforia.AnchorList Anchors {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='PositionalDeviceTracker']/method[@name='getAnchors' and count(parameter)=0]"
			[Register ("getAnchors", "()Lcom/vuforia/AnchorList;", "GetGetAnchorsHandler")]
			get {
				const string __id = "getAnchors.()Lcom/vuforia/AnchorList;";
				
				// Calls Java on every read, with no managed caching. When a subclass calls
				// base.Anchors, _members invokes the Java method nonvirtually, so the call does
				// not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take and release the returned local reference;
				// a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.AnchorList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static and `new`: it hides the base ClassType and calls the static getClassType of this
		/// Java class.
		/// </summary>
		public static new unsafe global::Com.Vuforia.Type ClassType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='PositionalDeviceTracker']/method[@name='getClassType' and count(parameter)=0]"
			[Register ("getClassType", "()Lcom/vuforia/Type;", "")]
			get {
				const string __id = "getClassType.()Lcom/vuforia/Type;";
				
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the createAnchor callback that takes a HitTestResult; each overload
		/// keeps its own cache, keyed by the JNI signature in its name.
		/// </summary>
		static Delegate cb_createAnchor_Ljava_lang_String_Lcom_vuforia_HitTestResult_;
#pragma warning disable 0169
		static Delegate GetCreateAnchor_Ljava_lang_String_Lcom_vuforia_HitTestResult_Handler ()
		{
			if (cb_createAnchor_Ljava_lang_String_Lcom_vuforia_HitTestResult_ == null)
				cb_createAnchor_Ljava_lang_String_Lcom_vuforia_HitTestResult_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_CreateAnchor_Ljava_lang_String_Lcom_vuforia_HitTestResult_));
			return cb_createAnchor_Ljava_lang_String_Lcom_vuforia_HitTestResult_;
		}

		/// <summary>
		/// Converts the Java string and HitTestResult without taking ownership of their references,
		/// then calls the overload chosen by p1's managed type.
		/// </summary>
		static IntPtr n_CreateAnchor_Ljava_lang_String_Lcom_vuforia_HitTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Vuforia.PositionalDeviceTracker __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.PositionalDeviceTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Vuforia.HitTestResult p1 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.HitTestResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateAnchor (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='PositionalDeviceTracker']/method[@name='createAnchor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.vuforia.HitTestResult']]"
		[Register ("createAnchor", "(Ljava/lang/String;Lcom/vuforia/HitTestResult;)Lcom/vuforia/Anchor;", "GetCreateAnchor_Ljava_lang_String_Lcom_vuforia_HitTestResult_Handler")]
		public virtual unsafe global::Com.Vuforia.Anchor CreateAnchor (string p0, global::Com.Vuforia.HitTestResult p1)
		{
			// This signature selects the HitTestResult overload on the Java side; the Matrix34F
			// overload differs only here and in its second argument.
			const string __id = "createAnchor.(Ljava/lang/String;Lcom/vuforia/HitTestResult;)Lcom/vuforia/Anchor;";
			// Makes a local JNI string from p0, and a null p0 becomes Java null; the finally block
			// deletes it even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null HitTestResult is passed to Java as null rather than rejected here.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 reachable until the Java call returns, so its wrapper cannot be
				// finalized and its handle released while Java still holds the raw pointer.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Matrix34F counterpart of the delegate cache above.
		/// </summary>
		static Delegate cb_createAnchor_Ljava_lang_String_Lcom_vuforia_Matrix34F_;
#pragma warning disable 0169
		static Delegate GetCreateAnchor_Ljava_lang_String_Lcom_vuforia_Matrix34F_Handler ()
		{
			if (cb_createAnchor_Ljava_lang_String_Lcom_vuforia_Matrix34F_ == null)
				cb_createAnchor_Ljava_lang_String_Lcom_vuforia_Matrix34F_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_CreateAnchor_Ljava_lang_String_Lcom_vuforia_Matrix34F_));
			return cb_createAnchor_Ljava_lang_String_Lcom_vuforia_Matrix34F_;
		}

		/// <summary>
		/// Same path as the HitTestResult callback, but the second Java argument is resolved as
		/// Matrix34F.
		/// </summary>
		static IntPtr n_CreateAnchor_Ljava_lang_String_Lcom_vuforia_Matrix34F_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Vuforia.PositionalDeviceTracker __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.PositionalDeviceTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Vuforia.Matrix34F p1 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateAnchor (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='PositionalDeviceTracker']/method[@name='createAnchor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.vuforia.Matrix34F']]"
		[Register ("createAnchor", "(Ljava/lang/String;Lcom/vuforia/Matrix34F;)Lcom/vuforia/Anchor;", "GetCreateAnchor_Ljava_lang_String_Lcom_vuforia_Matrix34F_Handler")]
		public virtual unsafe global::Com.Vuforia.Anchor CreateAnchor (string p0, global::Com.Vuforia.Matrix34F p1)
		{
			const string __id = "createAnchor.(Ljava/lang/String;Lcom/vuforia/Matrix34F;)Lcom/vuforia/Anchor;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// As in the other overload, a null matrix goes to Java as null, and KeepAlive
				// below guards p1's handle during the call.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for the destroyAnchor callback, whose marshaler returns a boolean.
		/// </summary>
		static Delegate cb_destroyAnchor_Lcom_vuforia_Anchor_;
#pragma warning disable 0169
		static Delegate GetDestroyAnchor_Lcom_vuforia_Anchor_Handler ()
		{
			if (cb_destroyAnchor_Lcom_vuforia_Anchor_ == null)
				cb_destroyAnchor_Lcom_vuforia_Anchor_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_DestroyAnchor_Lcom_vuforia_Anchor_));
			return cb_destroyAnchor_Lcom_vuforia_Anchor_;
		}

		/// <summary>
		/// Runs when Java calls destroyAnchor on a managed subclass and passes the override's
		/// boolean back unchanged.
		/// </summary>
		static bool n_DestroyAnchor_Lcom_vuforia_Anchor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Vuforia.PositionalDeviceTracker __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.PositionalDeviceTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Vuforia.Anchor p0 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Anchor> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DestroyAnchor (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='PositionalDeviceTracker']/method[@name='destroyAnchor' and count(parameter)=1 and parameter[1][@type='com.vuforia.Anchor']]"
		[Register ("destroyAnchor", "(Lcom/vuforia/Anchor;)Z", "GetDestroyAnchor_Lcom_vuforia_Anchor_Handler")]
		public virtual unsafe bool DestroyAnchor (global::Com.Vuforia.Anchor p0)
		{
			const string __id = "destroyAnchor.(Lcom/vuforia/Anchor;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns Java's boolean as is; p0 is an existing wrapper's handle, so it needs
				// only KeepAlive in finally and no reference cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='PositionalDeviceTracker']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.PositionalDeviceTracker']]"
		[Register ("getCPtr", "(Lcom/vuforia/PositionalDeviceTracker;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.PositionalDeviceTracker p0)
		{
			// Static and without a handler, so Java cannot route it to a managed override; a null
			// p0 goes to Java as null, and the Java long comes back unchanged.
			const string __id = "getCPtr.(Lcom/vuforia/PositionalDeviceTracker;)J";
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
		/// Delegate cache for the reset callback.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_Reset));
			return cb_reset;
		}

		/// <summary>
		/// Calls the possibly overridden Reset on behalf of Java and returns its result.
		/// </summary>
		static bool n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.PositionalDeviceTracker __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.PositionalDeviceTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Reset ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='PositionalDeviceTracker']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()Z", "GetResetHandler")]
		public virtual unsafe bool Reset ()
		{
			const string __id = "reset.()Z";
			
			// The method takes no arguments, so null is passed instead of an argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Binds every call in this class to com/vuforia/PositionalDeviceTracker and caches method
		/// IDs by __id; it must name the same Java class as the type's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/PositionalDeviceTracker", typeof (PositionalDeviceTracker));

		/// <summary>
		/// Gives the base class this type's member table, so calls resolved through the base reach
		/// com/vuforia/PositionalDeviceTracker.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
