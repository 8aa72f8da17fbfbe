/*
 * Lets managed code and Java code call each other through the Java interface IMarkerParser over
 * JNI. Going from managed code to Java, each public member looks up a JNI method ID once per
 * instance, packs its arguments as JNI values and calls the Java method on Handle, the wrapped
 * object. Going from Java to managed code, each static n_ method finds the managed IMarkerParser
 * for the incoming handle, converts the arguments and calls the same member on it; a matching
 * static Get...Handler method builds and caches the delegate for that method. The constructor
 * checks the handle and keeps a global reference to the object's class, which every method ID
 * lookup needs and which Dispose releases.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Utils.Parsers.Vuforia {
	/// <summary>
	/// Binds this class to the Java interface name. DoNotGenerateAcw means no Java callable wrapper
	/// is produced for this type, so it can only wrap Java objects that already exist and never
	/// acts as a Java class itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/utils/parsers/vuforia/IMarkerParser", DoNotGenerateAcw=true)]
	internal class IMarkerParserInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, taken in the
		/// constructor. Every GetMethodID call below resolves against it. It stays valid until
		/// Dispose deletes it and sets it back to IntPtr.Zero, so calling a member after Dispose
		/// looks up methods against a zero class reference.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static cache for the Java-to-managed delegate. One delegate serves all instances,
		/// because the n_ method it wraps finds its target object from the handle passed in each
		/// call.
		/// </summary>
		static Delegate cb_getArStateHandler;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same one every time after that.
		/// JNINativeWrapper.CreateDelegate wraps n_GetArStateHandler so that a managed exception
		/// thrown inside it is handed back across JNI, not left to unwind through native frames.
		/// </summary>
		static Delegate GetGetArStateHandlerHandler ()
		{
			// The null check is the only guard. Two threads that request the handler together can
			// each build a delegate, and the last write wins; both delegates wrap the same method,
			// so either one works.
			if (cb_getArStateHandler == null)
				cb_getArStateHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArStateHandler);
			return cb_getArStateHandler;
		}

		/// <summary>
		/// Entry point Java calls for getArStateHandler. It takes the JNI environment and the Java
		/// object's handle and returns a JNI handle to the result.
		/// </summary>
		static IntPtr n_GetArStateHandler (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller, so looking up
			// the managed peer neither frees nor keeps that reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference. The JNI frame of this
			// native call owns that reference, and Java can use it once the call returns.
			return JNIEnv.ToLocalJniHandle (__this.ArStateHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getArStateHandler method ID. IntPtr.Zero means it has not been
		/// resolved yet, so the lookup runs on the first read of ArStateHandler and never again for
		/// this instance.
		/// </summary>
		IntPtr id_getArStateHandler;
		/// <summary>
		/// Reads the Java object's getArStateHandler() and returns the managed wrapper for the
		/// result.
		/// </summary>
		public unsafe global::Com.Bear.Common.Internal.Scanning.IArStateHandler ArStateHandler {
			get {
				// The lookup uses class_ref, the concrete class of the wrapped object, so the ID
				// points at that object's own implementation of the interface method.
				if (id_getArStateHandler == IntPtr.Zero)
					id_getArStateHandler = JNIEnv.GetMethodID (class_ref, "getArStateHandler", "()Lcom/bear/common/internal/scanning/IArStateHandler;");
			// CallObjectMethod returns a local reference. TransferLocalRef hands ownership of it
			// to GetObject, which either attaches it to the returned wrapper or releases it, so
			// this getter leaks no local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Scanning.IArStateHandler>(JNIEnv.CallObjectMethod(Handle, id_getArStateHandler), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared delegate cache for the Java-to-managed getGeoPermissionDispatcher call, filled on
		/// first request by the method below.
		/// </summary>
		static Delegate cb_getGeoPermissionDispatcher;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-once pattern as the ArStateHandler handler, here wrapping
		/// n_GetGeoPermissionDispatcher as a function that returns a JNI handle.
		/// </summary>
		static Delegate GetGetGeoPermissionDispatcherHandler ()
		{
			if (cb_getGeoPermissionDispatcher == null)
				cb_getGeoPermissionDispatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeoPermissionDispatcher);
			return cb_getGeoPermissionDispatcher;
		}

		/// <summary>
		/// Called from Java. It resolves the managed IMarkerParser and returns its
		/// GeoPermissionDispatcher to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetGeoPermissionDispatcher (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GeoPermissionDispatcher);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getGeoPermissionDispatcher, resolved on the first read of the property
		/// below and kept for the life of this instance.
		/// </summary>
		IntPtr id_getGeoPermissionDispatcher;
		/// <summary>
		/// The property type is the concrete DefaultPermissionDispatcherImpl, because the JNI
		/// signature below declares that class, not an interface, as the return type.
		/// </summary>
		public unsafe global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.DefaultPermissionDispatcherImpl GeoPermissionDispatcher {
			get {
				if (id_getGeoPermissionDispatcher == IntPtr.Zero)
					id_getGeoPermissionDispatcher = JNIEnv.GetMethodID (class_ref, "getGeoPermissionDispatcher", "()Lcom/bear/common/internal/utils/extensions/permissions/DefaultPermissionDispatcherImpl;");
			// The returned local reference passes to GetObject with TransferLocalRef, so the
			// wrapper owns it and this getter deletes nothing itself.
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Extensions.Permissions.DefaultPermissionDispatcherImpl>(JNIEnv.CallObjectMethod(Handle, id_getGeoPermissionDispatcher), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared delegate cache for the Java-to-managed getScanResultHandler call.
		/// </summary>
		static Delegate cb_getScanResultHandler;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_GetScanResultHandler once and then hands out the cached
		/// instance.
		/// </summary>
		static Delegate GetGetScanResultHandlerHandler ()
		{
			if (cb_getScanResultHandler == null)
				cb_getScanResultHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScanResultHandler);
			return cb_getScanResultHandler;
		}

		/// <summary>
		/// Called from Java. It returns the managed object's ScanResultHandler as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetScanResultHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScanResultHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getScanResultHandler, resolved on first use and stored per instance.
		/// </summary>
		IntPtr id_getScanResultHandler;
		/// <summary>
		/// Typed as plain Java.Lang.Object, even though the Java signature returns
		/// IScanResultHandler. Callers that need the handler's own members must convert the result
		/// to a more specific type themselves.
		/// </summary>
		public unsafe global::Java.Lang.Object ScanResultHandler {
			get {
				if (id_getScanResultHandler == IntPtr.Zero)
					id_getScanResultHandler = JNIEnv.GetMethodID (class_ref, "getScanResultHandler", "()Lcom/bear/common/internal/scanning/IScanResultHandler;");
			// Wraps the result as a plain Java.Lang.Object, taking ownership of the local
			// reference through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_getScanResultHandler), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field name spells out the JNI parameter types, so each overload or signature gets
		/// its own cache. The two Parse overloads further down depend on this to keep their
		/// delegates apart.
		/// </summary>
		static Delegate cb_buildMarkerWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached Java-to-managed delegate for buildMarkerWithAssets, creating it on
		/// first request. Its type has five IntPtr parameters: environment, this, and the three
		/// object arguments.
		/// </summary>
		static Delegate GetBuildMarkerWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler ()
		{
			if (cb_buildMarkerWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == null)
				cb_buildMarkerWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildMarkerWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_);
			return cb_buildMarkerWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		}

		/// <summary>
		/// Called from Java with three object handles. It turns each into a managed wrapper and
		/// forwards the call. It has no return value, so nothing has to be handed back across JNI.
		/// </summary>
		static void n_BuildMarkerWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker, IntPtr native_markerSource, IntPtr native_trackingMode)
		{
			// The target object is resolved first. Each argument is then wrapped separately,
			// always with DoNotTransfer, because the Java caller still owns those references.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java reference here gives a null managed argument, so the implementation sees
			// the same nulls Java passed.
			var marker = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			var markerSource = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (native_markerSource, JniHandleOwnership.DoNotTransfer);
			var trackingMode = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TrackingMode> (native_trackingMode, JniHandleOwnership.DoNotTransfer);
			// Any exception thrown by the implementation goes through the wrapper made by
			// JNINativeWrapper.CreateDelegate, not straight into Java.
			__this.BuildMarkerWithAssets (marker, markerSource, trackingMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for buildMarkerWithAssets with its three-object signature,
		/// resolved on first call.
		/// </summary>
		IntPtr id_buildMarkerWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		/// <summary>
		/// Calls the Java buildMarkerWithAssets on the wrapped object with the marker, its source
		/// and the tracking mode.
		/// </summary>
		public unsafe void BuildMarkerWithAssets (global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode)
		{
			if (id_buildMarkerWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == IntPtr.Zero)
				id_buildMarkerWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNIEnv.GetMethodID (class_ref, "buildMarkerWithAssets", "(Lcom/bear/common/internal/data/entities/dto/Marker;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V");
			// The JNI argument array lives on the stack, so it costs no heap allocation and is
			// valid only for the duration of this method. The call below uses it and does not keep
			// it.
			JValue* __args = stackalloc JValue [3];
			// A null managed argument becomes IntPtr.Zero, which Java receives as null. The cast
			// to Java.Lang.Object reaches the Handle of the peer without copying the object.
			__args [0] = new JValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			__args [1] = new JValue (markerSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerSource).Handle);
			__args [2] = new JValue (trackingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackingMode).Handle);
			// The arguments stay in the same order as the JNI signature: marker, markerSource,
			// trackingMode. Swapping two slots would hand Java objects of the wrong class.
			JNIEnv.CallVoidMethod (Handle, id_buildMarkerWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_, __args);
		}

		/// <summary>
		/// Shared delegate cache for the Java-to-managed onMarkerRendered call, which takes no
		/// arguments beyond the environment and this.
		/// </summary>
		static Delegate cb_onMarkerRendered;
#pragma warning disable 0169
		/// <summary>
		/// Builds the two-parameter delegate once and then returns the cached one.
		/// </summary>
		static Delegate GetOnMarkerRenderedHandler ()
		{
			if (cb_onMarkerRendered == null)
				cb_onMarkerRendered = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMarkerRendered);
			return cb_onMarkerRendered;
		}

		/// <summary>
		/// Called from Java. It finds the managed peer and calls OnMarkerRendered. Nothing is
		/// converted and nothing is returned.
		/// </summary>
		static void n_OnMarkerRendered (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMarkerRendered ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the no-argument onMarkerRendered, cached per instance.
		/// </summary>
		IntPtr id_onMarkerRendered;
		/// <summary>
		/// Calls the Java onMarkerRendered on the wrapped object.
		/// </summary>
		public unsafe void OnMarkerRendered ()
		{
			if (id_onMarkerRendered == IntPtr.Zero)
				id_onMarkerRendered = JNIEnv.GetMethodID (class_ref, "onMarkerRendered", "()V");
			// There are no arguments, so this uses the CallVoidMethod overload without an argument
			// array and needs no stack allocation.
			JNIEnv.CallVoidMethod (Handle, id_onMarkerRendered);
		}

		/// <summary>
		/// Shared delegate cache for the Java-to-managed openInstantFullscreenAsset call.
		/// </summary>
		static Delegate cb_openInstantFullscreenAsset_Lcom_bear_common_internal_data_entities_dto_Marker_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate around n_OpenInstantFullscreenAsset, whose parameters are
		/// environment, this and one marker handle.
		/// </summary>
		static Delegate GetOpenInstantFullscreenAsset_Lcom_bear_common_internal_data_entities_dto_Marker_Handler ()
		{
			if (cb_openInstantFullscreenAsset_Lcom_bear_common_internal_data_entities_dto_Marker_ == null)
				cb_openInstantFullscreenAsset_Lcom_bear_common_internal_data_entities_dto_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenInstantFullscreenAsset_Lcom_bear_common_internal_data_entities_dto_Marker_);
			return cb_openInstantFullscreenAsset_Lcom_bear_common_internal_data_entities_dto_Marker_;
		}

		/// <summary>
		/// Called from Java with one marker handle. It wraps the handle without taking ownership
		/// and forwards it to the managed implementation.
		/// </summary>
		static void n_OpenInstantFullscreenAsset_Lcom_bear_common_internal_data_entities_dto_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var marker = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			__this.OpenInstantFullscreenAsset (marker);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for openInstantFullscreenAsset(Marker), filled on first call.
		/// </summary>
		IntPtr id_openInstantFullscreenAsset_Lcom_bear_common_internal_data_entities_dto_Marker_;
		/// <summary>
		/// Passes a single marker to the Java openInstantFullscreenAsset. A null marker reaches
		/// Java as null.
		/// </summary>
		public unsafe void OpenInstantFullscreenAsset (global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker)
		{
			if (id_openInstantFullscreenAsset_Lcom_bear_common_internal_data_entities_dto_Marker_ == IntPtr.Zero)
				id_openInstantFullscreenAsset_Lcom_bear_common_internal_data_entities_dto_Marker_ = JNIEnv.GetMethodID (class_ref, "openInstantFullscreenAsset", "(Lcom/bear/common/internal/data/entities/dto/Marker;)V");
			// A one-slot JValue array on the stack holds the marker handle for this call only.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			JNIEnv.CallVoidMethod (Handle, id_openInstantFullscreenAsset_Lcom_bear_common_internal_data_entities_dto_Marker_, __args);
		}

		/// <summary>
		/// Shared delegate cache for the Java-to-managed openWebView call.
		/// </summary>
		static Delegate cb_openWebView_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and then reuses the delegate for n_OpenWebView, whose third parameter is a
		/// java.lang.String handle.
		/// </summary>
		static Delegate GetOpenWebView_Ljava_lang_String_Handler ()
		{
			if (cb_openWebView_Ljava_lang_String_ == null)
				cb_openWebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenWebView_Ljava_lang_String_);
			return cb_openWebView_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with a string handle. It converts the string to a .NET string before
		/// calling the managed OpenWebView.
		/// </summary>
		static void n_OpenWebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a managed string. With DoNotTransfer the
			// caller's string reference is left alone.
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OpenWebView (url);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for openWebView(String), cached per instance after the first call.
		/// </summary>
		IntPtr id_openWebView_Ljava_lang_String_;
		/// <summary>
		/// Sends a .NET string to the Java openWebView. Unlike the object-argument members, it has
		/// to create a Java string first and free it afterwards.
		/// </summary>
		public unsafe void OpenWebView (string url)
		{
			if (id_openWebView_Ljava_lang_String_ == IntPtr.Zero)
				id_openWebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openWebView", "(Ljava/lang/String;)V");
			// NewString makes a new local Java string from url. This method owns that local
			// reference and must free it, unlike the borrowed handles of peer objects.
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_url);
			JNIEnv.CallVoidMethod (Handle, id_openWebView_Ljava_lang_String_, __args);
			// The local string reference is deleted only after the Java call has returned, because
			// Java reads it during the call. Leaving this out would add one local reference to the
			// thread's frame for every call.
			JNIEnv.DeleteLocalRef (native_url);
		}

		static Delegate cb_parse_ILcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate with an Int32 in the third position, so the Java int arrives as a
		/// plain value and needs no handle conversion.
		/// </summary>
		static Delegate GetParse_ILcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler ()
		{
			if (cb_parse_ILcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == null)
				cb_parse_ILcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32, IntPtr, IntPtr>) n_Parse_ILcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_);
			return cb_parse_ILcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		}

		/// <summary>
		/// Called from Java for parse(int, MarkerSource, TrackingMode). The id arrives by value,
		/// and only the two object handles are wrapped.
		/// </summary>
		static void n_Parse_ILcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_markerSource, IntPtr native_trackingMode)
		{
			// The managed peer is found first. markerSource and trackingMode are then wrapped
			// without taking ownership and passed along with the raw id.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var markerSource = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (native_markerSource, JniHandleOwnership.DoNotTransfer);
			var trackingMode = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TrackingMode> (native_trackingMode, JniHandleOwnership.DoNotTransfer);
			__this.Parse (id, markerSource, trackingMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the int overload of parse. It is kept in its own field because JNI
		/// identifies a method by name plus signature, not by name alone.
		/// </summary>
		IntPtr id_parse_ILcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		public unsafe void Parse (int id, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode)
		{
			if (id_parse_ILcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == IntPtr.Zero)
				id_parse_ILcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNIEnv.GetMethodID (class_ref, "parse", "(ILcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V");
			JValue* __args = stackalloc JValue [3];
			// A primitive int goes straight into a JValue and needs no local reference or cleanup,
			// unlike the string overload below.
			__args [0] = new JValue (id);
			__args [1] = new JValue (markerSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerSource).Handle);
			__args [2] = new JValue (trackingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackingMode).Handle);
			JNIEnv.CallVoidMethod (Handle, id_parse_ILcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_, __args);
		}

		/// <summary>
		/// Delegate cache for the parse overload taking a java.lang.String first. Its name differs
		/// from the int overload only in the encoded first parameter type.
		/// </summary>
		static Delegate cb_parse_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the String overload. All five parameters are IntPtr here,
		/// because the string also arrives as a handle.
		/// </summary>
		static Delegate GetParse_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler ()
		{
			if (cb_parse_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == null)
				cb_parse_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Parse_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_);
			return cb_parse_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		}

		/// <summary>
		/// Called from Java for parse(String, MarkerSource, TrackingMode). vId is converted to a
		/// .NET string before the managed Parse overload with a string first parameter runs.
		/// </summary>
		static void n_Parse_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vId, IntPtr native_markerSource, IntPtr native_trackingMode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into managed memory without taking ownership of the caller's
			// reference.
			var vId = JNIEnv.GetString (native_vId, JniHandleOwnership.DoNotTransfer);
			var markerSource = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (native_markerSource, JniHandleOwnership.DoNotTransfer);
			var trackingMode = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TrackingMode> (native_trackingMode, JniHandleOwnership.DoNotTransfer);
			__this.Parse (vId, markerSource, trackingMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the String overload of parse, kept separate from the int overload's ID.
		/// </summary>
		IntPtr id_parse_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		/// <summary>
		/// Calls Java parse with a string id. The method ID lookup, NewString, and DeleteLocalRef
		/// after the call follow the same order as OpenWebView.
		/// </summary>
		public unsafe void Parse (string vId, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode)
		{
			if (id_parse_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNIEnv.GetMethodID (class_ref, "parse", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V");
			// Creates a local Java string from vId. It is the only argument this method must free
			// itself; the other two are borrowed handles of existing peers.
			IntPtr native_vId = JNIEnv.NewString (vId);
			JValue* __args = stackalloc JValue [3];
			// vId goes into the first slot, matching the (Ljava/lang/String; start of the
			// signature. Putting an int here would not match this method ID.
			__args [0] = new JValue (native_vId);
			__args [1] = new JValue (markerSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerSource).Handle);
			__args [2] = new JValue (trackingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackingMode).Handle);
			JNIEnv.CallVoidMethod (Handle, id_parse_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_, __args);
			// The string's local reference is released after the call so that repeated calls do
			// not fill the thread's local reference table.
			JNIEnv.DeleteLocalRef (native_vId);
		}

		/// <summary>
		/// Shared delegate cache for the Java-to-managed parseGFMarker call, with parameters
		/// marker, source and tracking mode.
		/// </summary>
		static Delegate cb_parseGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for n_ParseGFMarker, building it on first use.
		/// </summary>
		static Delegate GetParseGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler ()
		{
			if (cb_parseGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == null)
				cb_parseGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_);
			return cb_parseGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		}

		/// <summary>
		/// Called from Java. It wraps the three object handles as managed peers and forwards them
		/// to ParseGFMarker on the resolved implementation.
		/// </summary>
		static void n_ParseGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker, IntPtr native_markerSource, IntPtr native_trackingMode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var marker = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			var markerSource = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (native_markerSource, JniHandleOwnership.DoNotTransfer);
			var trackingMode = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TrackingMode> (native_trackingMode, JniHandleOwnership.DoNotTransfer);
			__this.ParseGFMarker (marker, markerSource, trackingMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for parseGFMarker with the three-object signature, cached per instance.
		/// </summary>
		IntPtr id_parseGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		/// <summary>
		/// Calls the Java parseGFMarker. It packs the arguments exactly like BuildMarkerWithAssets
		/// and differs only in the method name it looks up.
		/// </summary>
		public unsafe void ParseGFMarker (global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode)
		{
			if (id_parseGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == IntPtr.Zero)
				id_parseGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNIEnv.GetMethodID (class_ref, "parseGFMarker", "(Lcom/bear/common/internal/data/entities/dto/Marker;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V");
			// Three stack slots, one for each object argument. None of them needs freeing, because
			// they are handles already owned by their managed peers.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			__args [1] = new JValue (markerSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerSource).Handle);
			__args [2] = new JValue (trackingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackingMode).Handle);
			JNIEnv.CallVoidMethod (Handle, id_parseGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_, __args);
		}

		/// <summary>
		/// Shared delegate cache for the Java-to-managed parseMarker call.
		/// </summary>
		static Delegate cb_parseMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate around n_ParseMarker and reuses it afterwards.
		/// </summary>
		static Delegate GetParseMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler ()
		{
			if (cb_parseMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == null)
				cb_parseMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_);
			return cb_parseMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		}

		/// <summary>
		/// Called from Java for parseMarker. It has the same three-handle conversion as the
		/// parseGFMarker entry point, forwarding to ParseMarker.
		/// </summary>
		static void n_ParseMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker, IntPtr native_markerSource, IntPtr native_trackingMode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var marker = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			var markerSource = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (native_markerSource, JniHandleOwnership.DoNotTransfer);
			var trackingMode = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TrackingMode> (native_trackingMode, JniHandleOwnership.DoNotTransfer);
			__this.ParseMarker (marker, markerSource, trackingMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for parseMarker, resolved the first time ParseMarker runs on this instance.
		/// </summary>
		IntPtr id_parseMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		/// <summary>
		/// Calls the Java parseMarker with marker, source and tracking mode. Each null argument is
		/// passed to Java as null.
		/// </summary>
		public unsafe void ParseMarker (global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode)
		{
			if (id_parseMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == IntPtr.Zero)
				id_parseMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNIEnv.GetMethodID (class_ref, "parseMarker", "(Lcom/bear/common/internal/data/entities/dto/Marker;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V");
			// The arguments are held on the stack only for the single CallVoidMethod below.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			__args [1] = new JValue (markerSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerSource).Handle);
			__args [2] = new JValue (trackingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackingMode).Handle);
			JNIEnv.CallVoidMethod (Handle, id_parseMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_, __args);
		}

		/// <summary>
		/// Shared delegate cache for the Java-to-managed parseNetworkError call, which receives one
		/// Throwable.
		/// </summary>
		static Delegate cb_parseNetworkError_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_ParseNetworkError once and then returns the cached copy.
		/// </summary>
		static Delegate GetParseNetworkError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_parseNetworkError_Ljava_lang_Throwable_ == null)
				cb_parseNetworkError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ParseNetworkError_Ljava_lang_Throwable_);
			return cb_parseNetworkError_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Called from Java with a Throwable handle. It is wrapped as Java.Lang.Throwable and
		/// passed on; it is not thrown as a managed exception.
		/// </summary>
		static void n_ParseNetworkError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_it)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapping with DoNotTransfer leaves the caller's reference to the throwable
			// untouched.
			var it = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_it, JniHandleOwnership.DoNotTransfer);
			__this.ParseNetworkError (it);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for parseNetworkError(Throwable), cached per instance.
		/// </summary>
		IntPtr id_parseNetworkError_Ljava_lang_Throwable_;
		/// <summary>
		/// Passes a Java throwable to the Java parseNetworkError as an ordinary object argument.
		/// Nothing is thrown on the managed side.
		/// </summary>
		public unsafe void ParseNetworkError (global::Java.Lang.Throwable it)
		{
			if (id_parseNetworkError_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_parseNetworkError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "parseNetworkError", "(Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [1];
			// A null throwable becomes IntPtr.Zero, so Java receives null.
			__args [0] = new JValue (it == null ? IntPtr.Zero : ((global::Java.Lang.Object) it).Handle);
			JNIEnv.CallVoidMethod (Handle, id_parseNetworkError_Ljava_lang_Throwable_, __args);
		}

		/// <summary>
		/// Shared delegate cache for the Java-to-managed parseNonGFMarker call.
		/// </summary>
		static Delegate cb_parseNonGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_ParseNonGFMarker on first request and keeps it for later
		/// calls.
		/// </summary>
		static Delegate GetParseNonGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler ()
		{
			if (cb_parseNonGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == null)
				cb_parseNonGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseNonGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_);
			return cb_parseNonGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		}

		/// <summary>
		/// Called from Java. It converts the three object handles and forwards them to
		/// ParseNonGFMarker on the managed implementation.
		/// </summary>
		static void n_ParseNonGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker, IntPtr native_markerSource, IntPtr native_trackingMode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var marker = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			var markerSource = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (native_markerSource, JniHandleOwnership.DoNotTransfer);
			var trackingMode = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TrackingMode> (native_trackingMode, JniHandleOwnership.DoNotTransfer);
			__this.ParseNonGFMarker (marker, markerSource, trackingMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for parseNonGFMarker, cached per instance after the first lookup.
		/// </summary>
		IntPtr id_parseNonGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		/// <summary>
		/// Calls the Java parseNonGFMarker. It uses the same three-object packing as ParseMarker
		/// and ParseGFMarker; only the method name differs.
		/// </summary>
		public unsafe void ParseNonGFMarker (global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode)
		{
			if (id_parseNonGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == IntPtr.Zero)
				id_parseNonGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNIEnv.GetMethodID (class_ref, "parseNonGFMarker", "(Lcom/bear/common/internal/data/entities/dto/Marker;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V");
			// Stack-held argument slots for marker, markerSource and trackingMode, in signature
			// order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			__args [1] = new JValue (markerSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerSource).Handle);
			__args [2] = new JValue (trackingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackingMode).Handle);
			JNIEnv.CallVoidMethod (Handle, id_parseNonGFMarker_Lcom_bear_common_internal_data_entities_dto_Marker_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_, __args);
		}

		/// <summary>
		/// Shared delegate cache for the Java-to-managed prepareMarkerBuilder call, the one member
		/// here that takes a list and returns an object.
		/// </summary>
		static Delegate cb_prepareMarkerBuilder_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate as a Func that returns IntPtr, because Java expects a MarkerBuilder
		/// handle back.
		/// </summary>
		static Delegate GetPrepareMarkerBuilder_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_Handler ()
		{
			if (cb_prepareMarkerBuilder_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_ == null)
				cb_prepareMarkerBuilder_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrepareMarkerBuilder_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_);
			return cb_prepareMarkerBuilder_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_;
		}

		/// <summary>
		/// Called from Java with a marker and a java.util.List of assets. It returns the managed
		/// result as a JNI handle.
		/// </summary>
		static IntPtr n_PrepareMarkerBuilder_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker, IntPtr native_assets)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var marker = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list so that it can be used as an IList of Asset.
			// Without taking ownership, the wrapper still reads from the Java list the caller
			// passed in.
			var assets = global::Android.Runtime.JavaList<global::Com.Bear.Common.Internal.Data.Entities.Dto.Asset>.FromJniHandle (native_assets, JniHandleOwnership.DoNotTransfer);
			// The returned MarkerBuilder becomes a new local reference, which Java then owns
			// through this native call's frame.
			return JNIEnv.ToLocalJniHandle (__this.PrepareMarkerBuilder (marker, assets));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for prepareMarkerBuilder(Marker, List), resolved on first call and stored per
		/// instance.
		/// </summary>
		IntPtr id_prepareMarkerBuilder_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_;
		/// <summary>
		/// Calls the Java prepareMarkerBuilder with a marker and a managed list of assets, and
		/// returns the MarkerBuilder wrapper for Java's result.
		/// </summary>
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder PrepareMarkerBuilder (global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, global::System.Collections.Generic.IList<global::Com.Bear.Common.Internal.Data.Entities.Dto.Asset> assets)
		{
			if (id_prepareMarkerBuilder_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_ == IntPtr.Zero)
				id_prepareMarkerBuilder_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "prepareMarkerBuilder", "(Lcom/bear/common/internal/data/entities/dto/Marker;Ljava/util/List;)Lcom/bear/common/internal/vuforia/MarkerBuilder;");
			// Converts the managed list to a Java list and returns a local reference that this
			// method owns. This is the only argument here that needs cleanup.
			IntPtr native_assets = global::Android.Runtime.JavaList<global::Com.Bear.Common.Internal.Data.Entities.Dto.Asset>.ToLocalJniHandle (assets);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			__args [1] = new JValue (native_assets);
			// The result is wrapped with TransferLocalRef right away, so the returned builder owns
			// its reference before the assets list is released.
			global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (JNIEnv.CallObjectMethod  (Handle, id_prepareMarkerBuilder_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			// The local reference to the assets list is freed only after Java has returned from
			// the call. Freeing it earlier would leave Java reading a list that was released
			// during the call.
			JNIEnv.DeleteLocalRef (native_assets);
			// The wrapper already took ownership of its reference, so it stays valid after the
			// assets list's reference has been deleted.
			return __ret;
		}

		/// <summary>
		/// Shared delegate cache for the Java-to-managed rebuildWithAssets call, which takes a
		/// marker and a list and returns nothing.
		/// </summary>
		static Delegate cb_rebuildWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the four-parameter delegate around n_RebuildWithAssets once and then returns it
		/// every time.
		/// </summary>
		static Delegate GetRebuildWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_Handler ()
		{
			if (cb_rebuildWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_ == null)
				cb_rebuildWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RebuildWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_);
			return cb_rebuildWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_;
		}

		/// <summary>
		/// Called from Java with a marker and an asset list. Both are wrapped without taking
		/// ownership and forwarded to RebuildWithAssets.
		/// </summary>
		static void n_RebuildWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker, IntPtr native_assets)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var marker = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			// The asset list is wrapped on the Java list itself, so reads through the IList reach
			// the Java list.
			var assets = global::Android.Runtime.JavaList<global::Com.Bear.Common.Internal.Data.Entities.Dto.Asset>.FromJniHandle (native_assets, JniHandleOwnership.DoNotTransfer);
			__this.RebuildWithAssets (marker, assets);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for rebuildWithAssets(Marker, List), cached per instance.
		/// </summary>
		IntPtr id_rebuildWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_;
		/// <summary>
		/// Calls the Java rebuildWithAssets. It converts the list, makes the call and then frees
		/// the list's local reference, like PrepareMarkerBuilder without a return value.
		/// </summary>
		public unsafe void RebuildWithAssets (global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, global::System.Collections.Generic.IList<global::Com.Bear.Common.Internal.Data.Entities.Dto.Asset> assets)
		{
			if (id_rebuildWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_ == IntPtr.Zero)
				id_rebuildWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "rebuildWithAssets", "(Lcom/bear/common/internal/data/entities/dto/Marker;Ljava/util/List;)V");
			// A local Java list built from assets; this method owns it until the DeleteLocalRef
			// after the call.
			IntPtr native_assets = global::Android.Runtime.JavaList<global::Com.Bear.Common.Internal.Data.Entities.Dto.Asset>.ToLocalJniHandle (assets);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			__args [1] = new JValue (native_assets);
			JNIEnv.CallVoidMethod (Handle, id_rebuildWithAssets_Lcom_bear_common_internal_data_entities_dto_Marker_Ljava_util_List_, __args);
			// Releases the list's local reference once Java has finished with it.
			JNIEnv.DeleteLocalRef (native_assets);
		}

		/// <summary>
		/// Shared delegate cache for the Java-to-managed resetArState call, which takes no
		/// arguments.
		/// </summary>
		static Delegate cb_resetArState;
#pragma warning disable 0169
		/// <summary>
		/// Returns the resetArState delegate, creating it on first request.
		/// </summary>
		static Delegate GetResetArStateHandler ()
		{
			if (cb_resetArState == null)
				cb_resetArState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetArState);
			return cb_resetArState;
		}

		/// <summary>
		/// Called from Java. It finds the managed peer and calls ResetArState, with nothing to
		/// convert or return.
		/// </summary>
		static void n_ResetArState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetArState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the no-argument resetArState, filled on first call.
		/// </summary>
		IntPtr id_resetArState;
		/// <summary>
		/// Calls the Java resetArState on the wrapped object, with no argument array.
		/// </summary>
		public unsafe void ResetArState ()
		{
			if (id_resetArState == IntPtr.Zero)
				id_resetArState = JNIEnv.GetMethodID (class_ref, "resetArState", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resetArState);
		}

		/// <summary>
		/// Class reference of the IMarkerParser interface itself, taken from _members. Validate
		/// checks incoming handles against it, whereas class_ref holds the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the wrapped object's own class, the same class_ref the method IDs
		/// were resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Exposes the shared peer-member table, so the base class resolves JNI members through the
		/// interface's Java type name.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the managed IMarkerParser for a raw handle. The caller's transfer value decides
		/// whether the wrapper takes over the reference or only borrows it.
		/// </summary>
		public static global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Vuforia.IMarkerParser> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor gets the handle. It throws when the Java object does
		/// not implement the interface, so no invoker is built around an object of the wrong kind.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the object's actual Java class and the expected interface,
			// for example a handle to java.lang.String would report that class as the one that
			// could not be converted.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.utils.parsers.vuforia.IMarkerParser"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before base disposal, because base.Dispose deals only with
		/// the object handle, not with class_ref.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a second Dispose from deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes this Dispose safe to repeat and marks the class reference as
			// gone for any later check.
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, so the object handle is still valid while class_ref is
			// being released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as an argument to the base constructor, so a wrong handle throws before
		/// any peer state exists. The transfer value then decides whether this wrapper takes
		/// ownership of the handle.
		/// </summary>
		public IMarkerParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the concrete runtime class of the wrapped object as a local
			// reference, not the interface class.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// It is promoted to a global reference so that it outlives this constructor call and
			// can serve method ID lookups from any later call.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference has done its job once the global copy exists, and deleting it
			// keeps the constructor from leaking a local reference.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Peer-member table shared by all instances. It ties the Java interface name to this
		/// invoker type and supplies java_class_ref, ThresholdType and JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/parsers/vuforia/IMarkerParser", typeof (IMarkerParserInvoker));
	}
}
