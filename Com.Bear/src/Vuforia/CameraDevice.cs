/*
 * Wraps a Java camera-control object so C# code can drive it through JNI. Each public member looks
 * up its Java method in the shared _members cache by a name-plus-signature key, invokes it on the
 * bound Java instance, and returns the boolean, int, string or object result as Java gave it. The
 * static Instance property returns the object produced by the Java static getInstance. Each
 * virtual member also has a pair made of a cached delegate field and a static n_ method, so that
 * when a managed subclass overrides the member, calls arriving from Java reach the override.
 * String and array arguments become temporary Java references that each method releases in a
 * finally block.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Vuforia {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']"
    [global::Android.Runtime.Register ("com/vuforia/CameraDevice", DoNotGenerateAcw=true)]
    public partial class CameraDevice : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/field[@name='swigCMemOwn']"
		[Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			// Reads the Java instance field swigCMemOwn directly through JNI, without calling any
			// Java method. The .Z suffix is the JNI type code for boolean and must match the Java
			// field's type for the lookup to succeed.
			get { return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this); }
			// Writes the same Java field in place. Only the field value on the Java object
			// changes; no Java code runs as part of the write.
			set { _members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value); }
		}

		/// <summary>
		/// Shared cache of the JNI class reference and of method and field IDs for this Java class.
		/// Every call in this class looks members up here by their name.signature key, so a
		/// mistyped __id string fails only at run time, on first use.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/vuforia/CameraDevice", typeof (CameraDevice));

		internal static global::System.IntPtr class_ref {
			// Raw JNI handle of the Java class, taken from the cache rather than looked up again
			// on each read.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member cache, so calls made through the
			// base resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and which managed
			// type this wrapper binds. The base uses them to tell a plain wrapper apart from a
			// managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether this wrapper takes
		/// ownership of the reference it is given. It is protected, so only this class and its
		/// subclasses can use it.
		/// </summary>
		protected CameraDevice (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/constructor[@name='CameraDevice']"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe CameraDevice (long p0, bool p1) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// This constructor creates a new Java object through the Java (long, boolean)
			// constructor. J and Z are the JNI type codes for long and boolean, in parameter
			// order.
			const string __id = "(JZ)V";

			// A non-zero Handle means a Java object is already bound to this wrapper. Returning
			// early stops a second Java object from being created for the same wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The arguments live in a stack buffer that exists only while this constructor runs.
			// They must be stored in the Java parameter order: p0 first, then p1.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// StartCreateInstance makes the Java object. SetHandle then binds it to this wrapper,
			// converting the local reference into one the wrapper owns. FinishCreateInstance
			// completes construction last, so the wrapper is already bound by the time
			// construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for getCurrentVideoMode. It stays null until the runtime first
		/// asks for the handler named in the Register attribute on the getter below.
		/// </summary>
		static Delegate cb_getCurrentVideoMode;
		/// <summary>
		/// Builds the wrapped delegate on the first call and hands back that same delegate on every
		/// later call. JNINativeWrapper wraps n_GetCurrentVideoMode so it can be registered as the
		/// native implementation of the Java method.
		/// </summary>
		static Delegate GetGetCurrentVideoModeHandler ()
		{
			if (cb_getCurrentVideoMode == null)
				cb_getCurrentVideoMode = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetCurrentVideoMode));
			return cb_getCurrentVideoMode;
		}

		/// <summary>
		/// Runs when Java calls getCurrentVideoMode on an object whose managed type overrides
		/// CurrentVideoMode. It finds the managed wrapper for native__this without taking ownership
		/// of the caller's reference, reads the property, and returns a new local reference for
		/// Java to receive.
		/// </summary>
		static IntPtr n_GetCurrentVideoMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentVideoMode);
		}

		public virtual unsafe VideoMode CurrentVideoMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='getCurrentVideoMode' and count(parameter)=0]"
			[Register ("getCurrentVideoMode", "()Lcom/vuforia/VideoMode;", "GetGetCurrentVideoModeHandler")]
			get {
				const string __id = "getCurrentVideoMode.()Lcom/vuforia/VideoMode;";
				// The null argument list matches the Java method, which takes no parameters.
				// GetObject with TransferLocalRef takes over the returned local reference and
				// releases it, giving null when Java returned null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<VideoMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This getter is static, so it has no callback pair and cannot be overridden. It calls the
		/// Java static getInstance and wraps whatever object comes back.
		/// </summary>
		public static unsafe CameraDevice Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/vuforia/CameraDevice;", "")]
			get {
				const string __id = "getInstance.()Lcom/vuforia/CameraDevice;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<CameraDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNumFields;
		static Delegate GetGetNumFieldsHandler ()
		{
			if (cb_getNumFields == null)
				cb_getNumFields = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetNumFields));
			return cb_getNumFields;
		}

		/// <summary>
		/// A primitive int goes back to Java by value, so unlike the object-returning callbacks no
		/// JNI reference has to be created.
		/// </summary>
		static int n_GetNumFields (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumFields;
		}

		public virtual unsafe int NumFields {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='getNumFields' and count(parameter)=0]"
			[Register ("getNumFields", "()I", "GetGetNumFieldsHandler")]
			get {
				const string __id = "getNumFields.()I";
				// The Java int is returned unchanged; the managed side does no conversion or range
				// check.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getNumVideoModes;
		static Delegate GetGetNumVideoModesHandler ()
		{
			if (cb_getNumVideoModes == null)
				cb_getNumVideoModes = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetNumVideoModes));
			return cb_getNumVideoModes;
		}

		static int n_GetNumVideoModes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same shape as n_GetNumFields: the managed override's int is returned to Java by
			// value.
			return __this.NumVideoModes;
		}

		public virtual unsafe int NumVideoModes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='getNumVideoModes' and count(parameter)=0]"
			[Register ("getNumVideoModes", "()I", "GetGetNumVideoModesHandler")]
			get {
				const string __id = "getNumVideoModes.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_deinit;
		static Delegate GetDeinitHandler ()
		{
			if (cb_deinit == null)
				cb_deinit = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_Deinit));
			return cb_deinit;
		}

		static bool n_Deinit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's call to deinit reaches a managed override through here. The override's
			// boolean becomes the Java return value.
			return __this.Deinit ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='deinit' and count(parameter)=0]"
		[Register ("deinit", "()Z", "GetDeinitHandler")]
		public virtual unsafe bool Deinit ()
		{
			const string __id = "deinit.()Z";
			// The Java boolean result is returned as is. A false result is not turned into a
			// managed exception here; callers must check it themselves.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_delete;
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_Delete));
			return cb_delete;
		}

		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's void delete reaches a managed override of Delete through this callback;
			// nothing is returned to Java.
			__this.Delete ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		protected virtual unsafe void Delete ()
		{
			// Delete is protected, so only this class and its subclasses can invoke the Java
			// delete method. A void method, so the call has no result to unwrap.
			const string __id = "delete.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.CameraDevice']]"
		[Register ("getCPtr", "(Lcom/vuforia/CameraDevice;)J", "")]
		protected static unsafe long GetCPtr (CameraDevice p0)
		{
			// Calls a static Java method that takes a CameraDevice and returns a long. A null p0
			// is sent as a Java null reference rather than raising a managed exception.
			const string __id = "getCPtr.(Lcom/vuforia/CameraDevice;)J";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeInt64Method (__id, __args);
			} finally {
				// Keeps p0's wrapper reachable until the Java call has returned. Without it, a
				// finalizer could release p0's Java reference while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getCameraField_ILcom_vuforia_CameraField_;
		static Delegate GetGetCameraField_ILcom_vuforia_CameraField_Handler ()
		{
			if (cb_getCameraField_ILcom_vuforia_CameraField_ == null)
				cb_getCameraField_ILcom_vuforia_CameraField_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPIL_Z (n_GetCameraField_ILcom_vuforia_CameraField_));
			return cb_getCameraField_ILcom_vuforia_CameraField_;
		}

		static bool n_GetCameraField_ILcom_vuforia_CameraField_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CameraField argument, like the receiver, is looked up with DoNotTransfer,
			// because both references belong to the Java caller and must not be released here.
			var p1 = global::Java.Lang.Object.GetObject<CameraField> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.GetCameraField (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='getCameraField' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.vuforia.CameraField']]"
		[Register ("getCameraField", "(ILcom/vuforia/CameraField;)Z", "GetGetCameraField_ILcom_vuforia_CameraField_Handler")]
		public virtual unsafe bool GetCameraField (int p0, CameraField p1)
		{
			const string __id = "getCameraField.(ILcom/vuforia/CameraField;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// A null p1 is sent as a Java null. Otherwise the wrapper's own handle is passed,
				// so Java works on the same CameraField object the caller holds, and any field
				// changes Java makes show through that wrapper after the call.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Holds p1 alive until the call ends, so its handle stays valid while Java uses
				// it.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_getFieldBool_Ljava_lang_String_arrayZ;
		static Delegate GetGetFieldBool_Ljava_lang_String_arrayZHandler ()
		{
			if (cb_getFieldBool_Ljava_lang_String_arrayZ == null)
				cb_getFieldBool_Ljava_lang_String_arrayZ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_Z (n_GetFieldBool_Ljava_lang_String_arrayZ));
			return cb_getFieldBool_Ljava_lang_String_arrayZ;
		}

		static bool n_GetFieldBool_Ljava_lang_String_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java's boolean array is copied into a new managed array that the override fills.
			// CopyArray then writes those values back into the Java array so the Java caller sees
			// them. A null Java array stays null, and nothing is copied back.
			var p1 = (bool[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (bool));
			bool __ret = __this.GetFieldBool (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='getFieldBool' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean[]']]"
		[Register ("getFieldBool", "(Ljava/lang/String;[Z)Z", "GetGetFieldBool_Ljava_lang_String_arrayZHandler")]
		public virtual unsafe bool GetFieldBool (string p0, bool[] p1)
		{
			const string __id = "getFieldBool.(Ljava/lang/String;[Z)Z";
			// Both arguments become new local Java references: the name string is copied, and
			// NewArray copies the managed array's current contents into a fresh Java array.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The Java array is a separate copy, so values Java writes into it reach the
				// caller only through this copy back. For example, after GetFieldBool(name, new
				// bool[1]) returns, p1[0] holds what Java stored. Because this runs in finally, it
				// also happens when the call throws.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_getFieldFloat_Ljava_lang_String_arrayF;
		static Delegate GetGetFieldFloat_Ljava_lang_String_arrayFHandler ()
		{
			if (cb_getFieldFloat_Ljava_lang_String_arrayF == null)
				cb_getFieldFloat_Ljava_lang_String_arrayF = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_Z (n_GetFieldFloat_Ljava_lang_String_arrayF));
			return cb_getFieldFloat_Ljava_lang_String_arrayF;
		}

		static bool n_GetFieldFloat_Ljava_lang_String_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same copy-in, copy-out steps as the boolean callback, applied to float arrays.
			var p1 = (float[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (float));
			bool __ret = __this.GetFieldFloat (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='getFieldFloat' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float[]']]"
		[Register ("getFieldFloat", "(Ljava/lang/String;[F)Z", "GetGetFieldFloat_Ljava_lang_String_arrayFHandler")]
		public virtual unsafe bool GetFieldFloat (string p0, float[] p1)
		{
			const string __id = "getFieldFloat.(Ljava/lang/String;[F)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Same out-parameter pattern as GetFieldBool. The float array Java fills is copied
			// back into p1 in the finally block, so results arrive only in an array the caller
			// allocated; with a null p1, nothing comes back.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_getFieldInt64_Ljava_lang_String_arrayJ;
		static Delegate GetGetFieldInt64_Ljava_lang_String_arrayJHandler ()
		{
			if (cb_getFieldInt64_Ljava_lang_String_arrayJ == null)
				cb_getFieldInt64_Ljava_lang_String_arrayJ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_Z (n_GetFieldInt64_Ljava_lang_String_arrayJ));
			return cb_getFieldInt64_Ljava_lang_String_arrayJ;
		}

		static bool n_GetFieldInt64_Ljava_lang_String_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The [J in the signature marks a Java long array, which maps to a managed long[] both
			// ways.
			var p1 = (long[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (long));
			bool __ret = __this.GetFieldInt64 (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='getFieldInt64' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long[]']]"
		[Register ("getFieldInt64", "(Ljava/lang/String;[J)Z", "GetGetFieldInt64_Ljava_lang_String_arrayJHandler")]
		public virtual unsafe bool GetFieldInt64 (string p0, long[] p1)
		{
			const string __id = "getFieldInt64.(Ljava/lang/String;[J)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Long arrays use the JNI type code J. As in the methods above, results reach p1 only
			// through the copy back after the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_getFieldInt64Range_Ljava_lang_String_arrayJ;
		static Delegate GetGetFieldInt64Range_Ljava_lang_String_arrayJHandler ()
		{
			if (cb_getFieldInt64Range_Ljava_lang_String_arrayJ == null)
				cb_getFieldInt64Range_Ljava_lang_String_arrayJ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_Z (n_GetFieldInt64Range_Ljava_lang_String_arrayJ));
			return cb_getFieldInt64Range_Ljava_lang_String_arrayJ;
		}

		static bool n_GetFieldInt64Range_Ljava_lang_String_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same callback shape as GetFieldInt64, bound to a different Java method name.
			var p1 = (long[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (long));
			bool __ret = __this.GetFieldInt64Range (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='getFieldInt64Range' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long[]']]"
		[Register ("getFieldInt64Range", "(Ljava/lang/String;[J)Z", "GetGetFieldInt64Range_Ljava_lang_String_arrayJHandler")]
		public virtual unsafe bool GetFieldInt64Range (string p0, long[] p1)
		{
			const string __id = "getFieldInt64Range.(Ljava/lang/String;[J)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The managed array is copied in both directions. So whatever the caller put in p1
			// before the call is also what Java sees on entry, and Java's writes replace it
			// afterward.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_getFieldString_Ljava_lang_String_;
		static Delegate GetGetFieldString_Ljava_lang_String_Handler ()
		{
			if (cb_getFieldString_Ljava_lang_String_ == null)
				cb_getFieldString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_L (n_GetFieldString_Ljava_lang_String_));
			return cb_getFieldString_Ljava_lang_String_;
		}

		static IntPtr n_GetFieldString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string argument to managed, calls the override, and returns a new
			// Java string built from its result as a local reference for the caller.
			return JNIEnv.NewString (__this.GetFieldString (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='getFieldString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFieldString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetFieldString_Ljava_lang_String_Handler")]
		public virtual unsafe string GetFieldString (string p0)
		{
			const string __id = "getFieldString.(Ljava/lang/String;)Ljava/lang/String;";
			// The name becomes a local Java reference, which the finally block deletes whether or
			// not the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef turns the Java result into a managed string and releases the
				// local reference; a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getVideoMode_I;
		static Delegate GetGetVideoMode_IHandler ()
		{
			if (cb_getVideoMode_I == null)
				cb_getVideoMode_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_L (n_GetVideoMode_I));
			return cb_getVideoMode_I;
		}

		static IntPtr n_GetVideoMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int index arrives by value. The returned VideoMode wrapper is turned into a new
			// local reference that Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.GetVideoMode (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='getVideoMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getVideoMode", "(I)Lcom/vuforia/VideoMode;", "GetGetVideoMode_IHandler")]
		public virtual unsafe VideoMode GetVideoMode (int p0)
		{
			const string __id = "getVideoMode.(I)Lcom/vuforia/VideoMode;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// No range check is made on p0 here; the index goes to Java as given. The returned
			// object is wrapped as in CurrentVideoMode.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<VideoMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_init;
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_Init));
			return cb_init;
		}

		static bool n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Init ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()Z", "GetInitHandler")]
		public virtual unsafe bool Init ()
		{
			const string __id = "init.()Z";
			// Like the other lifecycle calls, this returns the Java boolean result directly and
			// has no managed-side state to update.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_selectVideoMode_I;
		static Delegate GetSelectVideoMode_IHandler ()
		{
			if (cb_selectVideoMode_I == null)
				cb_selectVideoMode_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_Z (n_SelectVideoMode_I));
			return cb_selectVideoMode_I;
		}

		static bool n_SelectVideoMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectVideoMode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='selectVideoMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("selectVideoMode", "(I)Z", "GetSelectVideoMode_IHandler")]
		public virtual unsafe bool SelectVideoMode (int p0)
		{
			const string __id = "selectVideoMode.(I)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// As with GetVideoMode, p0 is forwarded unchecked, and the Java boolean result is
			// returned as is.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Each setField overload has its own cached delegate and callback, because Java tells them
		/// apart only by their JNI signatures.
		/// </summary>
		static Delegate cb_setField_Ljava_lang_String_Z;
		static Delegate GetSetField_Ljava_lang_String_ZHandler ()
		{
			if (cb_setField_Ljava_lang_String_Z == null)
				cb_setField_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLZ_Z (n_SetField_Ljava_lang_String_Z));
			return cb_setField_Ljava_lang_String_Z;
		}

		static bool n_SetField_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetField (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='setField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setField", "(Ljava/lang/String;Z)Z", "GetSetField_Ljava_lang_String_ZHandler")]
		public virtual unsafe bool SetField (string p0, bool p1)
		{
			// The __id signature picks the Java overload, so it must match the C# parameter types
			// exactly: here a string and a boolean.
			const string __id = "setField.(Ljava/lang/String;Z)Z";
			// Only the name needs a Java reference; the bool goes by value. The name's local
			// reference is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setField_Ljava_lang_String_F;
		static Delegate GetSetField_Ljava_lang_String_FHandler ()
		{
			if (cb_setField_Ljava_lang_String_F == null)
				cb_setField_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLF_Z (n_SetField_Ljava_lang_String_F));
			return cb_setField_Ljava_lang_String_F;
		}

		static bool n_SetField_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetField (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='setField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("setField", "(Ljava/lang/String;F)Z", "GetSetField_Ljava_lang_String_FHandler")]
		public virtual unsafe bool SetField (string p0, float p1)
		{
			// The float is passed as a JNI float. A double argument does not convert implicitly to
			// float, so callers need an f suffix to reach this overload.
			const string __id = "setField.(Ljava/lang/String;F)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setField_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetField_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setField_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setField_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_Z (n_SetField_Ljava_lang_String_Ljava_lang_String_));
			return cb_setField_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_SetField_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.SetField (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='setField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setField", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetField_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetField (string p0, string p1)
		{
			const string __id = "setField.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both strings become local references, and both are deleted in finally even if the
			// call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_setField_Ljava_lang_String_J;
		static Delegate GetSetField_Ljava_lang_String_JHandler ()
		{
			if (cb_setField_Ljava_lang_String_J == null)
				cb_setField_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLJ_Z (n_SetField_Ljava_lang_String_J));
			return cb_setField_Ljava_lang_String_J;
		}

		static bool n_SetField_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetField (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='setField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("setField", "(Ljava/lang/String;J)Z", "GetSetField_Ljava_lang_String_JHandler")]
		public virtual unsafe bool SetField (string p0, long p1)
		{
			// An integer literal, as in SetField(name, 5), binds to this long overload rather than
			// the float one, because long converts implicitly to float but float does not convert
			// to long. A value like 5.0 matches no overload until written 5.0f.
			const string __id = "setField.(Ljava/lang/String;J)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setField_Ljava_lang_String_JJ;
		static Delegate GetSetField_Ljava_lang_String_JJHandler ()
		{
			if (cb_setField_Ljava_lang_String_JJ == null)
				cb_setField_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLJJ_Z (n_SetField_Ljava_lang_String_JJ));
			return cb_setField_Ljava_lang_String_JJ;
		}

		static bool n_SetField_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java passes two longs by value next to the name; only the name needs converting to a
			// managed string.
			return __this.SetField (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='setField' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("setField", "(Ljava/lang/String;JJ)Z", "GetSetField_Ljava_lang_String_JJHandler")]
		public virtual unsafe bool SetField (string p0, long p1, long p2)
		{
			const string __id = "setField.(Ljava/lang/String;JJ)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The buffer holds three arguments in Java parameter order: the name, then p1,
				// then p2.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setFlashTorchMode_Z;
		static Delegate GetSetFlashTorchMode_ZHandler ()
		{
			if (cb_setFlashTorchMode_Z == null)
				cb_setFlashTorchMode_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPZ_Z (n_SetFlashTorchMode_Z));
			return cb_setFlashTorchMode_Z;
		}

		static bool n_SetFlashTorchMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java boolean argument arrives already converted to a managed bool and is handed
			// straight to the override.
			return __this.SetFlashTorchMode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='setFlashTorchMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFlashTorchMode", "(Z)Z", "GetSetFlashTorchMode_ZHandler")]
		public virtual unsafe bool SetFlashTorchMode (bool p0)
		{
			const string __id = "setFlashTorchMode.(Z)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// p0 is sent as a JNI boolean, and the Java method's boolean result is returned
			// unchanged.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_setFocusMode_I;
		static Delegate GetSetFocusMode_IHandler ()
		{
			if (cb_setFocusMode_I == null)
				cb_setFocusMode_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_Z (n_SetFocusMode_I));
			return cb_setFocusMode_I;
		}

		static bool n_SetFocusMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetFocusMode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='setFocusMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFocusMode", "(I)Z", "GetSetFocusMode_IHandler")]
		public virtual unsafe bool SetFocusMode (int p0)
		{
			const string __id = "setFocusMode.(I)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// p0 is forwarded unchanged as a JNI int. Nothing here restricts it to the values of
			// the FOCUS_MODE constants.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_start;
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_Start));
			return cb_start;
		}

		static bool n_Start (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's start call to a managed override and returns its boolean to Java.
			return __this.Start ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()Z", "GetStartHandler")]
		public virtual unsafe bool Start ()
		{
			const string __id = "start.()Z";
			// No arguments are sent; the Java boolean result comes back as is.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_stop;
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_Stop));
			return cb_stop;
		}

		static bool n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CameraDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's stop call to a managed override and returns its boolean to Java.
			return __this.Stop ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='CameraDevice']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()Z", "GetStopHandler")]
		public virtual unsafe bool Stop ()
		{
			const string __id = "stop.()Z";
			// Mirrors Start: no arguments, and the Java boolean result is returned without further
			// checks.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
    }
}
