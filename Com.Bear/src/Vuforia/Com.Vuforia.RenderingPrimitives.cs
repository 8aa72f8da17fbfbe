/*
 * Wraps the Java class com/vuforia/RenderingPrimitives so C# code can call its members through
 * JNI, and lets a C# subclass override those members when Java calls them. Each getter or method
 * packs its arguments into a JNI argument array and calls the Java method through the shared
 * static _members table, using a "name.signature" id. It then wraps the returned Java reference as
 * a managed peer. Each overridable member also has a lazily cached static delegate and an n_
 * callback, linked by its Register attribute, so Java can reach a managed override. Instances come
 * either from the runtime wrapping an existing Java handle or from the two constructors, which
 * create a new Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']"
	[global::Android.Runtime.RegisterAttribute ("com/vuforia/RenderingPrimitives", DoNotGenerateAcw=true)]
	public class RenderingPrimitives : global::Java.Lang.Object {


		/// <summary>
		/// Reads and writes the Java instance field swigCMemOwn directly, with no method call. The
		/// ".Z" suffix is the JNI descriptor for boolean, so the field lookup only matches a
		/// boolean field of that name.
		/// </summary>
		protected bool SwigCMemOwn {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/field[@name='swigCMemOwn']"
			[Register ("swigCMemOwn")]
			get {
				return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value);
			}
		}

		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, taken from _members, for other code
		/// in the assembly that needs the Java class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared per-class member table to the Java.Lang.Object base. The attributes
		/// hide it from the debugger and editor completion because callers have no need for it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class this binding
		/// declares. The Invoke calls use this to choose between virtual and non-virtual JNI
		/// dispatch, so a call made from a managed subclass does not bounce back through Java into
		/// its own override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, compared against the runtime type of this to
		/// make that dispatch choice.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected RenderingPrimitives (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/constructor[@name='RenderingPrimitives' and count(parameter)=1 and parameter[1][@type='com.vuforia.RenderingPrimitives']]"
		[Register (".ctor", "(Lcom/vuforia/RenderingPrimitives;)V", "")]
		public unsafe RenderingPrimitives (global::Com.Vuforia.RenderingPrimitives p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java side already created this object and is
			// activating its managed peer, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot per Java parameter, in the order of the
				// "(Lcom/vuforia/RenderingPrimitives;)V" signature. No heap allocation is made,
				// and the memory is freed when the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference rather than throwing here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() lets a C# subclass create an instance of its own Java type
				// instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/vuforia/RenderingPrimitives;)V", GetType (), __args);
				// The handle is set between Start and Finish so that, for a subclass, this managed
				// peer is registered before the Java constructor body runs in
				// FinishCreateInstance. Callbacks made during construction can then find it.
				// TransferLocalRef hands the local reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/vuforia/RenderingPrimitives;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call has finished, so its Java reference cannot
				// be collected while Java still uses the raw handle in __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/constructor[@name='RenderingPrimitives' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe RenderingPrimitives (long p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other constructor, for when Java is activating an already
			// created object.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments are plain values, so no object has to be kept alive and no
			// try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for Java's isValid callback. It stays null until GetIsValidHandler is
		/// first asked for it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Conforming to Android Java API convention")]
		static Delegate cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IsValid. The delegate is created on the first request
		/// and then reused, so Java binds the same callback every time.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Entry point when Java calls isValid on an object backed by a C# subclass. DoNotTransfer
		/// is used because native__this belongs to the JNI call frame. Reading the virtual IsValid
		/// runs any managed override.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RenderingPrimitives> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java isValid, dispatched virtually or non-virtually as described for
		/// ThresholdClass, and returns the boolean unchanged.
		/// </summary>
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// The "name.signature" id is the key _members uses to look up and cache the Java
				// method id. A typo fails at call time, not at compile time.
				const string __id = "isValid.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getRenderingViews callback, created on first request like the
		/// others.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Conforming to Android Java API convention")]
		static Delegate cb_getRenderingViews;
#pragma warning disable 0169
		static Delegate GetGetRenderingViewsHandler ()
		{
			if (cb_getRenderingViews == null)
				cb_getRenderingViews = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRenderingViews);
			return cb_getRenderingViews;
		}

		/// <summary>
		/// Returns a Java reference to the managed property's value. ToLocalJniHandle gives a fresh
		/// local reference that Java owns as the return value, and a null property becomes a zero
		/// handle.
		/// </summary>
		static IntPtr n_GetRenderingViews (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RenderingPrimitives> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RenderingViews);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getRenderingViews each time it is read. The result is not cached, so two
		/// reads may give two different wrapper objects.
		/// </summary>
		public virtual unsafe global::Com.Vuforia.ViewList RenderingViews {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='getRenderingViews' and count(parameter)=0]"
			[Register ("getRenderingViews", "()Lcom/vuforia/ViewList;", "GetGetRenderingViewsHandler")]
			get {
				const string __id = "getRenderingViews.()Lcom/vuforia/ViewList;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the new ViewList wrapper take over the local reference
				// returned by Java. A null Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.ViewList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getVideoBackgroundTextureSize callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Conforming to Android Java API convention")]
		static Delegate cb_getVideoBackgroundTextureSize;
#pragma warning disable 0169
		static Delegate GetGetVideoBackgroundTextureSizeHandler ()
		{
			if (cb_getVideoBackgroundTextureSize == null)
				cb_getVideoBackgroundTextureSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoBackgroundTextureSize);
			return cb_getVideoBackgroundTextureSize;
		}

		/// <summary>
		/// Same pattern as n_GetRenderingViews, but for the Vec2I-typed property.
		/// </summary>
		static IntPtr n_GetVideoBackgroundTextureSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RenderingPrimitives> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoBackgroundTextureSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getVideoBackgroundTextureSize on every read and wraps the Vec2I it returns. A
		/// null Java result gives null.
		/// </summary>
		public virtual unsafe global::Com.Vuforia.Vec2I VideoBackgroundTextureSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='getVideoBackgroundTextureSize' and count(parameter)=0]"
			[Register ("getVideoBackgroundTextureSize", "()Lcom/vuforia/Vec2I;", "GetGetVideoBackgroundTextureSizeHandler")]
			get {
				const string __id = "getVideoBackgroundTextureSize.()Lcom/vuforia/Vec2I;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec2I> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the delete callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Conforming to Android Java API convention")]
		static Delegate cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Lets Java's delete reach a C# override of Delete. It returns nothing, so no handle is
		/// converted.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RenderingPrimitives> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		protected virtual unsafe void Delete ()
		{
			// Calls Java delete with no arguments. Because it is protected virtual, only this
			// class and its subclasses can call it, and a subclass may override it.
			const string __id = "delete.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.RenderingPrimitives']]"
		[Register ("getCPtr", "(Lcom/vuforia/RenderingPrimitives;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.RenderingPrimitives p0)
		{
			// Static: it runs through StaticMethods with no instance. It passes p0's handle, or
			// null for a null p0, to Java getCPtr and returns Java's long unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/RenderingPrimitives;)J", __args);
				return __rm;
			} finally {
				// Keeps p0 alive until the static call returns, for the same reason as in the
				// constructor.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the one-int getEyeDisplayAdjustmentMatrix callback. The _I suffix
		/// reflects the int parameter in its signature.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Conforming to Android Java API convention")]
		static Delegate cb_getEyeDisplayAdjustmentMatrix_I;
#pragma warning disable 0169
		static Delegate GetGetEyeDisplayAdjustmentMatrix_IHandler ()
		{
			if (cb_getEyeDisplayAdjustmentMatrix_I == null)
				cb_getEyeDisplayAdjustmentMatrix_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetEyeDisplayAdjustmentMatrix_I);
			return cb_getEyeDisplayAdjustmentMatrix_I;
		}

		/// <summary>
		/// The int p0 is forwarded unchanged to the managed method, and its Matrix34F result is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetEyeDisplayAdjustmentMatrix_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RenderingPrimitives> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetEyeDisplayAdjustmentMatrix (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='getEyeDisplayAdjustmentMatrix' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getEyeDisplayAdjustmentMatrix", "(I)Lcom/vuforia/Matrix34F;", "GetGetEyeDisplayAdjustmentMatrix_IHandler")]
		public virtual unsafe global::Com.Vuforia.Matrix34F GetEyeDisplayAdjustmentMatrix (int p0)
		{
			// Forwards p0 to Java getEyeDisplayAdjustmentMatrix and wraps the Matrix34F it
			// returns. This code does not check or limit the int.
			const string __id = "getEyeDisplayAdjustmentMatrix.(I)Lcom/vuforia/Matrix34F;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the getNormalizedViewport callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Conforming to Android Java API convention")]
		static Delegate cb_getNormalizedViewport_I;
#pragma warning disable 0169
		static Delegate GetGetNormalizedViewport_IHandler ()
		{
			if (cb_getNormalizedViewport_I == null)
				cb_getNormalizedViewport_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetNormalizedViewport_I);
			return cb_getNormalizedViewport_I;
		}

		/// <summary>
		/// Forwards p0 to the managed GetNormalizedViewport so an override can supply the Vec4F
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetNormalizedViewport_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RenderingPrimitives> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetNormalizedViewport (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='getNormalizedViewport' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNormalizedViewport", "(I)Lcom/vuforia/Vec4F;", "GetGetNormalizedViewport_IHandler")]
		public virtual unsafe global::Com.Vuforia.Vec4F GetNormalizedViewport (int p0)
		{
			// Passes p0 straight to Java getNormalizedViewport and wraps the returned Vec4F. A
			// null Java result gives null.
			const string __id = "getNormalizedViewport.(I)Lcom/vuforia/Vec4F;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec4F> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the two-argument getProjectionMatrix overload. Each overload needs
		/// its own field and handler because its JNI signature differs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Conforming to Android Java API convention")]
		static Delegate cb_getProjectionMatrix_ILcom_vuforia_CameraCalibration_;
#pragma warning disable 0169
		static Delegate GetGetProjectionMatrix_ILcom_vuforia_CameraCalibration_Handler ()
		{
			if (cb_getProjectionMatrix_ILcom_vuforia_CameraCalibration_ == null)
				cb_getProjectionMatrix_ILcom_vuforia_CameraCalibration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetProjectionMatrix_ILcom_vuforia_CameraCalibration_);
			return cb_getProjectionMatrix_ILcom_vuforia_CameraCalibration_;
		}

		/// <summary>
		/// Also wraps native_p1 with DoNotTransfer, since that reference belongs to the caller's
		/// frame. A zero native_p1 gives a null p1.
		/// </summary>
		static IntPtr n_GetProjectionMatrix_ILcom_vuforia_CameraCalibration_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RenderingPrimitives> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.CameraCalibration> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetProjectionMatrix (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='getProjectionMatrix' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.vuforia.CameraCalibration']]"
		[Register ("getProjectionMatrix", "(ILcom/vuforia/CameraCalibration;)Lcom/vuforia/Matrix34F;", "GetGetProjectionMatrix_ILcom_vuforia_CameraCalibration_Handler")]
		public virtual unsafe global::Com.Vuforia.Matrix34F GetProjectionMatrix (int p0, global::Com.Vuforia.CameraCalibration p1)
		{
			// The id includes the full signature, which is what separates this overload from the
			// three-argument one with the trailing boolean.
			const string __id = "getProjectionMatrix.(ILcom/vuforia/CameraCalibration;)Lcom/vuforia/Matrix34F;";
			
			// try/finally is needed here because p1 is a managed object whose raw handle goes into
			// __args.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null p1 is sent to Java as null, and whatever Java does with it decides the
				// outcome.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p1 reachable until the Java call has returned.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument getProjectionMatrix overload. The trailing Z in
		/// its name marks the extra boolean.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Conforming to Android Java API convention")]
		static Delegate cb_getProjectionMatrix_ILcom_vuforia_CameraCalibration_Z;
#pragma warning disable 0169
		static Delegate GetGetProjectionMatrix_ILcom_vuforia_CameraCalibration_ZHandler ()
		{
			if (cb_getProjectionMatrix_ILcom_vuforia_CameraCalibration_Z == null)
				cb_getProjectionMatrix_ILcom_vuforia_CameraCalibration_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_L) n_GetProjectionMatrix_ILcom_vuforia_CameraCalibration_Z);
			return cb_getProjectionMatrix_ILcom_vuforia_CameraCalibration_Z;
		}

		/// <summary>
		/// Same as the two-argument callback, plus the boolean p2 forwarded unchanged.
		/// </summary>
		static IntPtr n_GetProjectionMatrix_ILcom_vuforia_CameraCalibration_Z (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RenderingPrimitives> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.CameraCalibration> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetProjectionMatrix (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='getProjectionMatrix' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.vuforia.CameraCalibration'] and parameter[3][@type='boolean']]"
		[Register ("getProjectionMatrix", "(ILcom/vuforia/CameraCalibration;Z)Lcom/vuforia/Matrix34F;", "GetGetProjectionMatrix_ILcom_vuforia_CameraCalibration_ZHandler")]
		public virtual unsafe global::Com.Vuforia.Matrix34F GetProjectionMatrix (int p0, global::Com.Vuforia.CameraCalibration p1, bool p2)
		{
			// Separate id for the "(ILcom/vuforia/CameraCalibration;Z)" signature, so this
			// overload looks up a different Java method id.
			const string __id = "getProjectionMatrix.(ILcom/vuforia/CameraCalibration;Z)Lcom/vuforia/Matrix34F;";
			
			try {
				// Three slots, in signature order: int, CameraCalibration handle, boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only p1 needs KeepAlive, because the other two arguments are plain values.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the getVideoBackgroundMesh callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Conforming to Android Java API convention")]
		static Delegate cb_getVideoBackgroundMesh_I;
#pragma warning disable 0169
		static Delegate GetGetVideoBackgroundMesh_IHandler ()
		{
			if (cb_getVideoBackgroundMesh_I == null)
				cb_getVideoBackgroundMesh_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetVideoBackgroundMesh_I);
			return cb_getVideoBackgroundMesh_I;
		}

		/// <summary>
		/// Forwards p0 to the managed GetVideoBackgroundMesh and returns its Mesh to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetVideoBackgroundMesh_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RenderingPrimitives> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVideoBackgroundMesh (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='getVideoBackgroundMesh' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getVideoBackgroundMesh", "(I)Lcom/vuforia/Mesh;", "GetGetVideoBackgroundMesh_IHandler")]
		public virtual unsafe global::Com.Vuforia.Mesh GetVideoBackgroundMesh (int p0)
		{
			// Passes p0 to Java getVideoBackgroundMesh and wraps the returned Mesh. A null Java
			// result gives null.
			const string __id = "getVideoBackgroundMesh.(I)Lcom/vuforia/Mesh;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Mesh> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the one-argument getVideoBackgroundProjectionMatrix overload.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Conforming to Android Java API convention")]
		static Delegate cb_getVideoBackgroundProjectionMatrix_I;
#pragma warning disable 0169
		static Delegate GetGetVideoBackgroundProjectionMatrix_IHandler ()
		{
			if (cb_getVideoBackgroundProjectionMatrix_I == null)
				cb_getVideoBackgroundProjectionMatrix_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetVideoBackgroundProjectionMatrix_I);
			return cb_getVideoBackgroundProjectionMatrix_I;
		}

		/// <summary>
		/// Forwards p0 so an override of the one-argument overload is the one that runs.
		/// </summary>
		static IntPtr n_GetVideoBackgroundProjectionMatrix_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RenderingPrimitives> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVideoBackgroundProjectionMatrix (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='getVideoBackgroundProjectionMatrix' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getVideoBackgroundProjectionMatrix", "(I)Lcom/vuforia/Matrix34F;", "GetGetVideoBackgroundProjectionMatrix_IHandler")]
		public virtual unsafe global::Com.Vuforia.Matrix34F GetVideoBackgroundProjectionMatrix (int p0)
		{
			// Calls the "(I)" overload of Java getVideoBackgroundProjectionMatrix and wraps its
			// Matrix34F.
			const string __id = "getVideoBackgroundProjectionMatrix.(I)Lcom/vuforia/Matrix34F;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the "(IZ)" overload. It is kept apart from the one-argument delegate
		/// because the marshal type differs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Conforming to Android Java API convention")]
		static Delegate cb_getVideoBackgroundProjectionMatrix_IZ;
#pragma warning disable 0169
		static Delegate GetGetVideoBackgroundProjectionMatrix_IZHandler ()
		{
			if (cb_getVideoBackgroundProjectionMatrix_IZ == null)
				cb_getVideoBackgroundProjectionMatrix_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_L) n_GetVideoBackgroundProjectionMatrix_IZ);
			return cb_getVideoBackgroundProjectionMatrix_IZ;
		}

		/// <summary>
		/// Forwards both the int and the boolean to the two-argument managed overload.
		/// </summary>
		static IntPtr n_GetVideoBackgroundProjectionMatrix_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RenderingPrimitives> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVideoBackgroundProjectionMatrix (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='getVideoBackgroundProjectionMatrix' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("getVideoBackgroundProjectionMatrix", "(IZ)Lcom/vuforia/Matrix34F;", "GetGetVideoBackgroundProjectionMatrix_IZHandler")]
		public virtual unsafe global::Com.Vuforia.Matrix34F GetVideoBackgroundProjectionMatrix (int p0, bool p1)
		{
			// Both arguments are values, so there is no KeepAlive. The id selects the "(IZ)" Java
			// overload.
			const string __id = "getVideoBackgroundProjectionMatrix.(IZ)Lcom/vuforia/Matrix34F;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the getViewport callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Conforming to Android Java API convention")]
		static Delegate cb_getViewport_I;
#pragma warning disable 0169
		static Delegate GetGetViewport_IHandler ()
		{
			if (cb_getViewport_I == null)
				cb_getViewport_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetViewport_I);
			return cb_getViewport_I;
		}

		/// <summary>
		/// Forwards p0 to the managed GetViewport and returns its Vec4I to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetViewport_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RenderingPrimitives> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetViewport (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='RenderingPrimitives']/method[@name='getViewport' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getViewport", "(I)Lcom/vuforia/Vec4I;", "GetGetViewport_IHandler")]
		public virtual unsafe global::Com.Vuforia.Vec4I GetViewport (int p0)
		{
			// Passes p0 to Java getViewport and wraps the Vec4I it returns, taking over the local
			// reference. A null Java result gives null.
			const string __id = "getViewport.(I)Lcom/vuforia/Vec4I;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec4I> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The per-class JNI member table that every property, method, constructor and callback
		/// above goes through. It binds the Java class name to this managed type, and because it is
		/// static readonly, it is set once during type initialization, before any instance or
		/// static call uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/RenderingPrimitives", typeof (RenderingPrimitives));
	}
}
