/*
 * Exposes the Java class com/vuforia/CameraCalibration to managed code by forwarding properties, a
 * field and methods over JNI through one shared static JniPeerMembers table. Calls from managed
 * code look members up by a "name.signature" key and wrap the returned local references in managed
 * objects. The static n_ callbacks carry calls the other way: they resolve the borrowed Java
 * handle to its managed wrapper, then read the managed property or call Delete. Each Get…Handler
 * method, named in a Register attribute, lazily builds and caches one delegate for its callback.
 * The five vector getters follow the same path and differ only in name and returned vector type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='CameraCalibration']"
	[global::Android.Runtime.Register ("com/vuforia/CameraCalibration", DoNotGenerateAcw=true)]
	public class CameraCalibration : global::Java.Lang.Object {

		/// <summary>
		/// Holds the callback delegate once it is built, so the same instance stays referenced for
		/// as long as native code may call it.
		/// </summary>
		static Delegate cb_getDistortionParameters;
#pragma warning disable 0169
		static Delegate GetGetDistortionParametersHandler ()
		{
			// The delegate is built only on the first request, and later requests get the same
			// instance back.
			if (cb_getDistortionParameters == null)
				cb_getDistortionParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDistortionParameters);
			return cb_getDistortionParameters;
		}

		static IntPtr n_GetDistortionParameters (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle is borrowed from the JNI caller, so the wrapper
			// must not delete it.
			global::Com.Vuforia.CameraCalibration __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.CameraCalibration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed Vec4F back into a new local JNI reference, which the Java caller
			// receives as its return value.
			return JNIEnv.ToLocalJniHandle (__this.DistortionParameters);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Vuforia.Vec4F DistortionParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraCalibration']/method[@name='getDistortionParameters' and count(parameter)=0]"
			[Register ("getDistortionParameters", "()Lcom/vuforia/Vec4F;", "GetGetDistortionParametersHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. Here the method
				// takes no parameters and returns a com/vuforia/Vec4F object.
				const string __id = "getDistortionParameters.()Lcom/vuforia/Vec4F;";
			
				// TransferLocalRef gives the returned local reference to GetObject, which owns it
				// from then on, so no cleanup is needed here. Each read makes a new JNI call and
				// nothing is cached.
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec4F> (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFieldOfViewRads;
#pragma warning disable 0169
		static Delegate GetGetFieldOfViewRadsHandler ()
		{
			if (cb_getFieldOfViewRads == null)
				cb_getFieldOfViewRads = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFieldOfViewRads);
			return cb_getFieldOfViewRads;
		}

		static IntPtr n_GetFieldOfViewRads (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.CameraCalibration __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.CameraCalibration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FieldOfViewRads);
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like DistortionParameters, but the signature ()Lcom/vuforia/Vec2F; yields a Vec2F
		/// wrapper.
		/// </summary>
		public virtual unsafe global::Com.Vuforia.Vec2F FieldOfViewRads {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraCalibration']/method[@name='getFieldOfViewRads' and count(parameter)=0]"
			[Register ("getFieldOfViewRads", "()Lcom/vuforia/Vec2F;", "GetGetFieldOfViewRadsHandler")]
			get {
				const string __id = "getFieldOfViewRads.()Lcom/vuforia/Vec2F;";
			
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec2F> (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFocalLength;
#pragma warning disable 0169
		static Delegate GetGetFocalLengthHandler ()
		{
			if (cb_getFocalLength == null)
				cb_getFocalLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocalLength);
			return cb_getFocalLength;
		}

		static IntPtr n_GetFocalLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.CameraCalibration __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.CameraCalibration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FocalLength);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Vuforia.Vec2F FocalLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraCalibration']/method[@name='getFocalLength' and count(parameter)=0]"
			[Register ("getFocalLength", "()Lcom/vuforia/Vec2F;", "GetGetFocalLengthHandler")]
			get {
				const string __id = "getFocalLength.()Lcom/vuforia/Vec2F;";
			
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec2F> (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPrincipalPoint;
#pragma warning disable 0169
		static Delegate GetGetPrincipalPointHandler ()
		{
			if (cb_getPrincipalPoint == null)
				cb_getPrincipalPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrincipalPoint);
			return cb_getPrincipalPoint;
		}

		static IntPtr n_GetPrincipalPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.CameraCalibration __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.CameraCalibration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrincipalPoint);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Vuforia.Vec2F PrincipalPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraCalibration']/method[@name='getPrincipalPoint' and count(parameter)=0]"
			[Register ("getPrincipalPoint", "()Lcom/vuforia/Vec2F;", "GetGetPrincipalPointHandler")]
			get {
				const string __id = "getPrincipalPoint.()Lcom/vuforia/Vec2F;";
			
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec2F> (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSize);
			return cb_getSize;
		}

		static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.CameraCalibration __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.CameraCalibration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Size);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Vuforia.Vec2F Size {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraCalibration']/method[@name='getSize' and count(parameter)=0]"
			[Register ("getSize", "()Lcom/vuforia/Vec2F;", "GetGetSizeHandler")]
			get {
				// The key changes from the other getters only in the method name, so a typo in
				// either part would make the method lookup fail.
				const string __id = "getSize.()Lcom/vuforia/Vec2F;";
			
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec2F> (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			// Reads the Java boolean field on every access. The .Z suffix is the JNI type code for
			// boolean and must match the field's declared Java type.
			get { return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this); }
			// Writes directly into the Java object's field, so Java code reading swigCMemOwn sees
			// the new value at once.
			set { _members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value); }
		}

		static Delegate cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Lets a Java-side call to delete() reach a managed override of Delete.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.CameraCalibration __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.CameraCalibration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraCalibration']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		protected virtual unsafe void Delete ()
		{
			const string __id = "delete.()V";
		
			// Passes null arguments because the signature ()V takes none and returns nothing.
			JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraCalibration']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.CameraCalibration']]"
		[Register ("getCPtr", "(Lcom/vuforia/CameraCalibration;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.CameraCalibration p0)
		{
			const string __id = "getCPtr.(Lcom/vuforia/CameraCalibration;)J";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as IntPtr.Zero, which Java receives as a null argument.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static call with a J (long) return type, so the result comes back as a 64-bit
				// value without conversion.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until the JNI call has returned, so a finalizer cannot
				// release its handle while the call is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		internal  new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Single peer table keyed by the JNI class name. Every method, field and constructor
		/// lookup in this class goes through it, using the key strings above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/CameraCalibration", typeof (CameraCalibration));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class
			// handle and managed type that this wrapper binds.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer decides whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected CameraCalibration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='CameraCalibration']/constructor[@name='CameraCalibration' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe CameraCalibration (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object already exists and creating a
			// second one would leave it unbound.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Creation runs in three ordered steps. StartCreateInstance makes the Java object for
			// the runtime type, SetHandle attaches it and takes over the local reference, and
			// FinishCreateInstance completes the (JZ)V constructor using the same arguments.
			// Finish receives this, so it must come after SetHandle.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

	}
}
