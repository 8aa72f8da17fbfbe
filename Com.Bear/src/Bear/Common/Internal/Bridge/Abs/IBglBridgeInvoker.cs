/*
 * Wraps a Java object that implements IBglBridge so managed code can call its methods through JNI,
 * and also provides static entry points through which Java calls reach a managed implementation of
 * the same interface. The constructor first checks that the handle is an instance of the
 * interface. It then keeps a global reference to the object's own runtime class, and every
 * outgoing call uses that class to look up its JNI method ID and cache it per instance. Each
 * interface member comes as a group: a cached static delegate with its getter, a static n_
 * callback that converts incoming arguments, and a public member that packs JValue arguments for
 * the Java call. Disposing releases the class reference before the base object is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Bridge.Abs
{
	/// <java-name>
	/// com/bear/common/internal/bridge/abs/IBglBridge
	/// </java-name>
	[global::Android.Runtime.Register ("com/bear/common/internal/bridge/abs/IBglBridge", DoNotGenerateAcw=true)]
	internal class IBglBridgeInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge {
		/// <summary>
		/// Class handle of the interface itself, read from the shared static descriptor. Validate
		/// uses it for the instance check. This differs from class_ref, which holds the wrapped
		/// object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from debugger and editor listings. It returns the static descriptor, so the base
		/// class resolves peer members against the interface's Java name rather than the object's
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class held in class_ref to the Java.Lang.Object base. After Dispose
		/// this becomes IntPtr.Zero, because Dispose clears the field.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with the descriptor, which is typeof(IBglBridgeInvoker) as passed
		/// when _members is built at the end of the class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor creates it and
		/// Dispose deletes it. Every method-ID lookup below goes through it, so each ID is resolved
		/// on the implementing class rather than on the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, typed as the interface. The transfer argument
		/// decides whether the caller's reference is taken over or left with the caller.
		/// </summary>
		public static global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle of the wrong class is
		/// rejected before the base class takes the handle or any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// If the handle's object does not implement the interface, IsInstanceOf fails. The
			// exception message then names that object's actual class next to the expected
			// interface name.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.bridge.abs.IBglBridge"));
			// Returning the same handle lets this check sit inline in the constructor's base call.
			return handle;
		}

		/// <summary>
		/// Releases this wrapper's class reference first, then lets the base class release the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// This zero check, together with the reset two lines down, keeps a second Dispose call
			// from deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Called last, so the base class tears down only after the class reference has already
			// been released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor receives the handle only after Validate has accepted it. The
		/// transfer value decides whether the base takes ownership of the caller's reference.
		/// </summary>
		public IBglBridgeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// By this point the base constructor has set Handle. GetObjectClass returns a local
			// reference, which is valid only within the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so the class stays usable on later calls from any
			// thread or frame, until Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps the local reference table from filling up over many constructions.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the getArStateHandler callback. Holding it in a static field means
		/// the same instance is returned every time and stays reachable for as long as the type is
		/// loaded.
		/// </summary>
		static Delegate cb_getArStateHandler;
		/// <summary>
		/// Builds the delegate on the first call and returns the cached one on every later call. In
		/// the cast name, PP stands for the JNI environment and receiver, and L for an object
		/// return.
		/// </summary>
		static Delegate GetGetArStateHandlerHandler ()
		{
			if (cb_getArStateHandler == null)
				cb_getArStateHandler = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArStateHandler);
			return cb_getArStateHandler;
		}

		/// <summary>
		/// Entry point for Java calling getArStateHandler on a managed implementation. The receiver
		/// is resolved with DoNotTransfer because its reference belongs to the calling Java frame
		/// and must not be released here.
		/// </summary>
		static IntPtr n_GetArStateHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned object, which
			// the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.ArStateHandler);
		}

		/// <summary>
		/// Cached method ID for getArStateHandler, where zero means not looked up yet. It is an
		/// instance field because it is resolved against this object's class_ref, not a shared
		/// class.
		/// </summary>
		IntPtr id_getArStateHandler;
		public global::Com.Bear.Common.Internal.Scanning.IArStateHandler ArStateHandler {
			get {
				// Looked up on the first read only, and later reads reuse the ID. The descriptor
				// "()L...;" means no arguments and an object result.
				if (id_getArStateHandler == IntPtr.Zero)
					id_getArStateHandler = JNIEnv.GetMethodID (class_ref, "getArStateHandler", "()Lcom/bear/common/internal/scanning/IArStateHandler;");
				// TransferLocalRef lets the returned wrapper take over, and later release, the
				// local reference that CallObjectMethod produces.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Scanning.IArStateHandler> (JNIEnv.CallObjectMethod  (Handle, id_getArStateHandler), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate cache for the getContentDownloader callback, filled lazily by the getter
		/// below.
		/// </summary>
		static Delegate cb_getContentDownloader;
		static Delegate GetGetContentDownloaderHandler ()
		{
			// An unsynchronised null check: the first caller to see null builds the delegate, and
			// every later caller gets the stored one.
			if (cb_getContentDownloader == null)
				cb_getContentDownloader = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentDownloader);
			return cb_getContentDownloader;
		}

		/// <summary>
		/// Java-side call into a managed ContentDownloader getter. The result is returned as a new
		/// local reference, or zero when the implementation returns null.
		/// </summary>
		static IntPtr n_GetContentDownloader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContentDownloader);
		}

		/// <summary>
		/// Per-instance method ID cache for getContentDownloader. It stays zero until the first
		/// property read.
		/// </summary>
		IntPtr id_getContentDownloader;
		public global::Com.Bear.Common.Internal.Utils.Network.IContentDownloader ContentDownloader {
			get {
				if (id_getContentDownloader == IntPtr.Zero)
					id_getContentDownloader = JNIEnv.GetMethodID (class_ref, "getContentDownloader", "()Lcom/bear/common/internal/utils/network/IContentDownloader;");
				// Wraps the returned object as the content-downloader interface and takes
				// ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Network.IContentDownloader> (JNIEnv.CallObjectMethod  (Handle, id_getContentDownloader), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate cache for the getDataSender callback.
		/// </summary>
		static Delegate cb_getDataSender;
		static Delegate GetGetDataSenderHandler ()
		{
			if (cb_getDataSender == null)
				cb_getDataSender = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataSender);
			return cb_getDataSender;
		}

		/// <summary>
		/// Resolves the managed implementation without owning its reference and returns its
		/// DataSender to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDataSender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataSender);
		}

		/// <summary>
		/// Per-instance method ID cache for getDataSender.
		/// </summary>
		IntPtr id_getDataSender;
		public global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender DataSender {
			get {
				if (id_getDataSender == IntPtr.Zero)
					id_getDataSender = JNIEnv.GetMethodID (class_ref, "getDataSender", "()Lcom/bear/common/internal/sharing/abs/IDataSender;");
				// The returned local reference is handed to the new wrapper, so nothing is left to
				// delete here.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender> (JNIEnv.CallObjectMethod  (Handle, id_getDataSender), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate cache for the getMarkerParser callback.
		/// </summary>
		static Delegate cb_getMarkerParser;
		static Delegate GetGetMarkerParserHandler ()
		{
			if (cb_getMarkerParser == null)
				cb_getMarkerParser = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMarkerParser);
			return cb_getMarkerParser;
		}

		/// <summary>
		/// Returns the managed MarkerParser to Java. Because the managed value is a plain
		/// Java.Lang.Object, whatever handle it carries is passed on unchanged in type.
		/// </summary>
		static IntPtr n_GetMarkerParser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerParser);
		}

		IntPtr id_getMarkerParser;
		/// <summary>
		/// The JNI descriptor names a parser interface, but the result is wrapped only as
		/// Java.Lang.Object. Callers that need interface members must convert the object
		/// themselves.
		/// </summary>
		public global::Java.Lang.Object MarkerParser {
			get {
				if (id_getMarkerParser == IntPtr.Zero)
					id_getMarkerParser = JNIEnv.GetMethodID (class_ref, "getMarkerParser", "()Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;");
				// Wraps the result as a generic Java object and takes ownership of the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getMarkerParser), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate cache for the getQrCodeParser callback.
		/// </summary>
		static Delegate cb_getQrCodeParser;
		static Delegate GetGetQrCodeParserHandler ()
		{
			if (cb_getQrCodeParser == null)
				cb_getQrCodeParser = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQrCodeParser);
			return cb_getQrCodeParser;
		}

		/// <summary>
		/// Java-to-managed path for getQrCodeParser: the peer is looked up and the property result
		/// is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetQrCodeParser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.QrCodeParser);
		}

		/// <summary>
		/// Per-instance method ID cache for getQrCodeParser.
		/// </summary>
		IntPtr id_getQrCodeParser;
		public global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.IQRCodeParser QrCodeParser {
			get {
				if (id_getQrCodeParser == IntPtr.Zero)
					id_getQrCodeParser = JNIEnv.GetMethodID (class_ref, "getQrCodeParser", "()Lcom/bear/common/internal/utils/parsers/qrcode/IQRCodeParser;");
				// Wraps the returned object as the QR-code parser interface and takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.IQRCodeParser> (JNIEnv.CallObjectMethod  (Handle, id_getQrCodeParser), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate cache for the getScanResultHandler callback.
		/// </summary>
		static Delegate cb_getScanResultHandler;
		static Delegate GetGetScanResultHandlerHandler ()
		{
			if (cb_getScanResultHandler == null)
				cb_getScanResultHandler = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanResultHandler);
			return cb_getScanResultHandler;
		}

		/// <summary>
		/// Returns the managed ScanResultHandler to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetScanResultHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScanResultHandler);
		}

		IntPtr id_getScanResultHandler;
		/// <summary>
		/// Like MarkerParser, the descriptor names a specific interface, but the value is typed as
		/// a plain Java.Lang.Object here.
		/// </summary>
		public global::Java.Lang.Object ScanResultHandler {
			get {
				if (id_getScanResultHandler == IntPtr.Zero)
					id_getScanResultHandler = JNIEnv.GetMethodID (class_ref, "getScanResultHandler", "()Lcom/bear/common/internal/scanning/IScanResultHandler;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getScanResultHandler), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate cache for the getTracker callback.
		/// </summary>
		static Delegate cb_getTracker;
		static Delegate GetGetTrackerHandler ()
		{
			if (cb_getTracker == null)
				cb_getTracker = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTracker);
			return cb_getTracker;
		}

		/// <summary>
		/// Java-to-managed path for getTracker. The receiver reference stays with the Java caller.
		/// </summary>
		static IntPtr n_GetTracker (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Tracker);
		}

		/// <summary>
		/// Per-instance method ID cache for getTracker.
		/// </summary>
		IntPtr id_getTracker;
		public global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.IBearTracker Tracker {
			get {
				if (id_getTracker == IntPtr.Zero)
					id_getTracker = JNIEnv.GetMethodID (class_ref, "getTracker", "()Lcom/bear/common/internal/utils/tracking/customanalytics/IBearTracker;");
				// Wraps the returned tracker object and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.IBearTracker> (JNIEnv.CallObjectMethod  (Handle, id_getTracker), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_assetAction_I;
		static Delegate GetAssetAction_IHandler ()
		{
			if (cb_assetAction_I == null)
				cb_assetAction_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AssetAction_I);
			return cb_assetAction_I;
		}

		/// <summary>
		/// The int crosses JNI as a primitive, so no reference conversion or cleanup is needed
		/// before forwarding it.
		/// </summary>
		static void n_AssetAction_I (IntPtr jnienv, IntPtr native__this, int assetId)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AssetAction (assetId);
		}

		IntPtr id_assetAction_I;
		/// <summary>
		/// Marked unsafe because the argument array is stack-allocated. The array lives only until
		/// this method returns, which is enough because CallVoidMethod reads it during the call.
		/// </summary>
		public unsafe void AssetAction (int assetId)
		{
			// "(I)V" means one int argument and no result. The ID is looked up once per wrapper.
			if (id_assetAction_I == IntPtr.Zero)
				id_assetAction_I = JNIEnv.GetMethodID (class_ref, "assetAction", "(I)V");
			// One JValue slot per Java parameter, in descriptor order.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (assetId);
			JNIEnv.CallVoidMethod  (Handle, id_assetAction_I, __args);
		}
		
		/// <summary>
		/// Static delegate cache for the int overload of buildMarker. The two buildMarker overloads
		/// each have their own delegate and ID field because their signatures differ.
		/// </summary>
		static Delegate cb_buildMarker_I;
		static Delegate GetBuildMarker_IHandler ()
		{
			if (cb_buildMarker_I == null)
				cb_buildMarker_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_BuildMarker_I);
			return cb_buildMarker_I;
		}

		/// <summary>
		/// Forwards the primitive id straight to the managed implementation's int overload.
		/// </summary>
		static void n_BuildMarker_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BuildMarker (id);
		}

		IntPtr id_buildMarker_I;
		public unsafe void BuildMarker (int id)
		{
			// "(I)V" selects the int overload. Matching by name alone would not tell the two
			// buildMarker methods apart.
			if (id_buildMarker_I == IntPtr.Zero)
				id_buildMarker_I = JNIEnv.GetMethodID (class_ref, "buildMarker", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id);
			JNIEnv.CallVoidMethod  (Handle, id_buildMarker_I, __args);
		}
		
		/// <summary>
		/// Static delegate cache for the three-argument buildMarker. In _PPLLL_V, the three Ls are
		/// object references and V is a void result.
		/// </summary>
		static Delegate cb_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		static Delegate GetBuildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler ()
		{
			if (cb_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == null)
				cb_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_BuildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_);
			return cb_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		}

		/// <summary>
		/// Converts the string and both typed objects without taking ownership, because all three
		/// references belong to the Java caller's frame.
		/// </summary>
		static void n_BuildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vId, IntPtr native_markerSource, IntPtr native_trackingMode)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string, leaving the incoming reference to the
			// caller.
			string vId = JNIEnv.GetString (native_vId, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (native_markerSource, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TrackingMode> (native_trackingMode, JniHandleOwnership.DoNotTransfer);
			__this.BuildMarker (vId, markerSource, trackingMode);
		}

		IntPtr id_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
		public unsafe void BuildMarker (string vId, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode)
		{
			// The full descriptor binds the String, MarkerSource, TrackingMode overload
			// specifically. Its parameter order must match the JValue slots below.
			if (id_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == IntPtr.Zero)
				id_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNIEnv.GetMethodID (class_ref, "buildMarker", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V");
			// Creates a new local reference for the string, which is deleted after the call.
			IntPtr native_vId = JNIEnv.NewString (vId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_vId);
			// A null managed argument becomes IntPtr.Zero, which Java receives as null. Otherwise
			// the object's existing handle is passed, so no new reference is created and none
			// needs deleting.
			__args [1] = new JValue (markerSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerSource).Handle);
			__args [2] = new JValue (trackingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackingMode).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_, __args);
			// Only the string reference made above is released. The two object handles belong to
			// their wrappers.
			JNIEnv.DeleteLocalRef (native_vId);
		}
		
		/// <summary>
		/// Static delegate cache for cameraBecameActive. In _PP_V there are no arguments beyond the
		/// environment and receiver, and V is a void result.
		/// </summary>
		static Delegate cb_cameraBecameActive;
		static Delegate GetCameraBecameActiveHandler ()
		{
			if (cb_cameraBecameActive == null)
				cb_cameraBecameActive = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraBecameActive);
			return cb_cameraBecameActive;
		}

		/// <summary>
		/// A notification with no arguments: Java's call is forwarded directly to the managed
		/// implementation.
		/// </summary>
		static void n_CameraBecameActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraBecameActive ();
		}

		IntPtr id_cameraBecameActive;
		/// <summary>
		/// With no arguments, no JValue array or unsafe context is needed.
		/// </summary>
		public void CameraBecameActive ()
		{
			if (id_cameraBecameActive == IntPtr.Zero)
				id_cameraBecameActive = JNIEnv.GetMethodID (class_ref, "cameraBecameActive", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cameraBecameActive);
		}
		
		/// <summary>
		/// Static delegate cache for cloudRecognitionStopped, another no-argument void callback.
		/// </summary>
		static Delegate cb_cloudRecognitionStopped;
		static Delegate GetCloudRecognitionStoppedHandler ()
		{
			if (cb_cloudRecognitionStopped == null)
				cb_cloudRecognitionStopped = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloudRecognitionStopped);
			return cb_cloudRecognitionStopped;
		}

		static void n_CloudRecognitionStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloudRecognitionStopped ();
		}

		IntPtr id_cloudRecognitionStopped;
		/// <summary>
		/// Calls the Java cloudRecognitionStopped method using the per-instance cached ID.
		/// </summary>
		public void CloudRecognitionStopped ()
		{
			if (id_cloudRecognitionStopped == IntPtr.Zero)
				id_cloudRecognitionStopped = JNIEnv.GetMethodID (class_ref, "cloudRecognitionStopped", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cloudRecognitionStopped);
		}
		
		/// <summary>
		/// Static delegate cache for download. In _PPLL_L, two references go in and one object
		/// reference comes out.
		/// </summary>
		static Delegate cb_download_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetDownload_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_download_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_download_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Download_Ljava_lang_String_Ljava_lang_String_);
			return cb_download_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming strings are copied into managed strings. The managed result is then turned
		/// into a new Java string, and its local reference is returned to the caller.
		/// </summary>
		static IntPtr n_Download_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_destination)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string destination = JNIEnv.GetString (native_destination, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Download (url, destination));
		}

		IntPtr id_download_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Passes url and destination as Java strings and returns the Java result as a managed
		/// string.
		/// </summary>
		public unsafe string Download (string url, string destination)
		{
			if (id_download_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_download_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "download", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_destination = JNIEnv.NewString (destination);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (native_destination);
			// The result is converted before the argument references are released.
			// TransferLocalRef makes GetString delete the returned local reference after copying
			// its text.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_download_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Both argument strings are released once the call and the result conversion are
			// finished.
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_destination);
			return __rm;
		}
		
		/// <summary>
		/// Static delegate cache for errorOccurred, which takes three string references and returns
		/// void.
		/// </summary>
		static Delegate cb_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetErrorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ErrorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// All three strings are copied without taking ownership of the caller's references, then
		/// passed in the same order.
		/// </summary>
		static void n_ErrorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title, IntPtr native_message, IntPtr native_additionalInfo)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			string additionalInfo = JNIEnv.GetString (native_additionalInfo, JniHandleOwnership.DoNotTransfer);
			__this.ErrorOccurred (title, message, additionalInfo);
		}

		IntPtr id_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void ErrorOccurred (string title, string message, string additionalInfo)
		{
			if (id_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "errorOccurred", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Three local references are created in parameter order: title, message,
			// additionalInfo. All three are deleted after the call.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_additionalInfo = JNIEnv.NewString (additionalInfo);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_title);
			__args [1] = new JValue (native_message);
			__args [2] = new JValue (native_additionalInfo);
			// Slot order must follow the descriptor; swapping slots would silently swap title,
			// message and info on the Java side.
			JNIEnv.CallVoidMethod  (Handle, id_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_title);
			JNIEnv.DeleteLocalRef (native_message);
			JNIEnv.DeleteLocalRef (native_additionalInfo);
		}
		
		/// <summary>
		/// Static delegate cache for getFrameBuffer. In _PPI_L, one int goes in and one object
		/// reference comes out.
		/// </summary>
		static Delegate cb_getFrameBuffer_I;
		static Delegate GetGetFrameBuffer_IHandler ()
		{
			if (cb_getFrameBuffer_I == null)
				cb_getFrameBuffer_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetFrameBuffer_I);
			return cb_getFrameBuffer_I;
		}

		/// <summary>
		/// Passes the requested size to the managed implementation and returns its ByteBuffer to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetFrameBuffer_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFrameBuffer (size));
		}

		IntPtr id_getFrameBuffer_I;
		/// <summary>
		/// Sends the size as a primitive and wraps the returned ByteBuffer. What size governs is up
		/// to the Java implementation.
		/// </summary>
		public unsafe global::Java.Nio.ByteBuffer GetFrameBuffer (int size)
		{
			if (id_getFrameBuffer_I == IntPtr.Zero)
				id_getFrameBuffer_I = JNIEnv.GetMethodID (class_ref, "getFrameBuffer", "(I)Ljava/nio/ByteBuffer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (size);
			// Ownership of the returned local reference passes to the ByteBuffer wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod  (Handle, id_getFrameBuffer_I, __args), JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Static delegate cache for openInAppBrowser, which takes one string reference and returns
		/// void.
		/// </summary>
		static Delegate cb_openInAppBrowser_Ljava_lang_String_;
		static Delegate GetOpenInAppBrowser_Ljava_lang_String_Handler ()
		{
			if (cb_openInAppBrowser_Ljava_lang_String_ == null)
				cb_openInAppBrowser_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenInAppBrowser_Ljava_lang_String_);
			return cb_openInAppBrowser_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the URL string and forwards it to the managed implementation.
		/// </summary>
		static void n_OpenInAppBrowser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OpenInAppBrowser (url);
		}

		IntPtr id_openInAppBrowser_Ljava_lang_String_;
		public unsafe void OpenInAppBrowser (string url)
		{
			if (id_openInAppBrowser_Ljava_lang_String_ == IntPtr.Zero)
				id_openInAppBrowser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openInAppBrowser", "(Ljava/lang/String;)V");
			// Creates a local reference for the URL, which is deleted right after the Java call.
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_url);
			JNIEnv.CallVoidMethod  (Handle, id_openInAppBrowser_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_url);
		}
		
		/// <summary>
		/// Static delegate cache for openPlayer. In _PPIJ_V, the arguments are an int and then a
		/// long.
		/// </summary>
		static Delegate cb_openPlayer_IJ;
		static Delegate GetOpenPlayer_IJHandler ()
		{
			if (cb_openPlayer_IJ == null)
				cb_openPlayer_IJ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_V) n_OpenPlayer_IJ);
			return cb_openPlayer_IJ;
		}

		/// <summary>
		/// Both values arrive as primitives, so nothing needs converting or releasing.
		/// </summary>
		static void n_OpenPlayer_IJ (IntPtr jnienv, IntPtr native__this, int assetId, long timeStamp)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenPlayer (assetId, timeStamp);
		}

		IntPtr id_openPlayer_IJ;
		public unsafe void OpenPlayer (int assetId, long timeStamp)
		{
			if (id_openPlayer_IJ == IntPtr.Zero)
				id_openPlayer_IJ = JNIEnv.GetMethodID (class_ref, "openPlayer", "(IJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (assetId);
			__args [1] = new JValue (timeStamp);
			JNIEnv.CallVoidMethod  (Handle, id_openPlayer_IJ, __args);
		}
		
		/// <summary>
		/// Static delegate cache for openWebView, which takes one string reference and returns
		/// void.
		/// </summary>
		static Delegate cb_openWebView_Ljava_lang_String_;
		static Delegate GetOpenWebView_Ljava_lang_String_Handler ()
		{
			if (cb_openWebView_Ljava_lang_String_ == null)
				cb_openWebView_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenWebView_Ljava_lang_String_);
			return cb_openWebView_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the URL and forwards it to the managed implementation's OpenWebView.
		/// </summary>
		static void n_OpenWebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OpenWebView (url);
		}

		IntPtr id_openWebView_Ljava_lang_String_;
		public unsafe void OpenWebView (string url)
		{
			if (id_openWebView_Ljava_lang_String_ == IntPtr.Zero)
				id_openWebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openWebView", "(Ljava/lang/String;)V");
			// Creates a local reference for the URL, released after the call below.
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_url);
			JNIEnv.CallVoidMethod  (Handle, id_openWebView_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_url);
		}
		
		/// <summary>
		/// Static delegate cache for reachabilityStatusChanged. In _PPZ_V, Z is a JNI boolean.
		/// </summary>
		static Delegate cb_reachabilityStatusChanged_Z;
		static Delegate GetReachabilityStatusChanged_ZHandler ()
		{
			if (cb_reachabilityStatusChanged_Z == null)
				cb_reachabilityStatusChanged_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ReachabilityStatusChanged_Z);
			return cb_reachabilityStatusChanged_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already marshalled as a C# bool.
		/// </summary>
		static void n_ReachabilityStatusChanged_Z (IntPtr jnienv, IntPtr native__this, bool reachable)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReachabilityStatusChanged (reachable);
		}

		IntPtr id_reachabilityStatusChanged_Z;
		public unsafe void ReachabilityStatusChanged (bool reachable)
		{
			// "(Z)V" means one boolean argument and no result.
			if (id_reachabilityStatusChanged_Z == IntPtr.Zero)
				id_reachabilityStatusChanged_Z = JNIEnv.GetMethodID (class_ref, "reachabilityStatusChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (reachable);
			JNIEnv.CallVoidMethod  (Handle, id_reachabilityStatusChanged_Z, __args);
		}
		
		/// <summary>
		/// Static delegate cache for recognizedMarker, which takes one string and returns void.
		/// </summary>
		static Delegate cb_recognizedMarker_Ljava_lang_String_;
		static Delegate GetRecognizedMarker_Ljava_lang_String_Handler ()
		{
			if (cb_recognizedMarker_Ljava_lang_String_ == null)
				cb_recognizedMarker_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecognizedMarker_Ljava_lang_String_);
			return cb_recognizedMarker_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the marker string without owning the caller's reference and forwards it.
		/// </summary>
		static void n_RecognizedMarker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vId)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string vId = JNIEnv.GetString (native_vId, JniHandleOwnership.DoNotTransfer);
			__this.RecognizedMarker (vId);
		}

		IntPtr id_recognizedMarker_Ljava_lang_String_;
		public unsafe void RecognizedMarker (string vId)
		{
			if (id_recognizedMarker_Ljava_lang_String_ == IntPtr.Zero)
				id_recognizedMarker_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "recognizedMarker", "(Ljava/lang/String;)V");
			// Creates a local reference for vId, deleted after the Java call.
			IntPtr native_vId = JNIEnv.NewString (vId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_vId);
			JNIEnv.CallVoidMethod  (Handle, id_recognizedMarker_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_vId);
		}
		
		/// <summary>
		/// Static delegate cache for recognizedQRCode, which takes one string and returns void.
		/// </summary>
		static Delegate cb_recognizedQRCode_Ljava_lang_String_;
		static Delegate GetRecognizedQRCode_Ljava_lang_String_Handler ()
		{
			if (cb_recognizedQRCode_Ljava_lang_String_ == null)
				cb_recognizedQRCode_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecognizedQRCode_Ljava_lang_String_);
			return cb_recognizedQRCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies targetName and passes it to the managed implementation.
		/// </summary>
		static void n_RecognizedQRCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetName)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string targetName = JNIEnv.GetString (native_targetName, JniHandleOwnership.DoNotTransfer);
			__this.RecognizedQRCode (targetName);
		}

		IntPtr id_recognizedQRCode_Ljava_lang_String_;
		public unsafe void RecognizedQRCode (string targetName)
		{
			if (id_recognizedQRCode_Ljava_lang_String_ == IntPtr.Zero)
				id_recognizedQRCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "recognizedQRCode", "(Ljava/lang/String;)V");
			// Creates a local reference for targetName, released once the call returns.
			IntPtr native_targetName = JNIEnv.NewString (targetName);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_targetName);
			JNIEnv.CallVoidMethod  (Handle, id_recognizedQRCode_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_targetName);
		}
		
		/// <summary>
		/// Static delegate cache for sendFrameBuffer. It takes three object references (string,
		/// frame type and buffer) and returns void.
		/// </summary>
		static Delegate cb_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_;
		static Delegate GetSendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ == null)
				cb_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_);
			return cb_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// Converts all three arguments without owning them; the references stay with the Java
		/// caller.
		/// </summary>
		static void n_SendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vId, IntPtr native_frameType, IntPtr native_byteBuffer)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string vId = JNIEnv.GetString (native_vId, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType frameType = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType> (native_frameType, JniHandleOwnership.DoNotTransfer);
			// The ByteBuffer peer is resolved without taking over its reference, so the Java
			// caller remains responsible for it.
			global::Java.Nio.ByteBuffer byteBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_byteBuffer, JniHandleOwnership.DoNotTransfer);
			__this.SendFrameBuffer (vId, frameType, byteBuffer);
		}

		IntPtr id_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_;
		public unsafe void SendFrameBuffer (string vId, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType frameType, global::Java.Nio.ByteBuffer byteBuffer)
		{
			// The descriptor fixes the order as string, RecognitionFrameType, then ByteBuffer, and
			// the JValue slots below must follow it.
			if (id_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "sendFrameBuffer", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;Ljava/nio/ByteBuffer;)V");
			IntPtr native_vId = JNIEnv.NewString (vId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_vId);
			// A null frame type or buffer goes to Java as null. Otherwise the existing handles are
			// passed without new references.
			__args [1] = new JValue (frameType == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameType).Handle);
			__args [2] = new JValue (byteBuffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_, __args);
			// Only the string needs deleting; the other two arguments reuse handles owned by their
			// wrappers.
			JNIEnv.DeleteLocalRef (native_vId);
		}
		
		/// <summary>
		/// Static delegate cache for trackingStateChanged, which takes one object reference and
		/// returns void.
		/// </summary>
		static Delegate cb_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_;
		static Delegate GetTrackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_Handler ()
		{
			if (cb_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_ == null)
				cb_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_);
			return cb_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_;
		}

		/// <summary>
		/// Resolves the state object without owning its reference and forwards it to the managed
		/// implementation.
		/// </summary>
		static void n_TrackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Sdk.ArCoreTrackingState state = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.ArCoreTrackingState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.TrackingStateChanged (state);
		}

		IntPtr id_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_;
		public unsafe void TrackingStateChanged (global::Com.Bear.Common.Sdk.ArCoreTrackingState state)
		{
			if (id_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_ == IntPtr.Zero)
				id_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_ = JNIEnv.GetMethodID (class_ref, "trackingStateChanged", "(Lcom/bear/common/sdk/ArCoreTrackingState;)V");
			JValue* __args = stackalloc JValue [1];
			// A null state reaches Java as null. Otherwise the wrapper's existing handle is
			// passed, and nothing needs releasing afterwards.
			__args [0] = new JValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_, __args);
		}
		
		/// <summary>
		/// Descriptor built from the interface's Java name and this invoker type. Being static
		/// readonly, it is created once and shared by every instance, and java_class_ref,
		/// JniPeerMembers and ThresholdType all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/bridge/abs/IBglBridge", typeof (IBglBridgeInvoker));
	}
}
