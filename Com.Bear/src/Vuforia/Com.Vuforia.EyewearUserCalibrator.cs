/*
 * Makes a Java class callable from managed code over JNI. Each member packs its arguments into a
 * JniArgumentValue buffer and calls the matching Java method through the shared _members table,
 * which finds that method by a "name.signature" string. Calls also run the other way: each virtual
 * member is paired with a static n_ method and a lazily cached delegate. When a managed subclass
 * overrides the member, Java calls reach the override through n_, which finds the managed peer for
 * the Java object and forwards to it. Array arguments are copied into separate arrays before a
 * call and copied back afterwards, in both directions, so element changes on either side reach the
 * caller. A nested class holds five integer constants and has its own peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {
	/// <java-name>
	/// com/vuforia/EyewearUserCalibrator
	/// </java-name>
	[global::Android.Runtime.Register ("com/vuforia/EyewearUserCalibrator", DoNotGenerateAcw=true)]
	public class EyewearUserCalibrator : global::Java.Lang.Object {


		/// <summary>
		/// Cached delegate for IsStereoStretched; it stays null until its handler is first
		/// requested and is then reused on later requests.
		/// </summary>
		static Delegate? cb_isStereoStretched;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsStereoStretched names this method as its handler. The
		/// runtime asks it for the delegate to bind when a managed subclass overrides that
		/// property.
		/// </summary>
		static Delegate GetIsStereoStretchedHandler ()
		{
			if (cb_isStereoStretched == null)
				cb_isStereoStretched = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStereoStretched);
			return cb_isStereoStretched;
		}

		/// <summary>
		/// Entry point reached from Java. The boolean returned here becomes the Java method's
		/// result.
		/// </summary>
		static bool n_IsStereoStretched (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the JNI reference belongs to the calling Java frame, so the wrapper
			// found or created here must not release it.
			global::Com.Vuforia.EyewearUserCalibrator __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearUserCalibrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a subclass override runs. The base getter calls back
			// into Java.
			return __this.IsStereoStretched;
		}
#pragma warning restore 0169

		/// <java-name>
		/// swigCMemOwn
		/// </java-name>
		[global::Android.Runtime.Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			// Reads the Java instance field swigCMemOwn. "Z" is the JNI type code for boolean, and
			// the field ID is looked up and cached under this "name.type" key.
			get { return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this); }
			// Writes the same Java field, so the value lives on the Java object rather than in
			// managed memory.
			set { _members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value); }
		}

		/// <summary>
		/// JNI handle of the Java class, taken from the peer table. ThresholdClass passes it to the
		/// Java.Lang.Object base.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the per-class table that resolves and caches Java method and field IDs.
			// Every Java call in this class goes through it.
			get {
				return _members;
			}
		}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base class the Java class handle that belongs to this exact type.
			get { return class_ref; }
		}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Gives the base class the managed type registered with the peer table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The runtime uses it when a Java object reaches managed
		/// code. transfer says whether this wrapper takes over releasing the reference.
		/// </summary>
		protected EyewearUserCalibrator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static peer table keyed by the JNI class name. It is created once for the class and
		/// shared by all instances. Member IDs are resolved from the __id strings, so a string that
		/// does not match a Java member fails only when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/vuforia/EyewearUserCalibrator", typeof (EyewearUserCalibrator));
		static Delegate? cb_getMaxScaleHint;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on MaxScaleHint. It creates the delegate once
		/// and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetMaxScaleHintHandler ()
		{
			if (cb_getMaxScaleHint == null)
				cb_getMaxScaleHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxScaleHint);
			return cb_getMaxScaleHint;
		}

		/// <summary>
		/// Gives Java the float from the managed MaxScaleHint getter, including any override.
		/// </summary>
		static float n_GetMaxScaleHint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.EyewearUserCalibrator __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearUserCalibrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxScaleHint;
		}
#pragma warning restore 0169

		static Delegate? cb_getMinScaleHint;
#pragma warning disable 0169
		/// <summary>
		/// Handler for MinScaleHint, cached the same way as the others.
		/// </summary>
		static Delegate GetGetMinScaleHintHandler ()
		{
			if (cb_getMinScaleHint == null)
				cb_getMinScaleHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMinScaleHint);
			return cb_getMinScaleHint;
		}

		/// <summary>
		/// Gives Java the float from the managed MinScaleHint getter, including any override.
		/// </summary>
		static float n_GetMinScaleHint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.EyewearUserCalibrator __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearUserCalibrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinScaleHint;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearUserCalibrator']/method[@name='isStereoStretched' and count(parameter)=0]"
		public virtual unsafe bool IsStereoStretched {
			[global::Android.Runtime.Register ("isStereoStretched", "()Z", "GetIsStereoStretchedHandler")]
			get {
				// Key for a Java method with no parameters and a boolean result. It must match the
				// Java name and JNI signature exactly for the lookup to succeed.
				const string __id = "isStereoStretched.()Z";
				
			try {
				// InvokeVirtual calls virtually when this object's type is exactly this class. For
				// a managed subclass it calls this class's Java method non-virtually, so an
				// override that calls base does not loop back into itself through its n_ handler.
				// null means no arguments.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearUserCalibrator']/method[@name='getMaxScaleHint' and count(parameter)=0]"
		public virtual unsafe float MaxScaleHint {
			[global::Android.Runtime.Register ("getMaxScaleHint", "()F", "GetGetMaxScaleHintHandler")]
			get {
				// "()F": no parameters, float result.
				const string __id = "getMaxScaleHint.()F";
				
			try {
				// The Java float comes back as System.Single.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearUserCalibrator']/method[@name='getMinScaleHint' and count(parameter)=0]"
		public virtual unsafe float MinScaleHint {
			[global::Android.Runtime.Register ("getMinScaleHint", "()F", "GetGetMinScaleHintHandler")]
			get {
				// Same shape as MaxScaleHint: no parameters, float result.
				const string __id = "getMinScaleHint.()F";
				
			try {
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			} finally {
			}
			}
		}

		static Delegate? cb_delete;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Delete, used when a managed subclass overrides it.
		/// </summary>
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Lets Java reach a managed override of Delete. It returns nothing to the Java caller.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.EyewearUserCalibrator __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearUserCalibrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Delete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearUserCalibrator']/method[@name='delete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("delete", "()V", "GetDeleteHandler")]
		protected virtual unsafe void Delete ()
		{
			// "()V": no parameters, no result.
			const string __id = "delete.()V";
			
			try {
				// Runs the Java delete method on this object. Being protected, Delete can be
				// called only from this class or its subclasses.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearUserCalibrator']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.EyewearUserCalibrator']]"
		[global::Android.Runtime.Register ("getCPtr", "(Lcom/vuforia/EyewearUserCalibrator;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.EyewearUserCalibrator p0)
		{
			try {
				// Static call with one argument slot; there is no instance to call on.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as a null JNI reference instead of throwing here.
				// Whatever Java returns for it is decided on the Java side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The full "name.signature" key resolves a static method. J is the JNI code for
				// long, so the result arrives as a C# long.
				return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/EyewearUserCalibrator;)J", __args);
			} finally {
				// Keeps the wrapper reachable until the Java call has returned, so its handle
				// cannot be released by finalization while the call still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_getDrawingAspectRatio_JJ;
#pragma warning disable 0169
		/// <summary>
		/// Handler for GetDrawingAspectRatio overrides, created once and reused.
		/// </summary>
		static Delegate GetGetDrawingAspectRatio_JJHandler ()
		{
			if (cb_getDrawingAspectRatio_JJ == null)
				cb_getDrawingAspectRatio_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_F) n_GetDrawingAspectRatio_JJ);
			return cb_getDrawingAspectRatio_JJ;
		}

		/// <summary>
		/// Java passes the two longs through as they are; primitives need no conversion.
		/// </summary>
		static float n_GetDrawingAspectRatio_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Vuforia.EyewearUserCalibrator __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearUserCalibrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetDrawingAspectRatio (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearUserCalibrator']/method[@name='getDrawingAspectRatio' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("getDrawingAspectRatio", "(JJ)F", "GetGetDrawingAspectRatio_JJHandler")]
		public virtual unsafe float GetDrawingAspectRatio (long p0, long p1)
		{
			// "(JJ)F": two longs in, float out.
			const string __id = "getDrawingAspectRatio.(JJ)F";
			// Buffer on the stack sized to the argument count. Slots must follow the signature's
			// order, p0 first.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			try {
				// Returns the Java float unchanged.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_getProjectionMatrices_arrayLcom_vuforia_EyewearCalibrationReading_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for GetProjectionMatrices overrides. Its delegate type takes six references and
		/// returns an int.
		/// </summary>
		static Delegate GetGetProjectionMatrices_arrayLcom_vuforia_EyewearCalibrationReading_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Handler ()
		{
			if (cb_getProjectionMatrices_arrayLcom_vuforia_EyewearCalibrationReading_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_ == null)
				cb_getProjectionMatrices_arrayLcom_vuforia_EyewearCalibrationReading_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_I) n_GetProjectionMatrices_arrayLcom_vuforia_EyewearCalibrationReading_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_);
			return cb_getProjectionMatrices_arrayLcom_vuforia_EyewearCalibrationReading_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_;
		}

		/// <summary>
		/// All six native_ values are JNI references. The first two are Java arrays and the other
		/// four are Matrix34F objects.
		/// </summary>
		static int n_GetProjectionMatrices_arrayLcom_vuforia_EyewearCalibrationReading_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Vuforia.EyewearUserCalibrator __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearUserCalibrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a separate managed array from the Java array's elements. Edits made
			// by the override stay invisible to Java until the copy-back below.
			var p0 = (global::Com.Vuforia.EyewearCalibrationReading[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Vuforia.EyewearCalibrationReading));
			var p1 = (global::Com.Vuforia.EyewearCalibrationReading[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Vuforia.EyewearCalibrationReading));
			// The matrices are wrapped rather than copied: each wrapper refers to the same Java
			// object the caller passed.
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			var p4 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			var p5 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (native_p5, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a subclass override runs here.
			int __ret = __this.GetProjectionMatrices (p0, p1, p2, p3, p4, p5);
			// Copies the managed elements back into the Java array after the override returns, so
			// the Java caller sees any changes. This is skipped when Java passed null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			// Same copy-back for the second array.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearUserCalibrator']/method[@name='getProjectionMatrices' and count(parameter)=6 and parameter[1][@type='com.vuforia.EyewearCalibrationReading[]'] and parameter[2][@type='com.vuforia.EyewearCalibrationReading[]'] and parameter[3][@type='com.vuforia.Matrix34F'] and parameter[4][@type='com.vuforia.Matrix34F'] and parameter[5][@type='com.vuforia.Matrix34F'] and parameter[6][@type='com.vuforia.Matrix34F']]"
		[global::Android.Runtime.Register ("getProjectionMatrices", "([Lcom/vuforia/EyewearCalibrationReading;[Lcom/vuforia/EyewearCalibrationReading;Lcom/vuforia/Matrix34F;Lcom/vuforia/Matrix34F;Lcom/vuforia/Matrix34F;Lcom/vuforia/Matrix34F;)I", "GetGetProjectionMatrices_arrayLcom_vuforia_EyewearCalibrationReading_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Handler")]
		public virtual unsafe int GetProjectionMatrices (global::Com.Vuforia.EyewearCalibrationReading[] p0, global::Com.Vuforia.EyewearCalibrationReading[] p1, global::Com.Vuforia.Matrix34F p2, global::Com.Vuforia.Matrix34F p3, global::Com.Vuforia.Matrix34F p4, global::Com.Vuforia.Matrix34F p5)
		{
			// Signature: two arrays of EyewearCalibrationReading, then four Matrix34F, with an int
			// result.
			const string __id = "getProjectionMatrices.([Lcom/vuforia/EyewearCalibrationReading;[Lcom/vuforia/EyewearCalibrationReading;Lcom/vuforia/Matrix34F;Lcom/vuforia/Matrix34F;Lcom/vuforia/Matrix34F;Lcom/vuforia/Matrix34F;)I";
			// NewArray creates a Java array holding p0's elements and returns a local reference,
			// which the finally block releases.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			// Second array, converted and released in the same way.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			// Matrices are passed by their existing Java handle, so the Java method works on the
			// same objects the caller holds. A null matrix becomes a null reference.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			try {
				// Runs with all six arguments in signature order.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Runs even if the Java call throws. It copies the Java array's contents back into
				// p0 so Java's element changes reach the caller, then deletes the local reference
				// so repeated calls do not fill the JNI local reference table.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Same copy-back and release for p1.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps all six wrappers reachable until this point, so none is finalized while
				// Java still uses its handle.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
			}
		}

		static Delegate? cb_getProjectionMatrix_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for GetProjectionMatrix overrides. Its delegate type takes three references and
		/// returns a boolean.
		/// </summary>
		static Delegate GetGetProjectionMatrix_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Handler ()
		{
			if (cb_getProjectionMatrix_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_ == null)
				cb_getProjectionMatrix_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_GetProjectionMatrix_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_);
			return cb_getProjectionMatrix_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_;
		}

		/// <summary>
		/// Three JNI references: one Java array and two matrix objects.
		/// </summary>
		static bool n_GetProjectionMatrix_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Vuforia.EyewearUserCalibrator __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearUserCalibrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Managed copy of the Java array. Changes reach Java only through the copy-back after
			// the override returns.
			var p0 = (global::Com.Vuforia.EyewearCalibrationReading[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Vuforia.EyewearCalibrationReading));
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Matrix34F> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a subclass override runs.
			bool __ret = __this.GetProjectionMatrix (p0, p1, p2);
			// Writes elements back to the Java array unless Java passed null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearUserCalibrator']/method[@name='getProjectionMatrix' and count(parameter)=3 and parameter[1][@type='com.vuforia.EyewearCalibrationReading[]'] and parameter[2][@type='com.vuforia.Matrix34F'] and parameter[3][@type='com.vuforia.Matrix34F']]"
		[global::Android.Runtime.Register ("getProjectionMatrix", "([Lcom/vuforia/EyewearCalibrationReading;Lcom/vuforia/Matrix34F;Lcom/vuforia/Matrix34F;)Z", "GetGetProjectionMatrix_arrayLcom_vuforia_EyewearCalibrationReading_Lcom_vuforia_Matrix34F_Lcom_vuforia_Matrix34F_Handler")]
		public virtual unsafe bool GetProjectionMatrix (global::Com.Vuforia.EyewearCalibrationReading[] p0, global::Com.Vuforia.Matrix34F p1, global::Com.Vuforia.Matrix34F p2)
		{
			// Signature: one array and two matrices, boolean result.
			const string __id = "getProjectionMatrix.([Lcom/vuforia/EyewearCalibrationReading;Lcom/vuforia/Matrix34F;Lcom/vuforia/Matrix34F;)Z";
			// Local reference to a new Java array copied from p0, released in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			try {
				// Arguments are passed in signature order: array, then the two matrices.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Copies elements changed by Java back into p0, then frees the local reference,
				// also on exceptions.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the array and both matrix wrappers alive until the Java call has finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_init_JJFF;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Init overrides, created once and reused.
		/// </summary>
		static Delegate GetInit_JJFFHandler ()
		{
			if (cb_init_JJFF == null)
				cb_init_JJFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJFF_Z) n_Init_JJFF);
			return cb_init_JJFF;
		}

		/// <summary>
		/// Longs and floats arrive as plain values and are forwarded unchanged.
		/// </summary>
		static bool n_Init_JJFF (IntPtr jnienv, IntPtr native__this, long p0, long p1, float p2, float p3)
		{
			global::Com.Vuforia.EyewearUserCalibrator __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.EyewearUserCalibrator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Init (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearUserCalibrator']/method[@name='init' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register ("init", "(JJFF)Z", "GetInit_JJFFHandler")]
		public virtual unsafe bool Init (long p0, long p1, float p2, float p3)
		{
			// "(JJFF)Z": two longs then two floats, boolean result.
			const string __id = "init.(JJFF)Z";
			// Four slots, filled in the same order as the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			try {
				// Returns the Java boolean.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearUserCalibrator.CONSISTENCY']"
		[global::Android.Runtime.Register ("com/vuforia/EyewearUserCalibrator$CONSISTENCY", DoNotGenerateAcw=true)]
		public sealed class CONSISTENCY : global::Java.Lang.Object {
			/// <java-name>
			/// BAD
			/// </java-name>
			[global::Android.Runtime.Register ("BAD")]
			public const int Bad = (int) 1;

			/// <java-name>
			/// CONSISTENCY_LEN
			/// </java-name>
			[global::Android.Runtime.Register ("CONSISTENCY_LEN")]
			public const int ConsistencyLen = (int) 4;

			/// <java-name>
			/// GOOD
			/// </java-name>
			[global::Android.Runtime.Register ("GOOD")]
			public const int Good = (int) 3;

			/// <java-name>
			/// NONE
			/// </java-name>
			[global::Android.Runtime.Register ("NONE")]
			public const int None = (int) 0;

			/// <java-name>
			/// OK
			/// </java-name>
			[global::Android.Runtime.Register ("OK")]
			public const int Ok = (int) 2;

			/// <summary>
			/// This class holds five constants: None 0, Bad 1, Ok 2, Good 3 and ConsistencyLen 4.
			/// ConsistencyLen equals the count of the other four. This class_ref uses new to hide
			/// the outer class's member and returns the nested class's own handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					// Returns the nested class's own peer table, not the outer one.
					return _members;
				}
			}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Class handle of the nested Java class.
				get { return class_ref; }
			}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type registered with the nested peer table.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference to a nested-class instance.
			/// </summary>
			internal CONSISTENCY (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			/// <summary>
			/// The "$" form is the JNI name of a nested Java class; lookups fail without it.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/vuforia/EyewearUserCalibrator$CONSISTENCY", typeof (global::Com.Vuforia.EyewearUserCalibrator.CONSISTENCY));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearUserCalibrator.CONSISTENCY']/constructor[@name='EyewearUserCalibrator.CONSISTENCY' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe CONSISTENCY () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// "()V": the Java constructor takes no arguments.
				const string __id = "()V";
				
				// A non-zero Handle means this instance is already bound to a Java object, so no
				// second Java object is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// StartCreateInstance creates the Java object for the runtime type, which
					// matters when a managed subclass is being constructed.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// TransferLocalRef: this wrapper takes over the returned local reference.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction once the handle is set, so the managed peer is bound
					// before construction finishes.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='EyewearUserCalibrator']/constructor[@name='EyewearUserCalibrator' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(JZ)V", "")]
		protected unsafe EyewearUserCalibrator (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "(JZ)V": the Java constructor takes a long and a boolean.
			const string __id = "(JZ)V";
			
			// Skips creation when this instance already wraps a Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, long first and then boolean, matching the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Creates the Java object for the runtime type with both arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes ownership of the new local reference before construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same arguments once the handle is bound.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}
	}
}
