/*
 * Bridges one Java interface and C# in both directions: the interface lists five members, each
 * tied to a Java method by name and JNI signature, and the invoker class implements it by
 * forwarding every call to an existing Java object. Calls made from C# go through the invoker,
 * which looks up each Java method ID once per instance against the object's own class and passes
 * strings as short-lived local references. Calls made from Java into a managed implementation take
 * the opposite path, through static handler methods named in the Register attributes, which turn
 * JNI handles back into managed strings and objects. Each invoker holds one global class reference
 * from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Vuforia.Abs {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.vuforia.abs']/interface[@name='IBearFileUtils']"
	[Register ("com/bear/common/internal/vuforia/abs/IBearFileUtils", "", "Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtilsInvoker")]
	public partial interface IBearFileUtils : IJavaObject, IJavaPeerable {

		/// <summary>
		/// Read-only property backed by a Java getter that takes no arguments and returns a string;
		/// the invoker below treats that string as non-null.
		/// </summary>
		unsafe string NewScreenshotName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia.abs']/interface[@name='IBearFileUtils']/method[@name='getNewScreenshotName' and count(parameter)=0]"
			[Register ("getNewScreenshotName", "()Ljava/lang/String;", "GetGetNewScreenshotNameHandler:Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtilsInvoker, JalriNor.Binding.Android2")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia.abs']/interface[@name='IBearFileUtils']/method[@name='clearDir' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearDir", "(Ljava/lang/String;)Z", "GetClearDir_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtilsInvoker, JalriNor.Binding.Android2")]
		bool ClearDir (string? fileDir);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia.abs']/interface[@name='IBearFileUtils']/method[@name='getDirChildSize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDirChildSize", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetDirChildSize_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtilsInvoker, JalriNor.Binding.Android2")]
		unsafe global::Java.Lang.Integer GetDirChildSize (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia.abs']/interface[@name='IBearFileUtils']/method[@name='saveAssetToDir' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveAssetToDir", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetSaveAssetToDir_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtilsInvoker, JalriNor.Binding.Android2")]
		unsafe string? SaveAssetToDir (string? filename, string? fileDir);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.vuforia.abs']/interface[@name='IBearFileUtils']/method[@name='saveImageToTempDir' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("saveImageToTempDir", "(Ljava/lang/String;)Ljava/lang/String;", "GetSaveImageToTempDir_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtilsInvoker, JalriNor.Binding.Android2")]
		unsafe string? SaveImageToTempDir (string? filename);

	}

	/// <summary>
	/// Wraps a Java object already expected to implement the interface; DoNotGenerateAcw means no
	/// Java-side wrapper class is produced for this type, so it can only forward calls to an
	/// existing instance and cannot be created from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/vuforia/abs/IBearFileUtils", DoNotGenerateAcw=true)]
	internal class IBearFileUtilsInvoker : global::Java.Lang.Object, IBearFileUtils {

		/// <summary>
		/// Describes the Java interface type itself; the handle taken from it below is used only to
		/// check instances in Validate, while method lookups use the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/vuforia/abs/IBearFileUtils", typeof (IBearFileUtilsInvoker));

		/// <summary>
		/// Handle of the interface class, read from _members on each access; Validate needs it
		/// before class_ref exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's runtime class rather than the interface, so lookups
			// tied to this peer resolve against the concrete Java class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; it is zero once disposed.
		/// </summary>
		IntPtr class_ref;

		public static IBearFileUtils? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns a managed peer for the handle; transfer decides whether that peer takes over
			// the JNI reference or leaves it with the caller.
			return global::Java.Lang.Object.GetObject<IBearFileUtils> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the argument to the base constructor, before the handle is stored, so a Java
			// object that does not implement the interface is rejected with an
			// InvalidCastException naming its actual class and no peer is bound to it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.vuforia.abs.IBearFileUtils"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check lets Dispose run more than once without deleting the global reference
			// twice; resetting the field to zero afterwards is what keeps that check valid.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first, then the base class releases the object
			// handle itself.
			base.Dispose (disposing);
		}

		public IBearFileUtilsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which would become invalid once the
			// current JNI frame ends; promoting it to a global reference keeps the class usable
			// for later method lookups, and the local copy is deleted at once so it does not
			// linger in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate used when Java calls getNewScreenshotName on a managed implementation; it is
		/// static and built on first request, so every instance shares one.
		/// </summary>
		static Delegate? cb_getNewScreenshotName;
#pragma warning disable 0169
		/// <summary>
		/// This method is the one named in the interface's Register attribute; the runtime asks it
		/// for the delegate when registering native methods, and the delegate wraps
		/// n_GetNewScreenshotName.
		/// </summary>
		static Delegate GetGetNewScreenshotNameHandler ()
		{
			if (cb_getNewScreenshotName == null)
				cb_getNewScreenshotName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNewScreenshotName);
			return cb_getNewScreenshotName;
		}

		/// <summary>
		/// Entry point for a Java call on a managed implementation: it finds the managed object for
		/// the Java handle without taking over that reference, reads the property, and returns the
		/// text as a new local reference that the Java caller receives.
		/// </summary>
		static IntPtr n_GetNewScreenshotName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.NewScreenshotName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per invoker instance; zero means it has not yet been looked up against
		/// class_ref, and the first read of the property fills it.
		/// </summary>
		IntPtr id_getNewScreenshotName;
		public unsafe string NewScreenshotName {
			get {
				if (id_getNewScreenshotName == IntPtr.Zero)
					id_getNewScreenshotName = JNIEnv.GetMethodID (class_ref, "getNewScreenshotName", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the returned local reference after reading
				// the text, so repeated reads do not build up references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNewScreenshotName), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_clearDir_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetClearDir_Ljava_lang_String_Handler ()
		{
			if (cb_clearDir_Ljava_lang_String_ == null)
				cb_clearDir_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ClearDir_Ljava_lang_String_);
			return cb_clearDir_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is read without taking ownership, because the Java caller still
		/// holds that reference; the boolean result goes back to Java unchanged.
		/// </summary>
		static bool n_ClearDir_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileDir)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_fileDir, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ClearDir (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_clearDir_Ljava_lang_String_;
		public unsafe bool ClearDir (string? fileDir)
		{
			if (id_clearDir_Ljava_lang_String_ == IntPtr.Zero)
				id_clearDir_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clearDir", "(Ljava/lang/String;)Z");
			// The argument becomes a Java string held as a local reference; it must stay valid
			// through the call and is deleted right after, so repeated calls do not fill the local
			// reference table.
			IntPtr native_fileDir = JNIEnv.NewString (fileDir);
			// A one-slot argument array on the stack, matching the single String parameter in the
			// signature and freed when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_fileDir);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_clearDir_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_fileDir);
			return __ret;
		}

		static Delegate? cb_getDirChildSize_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDirChildSize_Ljava_lang_String_Handler ()
		{
			if (cb_getDirChildSize_Ljava_lang_String_ == null)
				cb_getDirChildSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDirChildSize_Ljava_lang_String_);
			return cb_getDirChildSize_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as the ClearDir handler, but the result is a Java Integer object, so
		/// ToLocalJniHandle turns it into a fresh local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetDirChildSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetDirChildSize (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getDirChildSize_Ljava_lang_String_;
		public unsafe global::Java.Lang.Integer GetDirChildSize (string? p0)
		{
			if (id_getDirChildSize_Ljava_lang_String_ == IntPtr.Zero)
				id_getDirChildSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDirChildSize", "(Ljava/lang/String;)Ljava/lang/Integer;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The Java method returns a boxed Integer, not an int; GetObject takes over the
			// returned local reference and gives back a managed Integer wrapper, while the
			// argument string is freed on the next line.
			var __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getDirChildSize_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_saveAssetToDir_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveAssetToDir_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_saveAssetToDir_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_saveAssetToDir_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SaveAssetToDir_Ljava_lang_String_Ljava_lang_String_);
			return cb_saveAssetToDir_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are read without the null-forgiving operator used in the ClearDir
		/// handler, matching the nullable parameters declared on the interface.
		/// </summary>
		static IntPtr n_SaveAssetToDir_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename, IntPtr native_fileDir)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_fileDir, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SaveAssetToDir (p0, p1);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		IntPtr id_saveAssetToDir_Ljava_lang_String_Ljava_lang_String_;
		public unsafe string? SaveAssetToDir (string? filename, string? fileDir)
		{
			if (id_saveAssetToDir_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_saveAssetToDir_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveAssetToDir", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Two local references are made, in filename then fileDir order to match the Java
			// signature, and each is deleted after the call.
			IntPtr native_filename = JNIEnv.NewString (filename);
			IntPtr native_fileDir = JNIEnv.NewString (fileDir);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_filename);
			__args [1] = new JValue (native_fileDir);
			// The returned Java string's local reference is taken over by GetString and freed
			// after conversion; only the two argument references remain to delete.
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_saveAssetToDir_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_filename);
			JNIEnv.DeleteLocalRef (native_fileDir);
			return __ret;
		}

		static Delegate? cb_saveImageToTempDir_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveImageToTempDir_Ljava_lang_String_Handler ()
		{
			if (cb_saveImageToTempDir_Ljava_lang_String_ == null)
				cb_saveImageToTempDir_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SaveImageToTempDir_Ljava_lang_String_);
			return cb_saveImageToTempDir_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to saveImageToTempDir on a managed implementation: the one string is
		/// read without taking ownership and the managed result goes back to Java as a new string.
		/// </summary>
		static IntPtr n_SaveImageToTempDir_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bear.Common.Internal.Vuforia.Abs.IBearFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SaveImageToTempDir (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		IntPtr id_saveImageToTempDir_Ljava_lang_String_;
		public unsafe string? SaveImageToTempDir (string? filename)
		{
			if (id_saveImageToTempDir_Ljava_lang_String_ == IntPtr.Zero)
				id_saveImageToTempDir_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveImageToTempDir", "(Ljava/lang/String;)Ljava/lang/String;");
			// One argument string as a local reference, passed in a one-slot stack array and freed
			// once the returned string has been read.
			IntPtr native_filename = JNIEnv.NewString (filename);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_filename);
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_saveImageToTempDir_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_filename);
			return __ret;
		}

	}

}
