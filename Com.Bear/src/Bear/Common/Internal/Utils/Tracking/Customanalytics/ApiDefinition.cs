/*
 * Exposes Java tracking, permission-alert and download classes to C# by wrapping each Java object
 * or class in a managed peer that forwards calls over JNI. IBearTrackerInvoker wraps any Java
 * object implementing the tracker interface, and its n_ entry points forward calls in the other
 * direction, from Java into a managed implementation. The two enum wrappers read their constants
 * from Java static fields and call getValue, getId, valueOf and values on the Java side.
 * PermissionAlertHelper and DownloadUtils expose a Java singleton through Instance, and the
 * helper's three alert methods are direct calls into it. Field and method IDs are looked up on
 * first use and cached, so later calls skip the JNI lookup.
 */
using System;
using System.Diagnostics;
using Android;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Bear.Common.Internal.Utils.Tracking.Customanalytics;
using Java.Interop;
using Kotlin.Jvm.Functions;

namespace Com.Bear.Common.Internal.Utils.Tracking.Customanalytics
{
	/// <summary>
	/// Managed view of a Java object whose class implements the tracker interface. Each interface
	/// method is called over JNI on the wrapped handle, using method IDs resolved against that
	/// object's own runtime class rather than the interface.
	/// </summary>
	[Register("com/bear/common/internal/utils/tracking/customanalytics/IBearTracker", DoNotGenerateAcw = true)]
	internal class IBearTrackerInvoker : global::Java.Lang.Object, IBearTracker
	{
		/// <summary>
		/// Peer metadata keyed by the Java interface name; it supplies the interface class handle
		/// that Validate checks instances against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/tracking/customanalytics/IBearTracker", typeof (IBearTrackerInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's class. It is used only
		/// for the instance-of check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the interface-level peer metadata for this wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the enum and helper wrappers further down, this returns the wrapped object's
		/// concrete class held in class_ref, not the class named in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type recorded in _members, which here is IBearTrackerInvoker itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. It is
		/// set in the constructor, used for every GetMethodID lookup and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Converts a raw handle into an IBearTracker through the shared peer lookup; transfer
		/// decides whether the caller's reference is handed over or left untouched.
		/// </summary>
		public static IBearTracker GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBearTracker> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the interface is rejected before any peer is built. For example, a handle to some
		/// unrelated Java class fails IsInstanceOf, and the exception message names that class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.bear.common.internal.utils.tracking.customanalytics.IBearTracker'.");
			return handle;
		}

		/// <summary>
		/// Releases the class reference owned by this wrapper before the base class releases the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// A zero value means the reference was never created or has already been deleted, so
			// DeleteGlobalRef is skipped.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field makes a second Dispose call skip the delete instead of freeing
			// the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base call, so by the time this body executes the handle is
		/// known to implement the interface.
		/// </summary>
		public IBearTrackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid for the current JNI
			// frame. It is promoted to a global reference on the next line so that later calls can
			// still use it.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// After promotion the local reference is no longer needed, and deleting it keeps the
			// local reference table from growing with each new wrapper.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared across all instances and built at most once per assignment check. It keeps a
		/// strong reference to the delegate so that native code holding it cannot outlive it.
		/// </summary>
		static Delegate cb_logImage_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_;
		/// <summary>
		/// Returns the delegate that lets Java invoke logImage on a managed implementation,
		/// creating it on the first request. JNINativeWrapper.CreateDelegate wraps n_LogImage so
		/// that a managed exception raised inside it is routed through the runtime's handling
		/// rather than escaping into native code unchecked.
		/// </summary>
		static Delegate GetLogImage_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_logImage_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ == null)
				cb_logImage_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLLL_V (n_LogImage_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_));
			return cb_logImage_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// Entry point for a Java-to-managed call. Every incoming handle belongs to the Java
		/// caller, so each one is read with DoNotTransfer and none is released here.
		/// </summary>
		static void n_LogImage_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vId, IntPtr native_frameType, IntPtr native_byteBuffer)
		{
			// Resolves the managed object registered for native__this; the call below goes to its
			// LogImage, whatever class implements it.
			var __this = global::Java.Lang.Object.GetObject<IBearTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the original reference stays with the
			// caller.
			var vId = JNIEnv.GetString (native_vId, JniHandleOwnership.DoNotTransfer);
			var frameType = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType> (native_frameType, JniHandleOwnership.DoNotTransfer);
			var byteBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_byteBuffer, JniHandleOwnership.DoNotTransfer);
			// The converted string, enum and buffer are passed through unchanged, so a null Java
			// argument arrives as null.
			__this.LogImage (vId, frameType, byteBuffer);
		}

		/// <summary>
		/// Per-instance cache of the method ID. It is resolved against this instance's class_ref,
		/// which can differ between wrappers of different implementing classes.
		/// </summary>
		IntPtr id_logImage_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_;
		/// <summary>
		/// Forwards to the Java logImage method on the wrapped object. The enum and the buffer are
		/// passed as their existing handles, while the string needs a fresh Java string for the
		/// duration of the call.
		/// </summary>
		public unsafe void LogImage (string vId, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType frameType, global::Java.Nio.ByteBuffer byteBuffer)
		{
			// The signature must match the Java declaration exactly: one String, one
			// RecognitionFrameType and one ByteBuffer, returning void. A mismatch makes
			// GetMethodID fail.
			if (id_logImage_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_logImage_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "logImage", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;Ljava/nio/ByteBuffer;)V");
			// Creates a local reference that this method owns and must delete itself.
			IntPtr native_vId = JNIEnv.NewString (vId);
			// Three stack slots, one per Java parameter in declaration order; they are freed when
			// the method returns.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_vId);
			// A null managed argument becomes IntPtr.Zero, which the Java side receives as null.
			__args [1] = new JValue (frameType == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameType).Handle);
			__args [2] = new JValue (byteBuffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
			// Dispatch is virtual on the wrapped object's handle, so the Java implementation of
			// logImage runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_logImage_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_, __args);
			// Deletes only the string created above; the enum and buffer handles belong to their
			// managed wrappers.
			JNIEnv.DeleteLocalRef (native_vId);
		}

		/// <summary>
		/// Static delegate slot for the int-only trackAsset callback, filled on first request.
		/// </summary>
		static Delegate cb_trackAsset_I;
		/// <summary>
		/// Same lazy pattern as the logImage handler, wrapping n_TrackAsset with the int-argument
		/// marshal shape.
		/// </summary>
		static Delegate GetTrackAsset_IHandler ()
		{
			if (cb_trackAsset_I == null)
				cb_trackAsset_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_TrackAsset_I));
			return cb_trackAsset_I;
		}

		/// <summary>
		/// The int arrives by value, so apart from the object lookup no conversion or reference
		/// handling is needed.
		/// </summary>
		static void n_TrackAsset_I (IntPtr jnienv, IntPtr native__this, int assetId)
		{
			var __this = global::Java.Lang.Object.GetObject<IBearTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackAsset (assetId);
		}

		/// <summary>
		/// Instance-level method ID cache for trackAsset, zero until first use.
		/// </summary>
		IntPtr id_trackAsset_I;
		/// <summary>
		/// Passes assetId straight through as a Java int; nothing is allocated on the Java side, so
		/// there is nothing to release afterwards.
		/// </summary>
		public unsafe void TrackAsset (int assetId)
		{
			// The signature "(I)V" is one int parameter with a void return.
			if (id_trackAsset_I == IntPtr.Zero)
				id_trackAsset_I = JNIEnv.GetMethodID (class_ref, "trackAsset", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The whole 32-bit range is carried without conversion; for example, -1 reaches Java
			// as -1.
			__args [0] = new JValue (assetId);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_trackAsset_I, __args);
		}

		/// <summary>
		/// Static delegate slot for the trackMarkerOpening callback.
		/// </summary>
		static Delegate cb_trackMarkerOpening_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_;
		/// <summary>
		/// Builds the callback delegate once, wrapping n_TrackMarkerOpening with the two-reference
		/// marshal shape.
		/// </summary>
		static Delegate GetTrackMarkerOpening_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Handler ()
		{
			if (cb_trackMarkerOpening_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_ == null)
				cb_trackMarkerOpening_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_TrackMarkerOpening_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_));
			return cb_trackMarkerOpening_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_;
		}

		/// <summary>
		/// Java-to-managed entry for trackMarkerOpening. Both arguments are read without taking
		/// ownership, and the call goes to the managed implementation.
		/// </summary>
		static void n_TrackMarkerOpening_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerVId, IntPtr native_markerSource)
		{
			var __this = global::Java.Lang.Object.GetObject<IBearTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var markerVId = JNIEnv.GetString (native_markerVId, JniHandleOwnership.DoNotTransfer);
			// Maps the Java enum constant to its MarkerSource wrapper; a null reference gives a
			// null wrapper.
			var markerSource = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (native_markerSource, JniHandleOwnership.DoNotTransfer);
			__this.TrackMarkerOpening (markerVId, markerSource);
		}

		/// <summary>
		/// Per-instance method ID for trackMarkerOpening, resolved against this object's class.
		/// </summary>
		IntPtr id_trackMarkerOpening_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_;
		/// <summary>
		/// Forwards to the Java trackMarkerOpening. It follows the same steps as LogImage: a
		/// temporary Java string, two argument slots, a virtual call, then release of the string.
		/// </summary>
		public unsafe void TrackMarkerOpening (string markerVId, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource)
		{
			if (id_trackMarkerOpening_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_ == IntPtr.Zero)
				id_trackMarkerOpening_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_ = JNIEnv.GetMethodID (class_ref, "trackMarkerOpening", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;)V");
			// Local reference owned here and deleted after the call.
			IntPtr native_markerVId = JNIEnv.NewString (markerVId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_markerVId);
			// A null markerSource is sent to Java as null.
			__args [1] = new JValue (markerSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerSource).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_trackMarkerOpening_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_, __args);
			// Releases the temporary Java string; markerSource's handle stays owned by its
			// wrapper.
			JNIEnv.DeleteLocalRef (native_markerVId);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='RecognitionFrameType']"
	[global::Android.Runtime.Register ("com/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType", DoNotGenerateAcw=true)]
	public sealed partial class RecognitionFrameType : global::Java.Lang.Enum {
		
		/// <summary>
		/// Cached static field ID for INTERMEDIATE. The field itself is read again on every
		/// property access.
		/// </summary>
		static IntPtr INTERMEDIATE_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='RecognitionFrameType']/field[@name='INTERMEDIATE']"
		[Register ("INTERMEDIATE")]
		public static global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType Intermediate {
			// Resolves the field ID on first access, reads the static field, and wraps the
			// returned local reference.
			get {
				if (INTERMEDIATE_jfieldId == IntPtr.Zero)
					INTERMEDIATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERMEDIATE", "Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;");
				// GetStaticObjectField returns a new local reference for the constant.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERMEDIATE_jfieldId);
				// TransferLocalRef hands that local reference to the wrapper lookup, so this
				// getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Field ID cache for START; the getter below follows the same read-and-wrap steps as
		/// Intermediate.
		/// </summary>
		static IntPtr START_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='RecognitionFrameType']/field[@name='START']"
		[Register ("START")]
		public static global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType Start {
			// Looks up the START field by name and type signature, then returns the current Java
			// constant.
			get {
				if (START_jfieldId == IntPtr.Zero)
					START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START", "Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, START_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Field ID cache for STOP, resolved on first access.
		/// </summary>
		static IntPtr STOP_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='RecognitionFrameType']/field[@name='STOP']"
		[Register ("STOP")]
		public static global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType Stop {
			// Reads the STOP constant and wraps it with ownership of the local reference.
			get {
				if (STOP_jfieldId == IntPtr.Zero)
					STOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOP", "Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STOP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Field ID cache for SUCCESS.
		/// </summary>
		static IntPtr SUCCESS_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='RecognitionFrameType']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType Success {
			// Reads the SUCCESS constant; the field ID is looked up only when the cache is still
			// zero.
			get {
				if (SUCCESS_jfieldId == IntPtr.Zero)
					SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Field ID cache for TIMEOUT.
		/// </summary>
		static IntPtr TIMEOUT_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='RecognitionFrameType']/field[@name='TIMEOUT']"
		[Register ("TIMEOUT")]
		public static global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType Timeout {
			// Reads the TIMEOUT constant and wraps it with ownership of the local reference.
			get {
				if (TIMEOUT_jfieldId == IntPtr.Zero)
					TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIMEOUT", "Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIMEOUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer metadata for the Java enum class; it backs class_ref and the valueOf and values
		/// calls by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType", typeof (RecognitionFrameType));

		/// <summary>
		/// Class handle used by the field and method lookups in this type; it is supplied by
		/// _members rather than stored here.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the class-level peer metadata to the runtime.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invoker, this returns the declared enum class from _members, since this
		/// wrapper is only ever bound to that class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a handle returned from Java; transfer decides whether this wrapper
		/// takes over the reference.
		/// </summary>
		internal RecognitionFrameType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Shared method ID for getValue, resolved once for all constants.
		/// </summary>
		static IntPtr id_getValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='RecognitionFrameType']/method[@name='getValue' and count(parameter)=0]"
		public int Value {
			// Binds the getter to the Java getValue method with the signature "()I".
			[Register ("getValue", "()I", "")]
			get {
				// The lookup uses class_ref, the enum's own class, so one ID serves every
				// constant.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				// The nonvirtual call runs getValue exactly as declared on this enum class, even
				// for a constant that has its own subclass body.
				return JNIEnv.CallNonvirtualIntMethod (Handle, class_ref, id_getValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='RecognitionFrameType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;", "")]
		public static unsafe global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType ValueOf (string p0)
		{
			// Java string for the lookup name, owned here and released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally frees the string even when valueOf throws on the Java side, for
			// example for a name that matches no constant.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The static method is addressed by "name.signature", which must match the Java
				// declaration exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;", __args);
				// Takes ownership of the returned local reference while wrapping the matching
				// constant.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on failure alike.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='RecognitionFrameType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;", "")]
		public static unsafe global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType[] Values ()
		{
			// Lookup key for the no-argument static values method, which returns an array of the
			// enum type.
			const string __id = "values.()[Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;";
			// Passes null for the arguments because values takes none.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array into a managed array of wrappers and releases the array
			// reference through TransferLocalRef.
			return (global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='MarkerSource']"
	[global::Android.Runtime.Register ("com/bear/common/internal/utils/tracking/customanalytics/MarkerSource", DoNotGenerateAcw=true)]
	public sealed partial class MarkerSource : global::Java.Lang.Enum {
		
		/// <summary>
		/// Field ID cache for FEATURED, filled on first access.
		/// </summary>
		static IntPtr FEATURED_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='MarkerSource']/field[@name='FEATURED']"
		[Register ("FEATURED")]
		public static global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource Featured {
			// Resolves the FEATURED field if needed, reads it, and wraps the returned local
			// reference.
			get {
				if (FEATURED_jfieldId == IntPtr.Zero)
					FEATURED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEATURED", "Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FEATURED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Field ID cache for HISTORY.
		/// </summary>
		static IntPtr HISTORY_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='MarkerSource']/field[@name='HISTORY']"
		[Register ("HISTORY")]
		public static global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource History {
			// Reads the HISTORY constant with the same lazy field lookup.
			get {
				if (HISTORY_jfieldId == IntPtr.Zero)
					HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HISTORY", "Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HISTORY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Field ID cache for SCAN.
		/// </summary>
		static IntPtr SCAN_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='MarkerSource']/field[@name='SCAN']"
		[Register ("SCAN")]
		public static global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource Scan {
			// Reads the SCAN constant and hands the local reference to its wrapper.
			get {
				if (SCAN_jfieldId == IntPtr.Zero)
					SCAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCAN", "Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCAN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer metadata for the MarkerSource Java enum, used for field lookups and static calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/tracking/customanalytics/MarkerSource", typeof (MarkerSource));

		/// <summary>
		/// MarkerSource's class handle taken from _members; the field and method ID lookups in this
		/// type use it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Class-level peer metadata for the runtime.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the declared MarkerSource class, as the other enum wrapper does.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle received from Java under the given ownership rule.
		/// </summary>
		internal MarkerSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Single method ID for getId, shared by all MarkerSource constants.
		/// </summary>
		static IntPtr id_getId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='MarkerSource']/method[@name='getId' and count(parameter)=0]"
		public int Id {
			// Binds the getter to getId with the signature "()I".
			[Register ("getId", "()I", "")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
				// The nonvirtual call runs getId as declared on MarkerSource itself, even for a
				// constant with a subclass body.
				return JNIEnv.CallNonvirtualIntMethod (Handle, class_ref, id_getId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='MarkerSource']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;", "")]
		public static unsafe global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource ValueOf (string p0)
		{
			// Temporary Java string that is released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Frees the temporary string whether or not the Java lookup succeeds.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the static valueOf by name and signature; an unknown name comes back as a
				// Java exception instead of a result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;", __args);
				// Takes over the returned local reference while mapping it to a MarkerSource
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the lookup string on both the normal and the exceptional path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.tracking.customanalytics']/class[@name='MarkerSource']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;", "")]
		public static unsafe global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource[] Values ()
		{
			// Key for the static values method of MarkerSource.
			const string __id = "values.()[Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;";
			// No arguments, so null is passed in place of an argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts every element of the returned Java array to MarkerSource and transfers the
			// array's local reference.
			return (global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource));
		}
	}
}

namespace Com.Bear.Common.Internal.Utils.Permissions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.utils.permissions']/class[@name='PermissionAlertHelper']"
	[global::Android.Runtime.Register ("com/bear/common/internal/utils/permissions/PermissionAlertHelper", DoNotGenerateAcw=true)]
	public sealed partial class PermissionAlertHelper : global::Java.Lang.Object {
		
		/// <summary>
		/// Cached ID of the static INSTANCE field that holds the Java singleton.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.utils.permissions']/class[@name='PermissionAlertHelper']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Bear.Common.Internal.Utils.Permissions.PermissionAlertHelper Instance {
			// Each read fetches INSTANCE from Java again and wraps it; only the field ID is
			// cached.
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/bear/common/internal/utils/permissions/PermissionAlertHelper;");
				// Returns a local reference to the singleton object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				// The wrapper takes ownership of that local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Permissions.PermissionAlertHelper> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer metadata for the helper class; the alert methods are dispatched through its
		/// instance-method cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/permissions/PermissionAlertHelper", typeof (PermissionAlertHelper));

		/// <summary>
		/// Class handle from _members; the INSTANCE field lookup resolves against it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Class-level peer metadata for the runtime.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the declared helper class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached when Java hands back a helper object, for example through Instance.
		/// </summary>
		internal PermissionAlertHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.permissions']/class[@name='PermissionAlertHelper']/method[@name='neverShowAgainAlert' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
		[Register ("neverShowAgainAlert", "(Landroid/app/Activity;ILkotlin/jvm/functions/Function0;)V", "")]
		public unsafe void NeverShowAgainAlert (global::Android.App.Activity activity, int textId, global::Kotlin.Jvm.Functions.IFunction0 action)
		{
			// The try/finally keeps activity and action reachable until the Java call has
			// returned.
			try {
				// Three slots in Java parameter order: Activity, int and Function0.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null activity is passed to Java as null.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// textId is passed unchanged as a Java int.
				__args [1] = new JniArgumentValue (textId);
				__args [2] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				// The nonvirtual call runs neverShowAgainAlert as declared on the helper class.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("neverShowAgainAlert.(Landroid/app/Activity;ILkotlin/jvm/functions/Function0;)V", this, __args);
			} finally {
				// Stops the managed wrappers from being collected, and their handles released,
				// while Java may still be using them during the call.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.permissions']/class[@name='PermissionAlertHelper']/method[@name='onDeniedAlert' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
		[Register ("onDeniedAlert", "(Landroid/app/Activity;ILkotlin/jvm/functions/Function0;)V", "")]
		public unsafe void OnDeniedAlert (global::Android.App.Activity activity, int textId, global::Kotlin.Jvm.Functions.IFunction0 action)
		{
			// Same argument layout and lifetime handling as NeverShowAgainAlert, aimed at
			// onDeniedAlert.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A missing activity is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (textId);
				__args [2] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				// Looked up by the exact name and signature of onDeniedAlert.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onDeniedAlert.(Landroid/app/Activity;ILkotlin/jvm/functions/Function0;)V", this, __args);
			} finally {
				// Keeps both wrappers alive until the call has finished.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.permissions']/class[@name='PermissionAlertHelper']/method[@name='rationaleAlert' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='com.bear.common.internal.utils.extensions.permissions.abs.IPermissionRequest']]"
		[Register ("rationaleAlert", "(Landroid/app/Activity;ILcom/bear/common/internal/utils/extensions/permissions/abs/IPermissionRequest;)V", "")]
		public unsafe void RationaleAlert (global::Android.App.Activity activity, int textId, global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.Abs.IPermissionRequest request)
		{
			// Differs from the other two alerts only in the third argument, a permission request
			// object instead of a Function0 callback.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (textId);
				// A null request is sent to Java as null.
				__args [2] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Runs rationaleAlert exactly as declared on the helper class, with no virtual
				// dispatch.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("rationaleAlert.(Landroid/app/Activity;ILcom/bear/common/internal/utils/extensions/permissions/abs/IPermissionRequest;)V", this, __args);
			} finally {
				// Keeps activity and request reachable for the duration of the Java call.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (request);
			}
		}
	}
}

namespace Com.Bear.Common.Internal.Utils.Network {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.utils.network']/class[@name='DownloadUtils']"
	[global::Android.Runtime.Register ("com/bear/common/internal/utils/network/DownloadUtils", DoNotGenerateAcw=true)]
	public sealed partial class DownloadUtils : global::Java.Lang.Object {
		
		/// <summary>
		/// Field ID cache for the DownloadUtils singleton.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.internal.utils.network']/class[@name='DownloadUtils']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Bear.Common.Internal.Utils.Network.DownloadUtils Instance {
			// Resolves INSTANCE on first use and wraps the current singleton; no other members of
			// this class are bound here.
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/bear/common/internal/utils/network/DownloadUtils;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Network.DownloadUtils> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer metadata for the DownloadUtils Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/network/DownloadUtils", typeof (DownloadUtils));

		/// <summary>
		/// DownloadUtils' class handle supplied by _members; the INSTANCE field ID is looked up
		/// against it.
		/// </summary>
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle received from Java, such as the one returned by Instance.
		/// </summary>
		internal DownloadUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
