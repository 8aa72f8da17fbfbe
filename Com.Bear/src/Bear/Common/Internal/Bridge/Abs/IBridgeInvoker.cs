/*
 * Lets managed code drive a Java object that implements the
 * com/bear/common/internal/bridge/abs/IBridge interface, and lets Java calls reach a managed
 * IBridge. For each interface method there is a pair of paths. The outbound instance method looks
 * up and caches a JNI method ID against class_ref, packs its arguments into a stack-allocated
 * JValue array, calls into Java, and deletes any string local refs it created. The inbound static
 * n_ method turns native__this into its managed IBridge, converts each JNI argument to a managed
 * value without taking ownership of it, and forwards the call. The constructor must run first,
 * because it checks the handle and pins the object's runtime class that every method ID lookup
 * relies on; Dispose releases that class ref.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Bear.Common.Sdk;

namespace Com.Bear.Common.Internal.Bridge.Abs
{
    /// <summary>
    /// Maps this type to the Java interface name. DoNotGenerateAcw = true stops a Java callable
    /// wrapper from being produced for it, because the Java object already exists and is only being
    /// wrapped.
    /// </summary>
    [global::Android.Runtime.Register("com/bear/common/internal/bridge/abs/IBridge", DoNotGenerateAcw = true)]
    internal class IBridgeInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Bridge.Abs.IBridge
    {
        /// <summary>
        /// Peer-member table keyed to the interface's Java name, shared by all instances.
        /// JniPeerMembers and ManagedPeerType are read from it, and java_class_ref takes the
        /// interface class handle from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/bear/common/internal/bridge/abs/IBridge", typeof(IBridgeInvoker));

        /// <summary>
        /// Handle of the interface class itself, not the wrapped object's concrete class. Validate
        /// uses it only for the instance-of check.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared static table, so each instance reports the same peer members.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class the concrete runtime class captured in the constructor, not the
        /// interface class from _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed peer type registered in _members as the threshold type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete Java class, set in the constructor and
        /// zeroed in Dispose. Every GetMethodID call below resolves against it, so method IDs come
        /// from the implementing class.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed IBridge for a raw handle, with ownership handled as transfer says.
        /// The new modifier hides the inherited static GetObject so callers get the interface type
        /// directly.
        /// </summary>
        public static new global::Com.Bear.Common.Internal.Bridge.Abs.IBridge GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (handle, transfer);
        }

        /// <summary>
        /// Runs as an argument to the base constructor call, so a handle of the wrong type is
        /// rejected before any base-class setup happens. If the handle is an instance of a class
        /// that does not implement the interface, the exception message names that class and the
        /// expected interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.bridge.abs.IBridge"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class ref at most once, because the field is zeroed after deletion
        /// and a second Dispose sees IntPtr.Zero and skips it. The base Dispose then runs last and
        /// releases the object handle itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference, which JNI frees when the current native frame
        /// ends. Promoting it to a global ref keeps class_ref valid for later calls from any frame.
        /// The local ref is then deleted at once so it does not linger in the local reference
        /// table.
        /// </summary>
        public IBridgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache for the delegate that routes Java's assetAction(int) to n_AssetAction_I;
        /// null until the handler getter first runs.
        /// </summary>
        static Delegate cb_assetAction_I;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate only on the first call and returns the cached one after that.
        /// Holding it in a static field keeps it reachable, so the garbage collector cannot collect
        /// it while native code may still call it.
        /// </summary>
        static Delegate GetAssetAction_IHandler ()
        {
            if (cb_assetAction_I == null)
                cb_assetAction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AssetAction_I);
            return cb_assetAction_I;
        }

        /// <summary>
        /// Java passes native__this without giving ownership, so DoNotTransfer leaves the reference
        /// with the caller. The int needs no conversion and goes straight to the managed
        /// implementation.
        /// </summary>
        static void n_AssetAction_I (IntPtr jnienv, IntPtr native__this, int assetId)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AssetAction (assetId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for assetAction. It is an instance field and is resolved against this
        /// instance's class_ref.
        /// </summary>
        IntPtr id_assetAction_I;
        /// <summary>
        /// The signature "(I)V" means one int argument and a void return. Only the first call pays
        /// for the GetMethodID lookup. The single primitive argument is passed by value, so there
        /// are no local refs to clean up afterwards.
        /// </summary>
        public unsafe void AssetAction (int assetId)
        {
            if (id_assetAction_I == IntPtr.Zero)
                id_assetAction_I = JNIEnv.GetMethodID (class_ref, "assetAction", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (assetId);
            JNIEnv.CallVoidMethod (Handle, id_assetAction_I, __args);
        }

        /// <summary>
        /// Delegate cache for the int overload of buildMarker, kept apart from the three-argument
        /// overload's cache below.
        /// </summary>
        static Delegate cb_buildMarker_I;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first use and returns the same instance afterwards, like the
        /// other handler getters.
        /// </summary>
        static Delegate GetBuildMarker_IHandler ()
        {
            if (cb_buildMarker_I == null)
                cb_buildMarker_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_BuildMarker_I);
            return cb_buildMarker_I;
        }

        /// <summary>
        /// Forwards Java's buildMarker(int) to the managed BuildMarker(int). Overload resolution on
        /// the managed side picks the int version.
        /// </summary>
        static void n_BuildMarker_I (IntPtr jnienv, IntPtr native__this, int id)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BuildMarker (id);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for buildMarker "(I)V". It must not be shared with the string overload's ID,
        /// because the same Java name with a different signature resolves to a different method.
        /// </summary>
        IntPtr id_buildMarker_I;
        /// <summary>
        /// Same pattern as AssetAction: one int packed into a one-slot JValue array, a void call,
        /// and nothing to release.
        /// </summary>
        public unsafe void BuildMarker (int id)
        {
            if (id_buildMarker_I == IntPtr.Zero)
                id_buildMarker_I = JNIEnv.GetMethodID (class_ref, "buildMarker", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (id);
            JNIEnv.CallVoidMethod (Handle, id_buildMarker_I, __args);
        }

        /// <summary>
        /// Delegate cache for buildMarker(String, MarkerSource, TrackingMode), the object-argument
        /// overload.
        /// </summary>
        static Delegate cb_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
#pragma warning disable 0169
        /// <summary>
        /// The PPLLL marshal shape is two pointers for env and this, then three object references,
        /// which matches the three arguments of this overload.
        /// </summary>
        static Delegate GetBuildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_Handler ()
        {
            if (cb_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == null)
                cb_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_BuildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_);
            return cb_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
        }

        /// <summary>
        /// Each of the three object references is wrapped with DoNotTransfer because Java still
        /// owns them. The string is copied into a managed string, while the two enum-like objects
        /// are looked up as managed peers.
        /// </summary>
        static void n_BuildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vId, IntPtr native_markerSource, IntPtr native_trackingMode)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string vId = JNIEnv.GetString (native_vId, JniHandleOwnership.DoNotTransfer);
            global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource> (native_markerSource, JniHandleOwnership.DoNotTransfer);
            global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.TrackingMode> (native_trackingMode, JniHandleOwnership.DoNotTransfer);
            __this.BuildMarker (vId, markerSource, trackingMode);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cached for the three-argument buildMarker signature resolved in the method
        /// below.
        /// </summary>
        IntPtr id_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_;
        /// <summary>
        /// Builds a three-slot argument array. Only the string needs a new local ref, created by
        /// NewString. A null markerSource or trackingMode is sent as IntPtr.Zero, which Java
        /// receives as null. The other two handles belong to their managed wrappers, so only
        /// native_vId is deleted after the call.
        /// </summary>
        public unsafe void BuildMarker (string vId, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode)
        {
            if (id_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ == IntPtr.Zero)
                id_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_ = JNIEnv.GetMethodID (class_ref, "buildMarker", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V");
            // The local string ref is created before the call and stays alive until the call
            // returns, because Java reads it during the call.
            IntPtr native_vId = JNIEnv.NewString (vId);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_vId);
            __args [1] = new JValue (markerSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerSource).Handle);
            __args [2] = new JValue (trackingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackingMode).Handle);
            JNIEnv.CallVoidMethod (Handle, id_buildMarker_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_MarkerSource_Lcom_bear_common_internal_vuforia_TrackingMode_, __args);
            JNIEnv.DeleteLocalRef (native_vId);
        }

        /// <summary>
        /// Delegate cache for the no-argument cameraBecameActive callback.
        /// </summary>
        static Delegate cb_cameraBecameActive;
#pragma warning disable 0169
        /// <summary>
        /// The PP_V shape carries only env and this, because the method takes no arguments and
        /// returns nothing.
        /// </summary>
        static Delegate GetCameraBecameActiveHandler ()
        {
            if (cb_cameraBecameActive == null)
                cb_cameraBecameActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraBecameActive);
            return cb_cameraBecameActive;
        }

        /// <summary>
        /// Resolves the managed peer without taking ownership and calls its CameraBecameActive.
        /// </summary>
        static void n_CameraBecameActive (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CameraBecameActive ();
        }
#pragma warning restore 0169

        IntPtr id_cameraBecameActive;
        /// <summary>
        /// With no arguments, there is no JValue array and no unsafe context. The plain
        /// CallVoidMethod overload is used once the "()V" ID is cached.
        /// </summary>
        public void CameraBecameActive ()
        {
            if (id_cameraBecameActive == IntPtr.Zero)
                id_cameraBecameActive = JNIEnv.GetMethodID (class_ref, "cameraBecameActive", "()V");
            JNIEnv.CallVoidMethod (Handle, id_cameraBecameActive);
        }

        /// <summary>
        /// Delegate cache for the no-argument cloudRecognitionStopped callback.
        /// </summary>
        static Delegate cb_cloudRecognitionStopped;
#pragma warning disable 0169
        static Delegate GetCloudRecognitionStoppedHandler ()
        {
            if (cb_cloudRecognitionStopped == null)
                cb_cloudRecognitionStopped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloudRecognitionStopped);
            return cb_cloudRecognitionStopped;
        }

        /// <summary>
        /// Forwards Java's cloudRecognitionStopped to the managed implementation; there are no
        /// arguments to convert.
        /// </summary>
        static void n_CloudRecognitionStopped (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CloudRecognitionStopped ();
        }
#pragma warning restore 0169

        IntPtr id_cloudRecognitionStopped;
        /// <summary>
        /// Looks up "()V" once per instance, then makes a void call with no arguments.
        /// </summary>
        public void CloudRecognitionStopped ()
        {
            if (id_cloudRecognitionStopped == IntPtr.Zero)
                id_cloudRecognitionStopped = JNIEnv.GetMethodID (class_ref, "cloudRecognitionStopped", "()V");
            JNIEnv.CallVoidMethod (Handle, id_cloudRecognitionStopped);
        }

        /// <summary>
        /// Delegate cache for download(String, String), the only inbound method here that returns a
        /// string.
        /// </summary>
        static Delegate cb_download_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The PPLL_L shape takes two object arguments and returns an object reference.
        /// </summary>
        static Delegate GetDownload_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_download_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_download_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Download_Ljava_lang_String_Ljava_lang_String_);
            return cb_download_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both Java strings are copied to managed strings. The managed result is then turned into
        /// a new Java string, and that local ref is returned to the JNI caller as the method's
        /// result.
        /// </summary>
        static IntPtr n_Download_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_destination)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            string destination = JNIEnv.GetString (native_destination, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString (__this.Download (url, destination));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_download_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Signature "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;": two strings in,
        /// one string out. The order of steps matters. Both argument refs are created, the call
        /// runs, and GetString with TransferLocalRef reads the returned reference and takes
        /// ownership of it. Only after that are the two argument refs deleted. Deleting them before
        /// the call would hand Java stale references.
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
            // TransferLocalRef means GetString takes ownership of the returned local ref, so no
            // separate DeleteLocalRef is needed for it.
            string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_download_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_url);
            JNIEnv.DeleteLocalRef (native_destination);
            return __ret;
        }

        /// <summary>
        /// Delegate cache for errorOccurred with three string arguments.
        /// </summary>
        static Delegate cb_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetErrorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ErrorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies all three Java strings to managed strings under DoNotTransfer, then forwards them
        /// in the same order: title, message, additionalInfo.
        /// </summary>
        static void n_ErrorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title, IntPtr native_message, IntPtr native_additionalInfo)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
            string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
            string additionalInfo = JNIEnv.GetString (native_additionalInfo, JniHandleOwnership.DoNotTransfer);
            __this.ErrorOccurred (title, message, additionalInfo);
        }
#pragma warning restore 0169

        IntPtr id_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Creates three string local refs, passes them, and deletes all three after the call. The
        /// method therefore leaves the local reference count where it found it.
        /// </summary>
        public unsafe void ErrorOccurred (string title, string message, string additionalInfo)
        {
            if (id_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "errorOccurred", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_title = JNIEnv.NewString (title);
            IntPtr native_message = JNIEnv.NewString (message);
            IntPtr native_additionalInfo = JNIEnv.NewString (additionalInfo);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_title);
            __args [1] = new JValue (native_message);
            __args [2] = new JValue (native_additionalInfo);
            JNIEnv.CallVoidMethod (Handle, id_errorOccurred_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_title);
            JNIEnv.DeleteLocalRef (native_message);
            JNIEnv.DeleteLocalRef (native_additionalInfo);
        }

        /// <summary>
        /// Delegate cache for getFrameBuffer(int), which returns a java.nio.ByteBuffer.
        /// </summary>
        static Delegate cb_getFrameBuffer_I;
#pragma warning disable 0169
        static Delegate GetGetFrameBuffer_IHandler ()
        {
            if (cb_getFrameBuffer_I == null)
                cb_getFrameBuffer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetFrameBuffer_I);
            return cb_getFrameBuffer_I;
        }

        /// <summary>
        /// ToLocalJniHandle turns the managed ByteBuffer from the implementation into a local JNI
        /// handle. That handle is what the Java caller receives as the return value.
        /// </summary>
        static IntPtr n_GetFrameBuffer_I (IntPtr jnienv, IntPtr native__this, int size)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFrameBuffer (size));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_getFrameBuffer_I;
        /// <summary>
        /// Signature "(I)Ljava/nio/ByteBuffer;". The returned local ref is wrapped by GetObject
        /// with TransferLocalRef, so the resulting managed ByteBuffer owns that reference and the
        /// caller gets a managed object, not a raw handle.
        /// </summary>
        public unsafe global::Java.Nio.ByteBuffer GetFrameBuffer (int size)
        {
            if (id_getFrameBuffer_I == IntPtr.Zero)
                id_getFrameBuffer_I = JNIEnv.GetMethodID (class_ref, "getFrameBuffer", "(I)Ljava/nio/ByteBuffer;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (size);
            global::Java.Nio.ByteBuffer __ret = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod (Handle, id_getFrameBuffer_I, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Delegate cache for openInAppBrowser(String).
        /// </summary>
        static Delegate cb_openInAppBrowser_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOpenInAppBrowser_Ljava_lang_String_Handler ()
        {
            if (cb_openInAppBrowser_Ljava_lang_String_ == null)
                cb_openInAppBrowser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenInAppBrowser_Ljava_lang_String_);
            return cb_openInAppBrowser_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the URL into a managed string and passes it to the managed OpenInAppBrowser.
        /// </summary>
        static void n_OpenInAppBrowser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            __this.OpenInAppBrowser (url);
        }
#pragma warning restore 0169

        IntPtr id_openInAppBrowser_Ljava_lang_String_;
        /// <summary>
        /// A single string argument: one local ref is created with NewString, used for the call,
        /// then deleted.
        /// </summary>
        public unsafe void OpenInAppBrowser (string url)
        {
            if (id_openInAppBrowser_Ljava_lang_String_ == IntPtr.Zero)
                id_openInAppBrowser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openInAppBrowser", "(Ljava/lang/String;)V");
            IntPtr native_url = JNIEnv.NewString (url);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_url);
            JNIEnv.CallVoidMethod (Handle, id_openInAppBrowser_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_url);
        }

        /// <summary>
        /// Delegate cache for openPlayer(int, long). The IJ suffix reflects the JNI type codes,
        /// where J stands for long.
        /// </summary>
        static Delegate cb_openPlayer_IJ;
#pragma warning disable 0169
        static Delegate GetOpenPlayer_IJHandler ()
        {
            if (cb_openPlayer_IJ == null)
                cb_openPlayer_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_V) n_OpenPlayer_IJ);
            return cb_openPlayer_IJ;
        }

        /// <summary>
        /// Both primitive arguments arrive by value and are forwarded unchanged, with no reference
        /// handling.
        /// </summary>
        static void n_OpenPlayer_IJ (IntPtr jnienv, IntPtr native__this, int assetId, long timeStamp)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OpenPlayer (assetId, timeStamp);
        }
#pragma warning restore 0169

        IntPtr id_openPlayer_IJ;
        /// <summary>
        /// Signature "(IJ)V" packs an int and a 64-bit long into two JValue slots. The order must
        /// match the Java signature: assetId first, then timeStamp.
        /// </summary>
        public unsafe void OpenPlayer (int assetId, long timeStamp)
        {
            if (id_openPlayer_IJ == IntPtr.Zero)
                id_openPlayer_IJ = JNIEnv.GetMethodID (class_ref, "openPlayer", "(IJ)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (assetId);
            __args [1] = new JValue (timeStamp);
            JNIEnv.CallVoidMethod (Handle, id_openPlayer_IJ, __args);
        }

        /// <summary>
        /// Delegate cache for openWebView(String), which has the same shape as openInAppBrowser but
        /// resolves to a different Java method.
        /// </summary>
        static Delegate cb_openWebView_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOpenWebView_Ljava_lang_String_Handler ()
        {
            if (cb_openWebView_Ljava_lang_String_ == null)
                cb_openWebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenWebView_Ljava_lang_String_);
            return cb_openWebView_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the URL into a managed string and forwards it to the managed OpenWebView.
        /// </summary>
        static void n_OpenWebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            __this.OpenWebView (url);
        }
#pragma warning restore 0169

        IntPtr id_openWebView_Ljava_lang_String_;
        /// <summary>
        /// Same steps as OpenInAppBrowser: create one string local ref, call "openWebView", then
        /// delete the ref.
        /// </summary>
        public unsafe void OpenWebView (string url)
        {
            if (id_openWebView_Ljava_lang_String_ == IntPtr.Zero)
                id_openWebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openWebView", "(Ljava/lang/String;)V");
            IntPtr native_url = JNIEnv.NewString (url);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_url);
            JNIEnv.CallVoidMethod (Handle, id_openWebView_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_url);
        }

        /// <summary>
        /// Delegate cache for reachabilityStatusChanged(boolean). Z is the JNI type code for
        /// boolean.
        /// </summary>
        static Delegate cb_reachabilityStatusChanged_Z;
#pragma warning disable 0169
        static Delegate GetReachabilityStatusChanged_ZHandler ()
        {
            if (cb_reachabilityStatusChanged_Z == null)
                cb_reachabilityStatusChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ReachabilityStatusChanged_Z);
            return cb_reachabilityStatusChanged_Z;
        }

        /// <summary>
        /// The boolean arrives already converted to a managed bool and is passed straight through.
        /// </summary>
        static void n_ReachabilityStatusChanged_Z (IntPtr jnienv, IntPtr native__this, bool reachable)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ReachabilityStatusChanged (reachable);
        }
#pragma warning restore 0169

        IntPtr id_reachabilityStatusChanged_Z;
        /// <summary>
        /// Signature "(Z)V". The bool is wrapped in a JValue, and no references are created or
        /// released.
        /// </summary>
        public unsafe void ReachabilityStatusChanged (bool reachable)
        {
            if (id_reachabilityStatusChanged_Z == IntPtr.Zero)
                id_reachabilityStatusChanged_Z = JNIEnv.GetMethodID (class_ref, "reachabilityStatusChanged", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (reachable);
            JNIEnv.CallVoidMethod (Handle, id_reachabilityStatusChanged_Z, __args);
        }

        /// <summary>
        /// Delegate cache for recognizedMarker(String).
        /// </summary>
        static Delegate cb_recognizedMarker_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetRecognizedMarker_Ljava_lang_String_Handler ()
        {
            if (cb_recognizedMarker_Ljava_lang_String_ == null)
                cb_recognizedMarker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecognizedMarker_Ljava_lang_String_);
            return cb_recognizedMarker_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string into a managed string and forwards it.
        /// </summary>
        static void n_RecognizedMarker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vId)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string vId = JNIEnv.GetString (native_vId, JniHandleOwnership.DoNotTransfer);
            __this.RecognizedMarker (vId);
        }
#pragma warning restore 0169

        IntPtr id_recognizedMarker_Ljava_lang_String_;
        /// <summary>
        /// One string local ref is created for the call to "recognizedMarker" and deleted once the
        /// call returns.
        /// </summary>
        public unsafe void RecognizedMarker (string vId)
        {
            if (id_recognizedMarker_Ljava_lang_String_ == IntPtr.Zero)
                id_recognizedMarker_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "recognizedMarker", "(Ljava/lang/String;)V");
            IntPtr native_vId = JNIEnv.NewString (vId);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_vId);
            JNIEnv.CallVoidMethod (Handle, id_recognizedMarker_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_vId);
        }

        /// <summary>
        /// Delegate cache for recognizedQRCode(String).
        /// </summary>
        static Delegate cb_recognizedQRCode_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetRecognizedQRCode_Ljava_lang_String_Handler ()
        {
            if (cb_recognizedQRCode_Ljava_lang_String_ == null)
                cb_recognizedQRCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecognizedQRCode_Ljava_lang_String_);
            return cb_recognizedQRCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string into targetName and forwards it to the managed RecognizedQRCode.
        /// </summary>
        static void n_RecognizedQRCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetName)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string targetName = JNIEnv.GetString (native_targetName, JniHandleOwnership.DoNotTransfer);
            __this.RecognizedQRCode (targetName);
        }
#pragma warning restore 0169

        IntPtr id_recognizedQRCode_Ljava_lang_String_;
        /// <summary>
        /// Same single-string steps as RecognizedMarker, but it targets the Java method
        /// "recognizedQRCode".
        /// </summary>
        public unsafe void RecognizedQRCode (string targetName)
        {
            if (id_recognizedQRCode_Ljava_lang_String_ == IntPtr.Zero)
                id_recognizedQRCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "recognizedQRCode", "(Ljava/lang/String;)V");
            IntPtr native_targetName = JNIEnv.NewString (targetName);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_targetName);
            JNIEnv.CallVoidMethod (Handle, id_recognizedQRCode_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_targetName);
        }

        /// <summary>
        /// Delegate cache for sendFrameBuffer(String, RecognitionFrameType, ByteBuffer).
        /// </summary>
        static Delegate cb_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
        static Delegate GetSendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_Handler ()
        {
            if (cb_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ == null)
                cb_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_);
            return cb_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_;
        }

        /// <summary>
        /// The string is copied, while the frame type and buffer are resolved as managed peers of
        /// the existing Java objects. DoNotTransfer leaves ownership of all three with the caller.
        /// </summary>
        static void n_SendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vId, IntPtr native_frameType, IntPtr native_byteBuffer)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string vId = JNIEnv.GetString (native_vId, JniHandleOwnership.DoNotTransfer);
            global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType frameType = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType> (native_frameType, JniHandleOwnership.DoNotTransfer);
            global::Java.Nio.ByteBuffer byteBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_byteBuffer, JniHandleOwnership.DoNotTransfer);
            __this.SendFrameBuffer (vId, frameType, byteBuffer);
        }
#pragma warning restore 0169

        IntPtr id_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_;
        /// <summary>
        /// Of the three arguments, only the string gets a new local ref, so only that ref is
        /// deleted after the call. A null frameType or byteBuffer is sent as IntPtr.Zero, which
        /// reaches Java as null. The buffer's handle is passed as is, so Java sees the same buffer
        /// object that the managed wrapper refers to.
        /// </summary>
        public unsafe void SendFrameBuffer (string vId, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType frameType, global::Java.Nio.ByteBuffer byteBuffer)
        {
            if (id_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
                id_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "sendFrameBuffer", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;Ljava/nio/ByteBuffer;)V");
            IntPtr native_vId = JNIEnv.NewString (vId);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_vId);
            __args [1] = new JValue (frameType == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameType).Handle);
            __args [2] = new JValue (byteBuffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
            JNIEnv.CallVoidMethod (Handle, id_sendFrameBuffer_Ljava_lang_String_Lcom_bear_common_internal_utils_tracking_customanalytics_RecognitionFrameType_Ljava_nio_ByteBuffer_, __args);
            JNIEnv.DeleteLocalRef (native_vId);
        }

        /// <summary>
        /// Delegate cache for trackingStateChanged(ArCoreTrackingState).
        /// </summary>
        static Delegate cb_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_;
#pragma warning disable 0169
        static Delegate GetTrackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_Handler ()
        {
            if (cb_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_ == null)
                cb_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_);
            return cb_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_;
        }

        /// <summary>
        /// Resolves the state argument to its managed peer without taking ownership, then forwards
        /// it.
        /// </summary>
        static void n_TrackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
        {
            global::Com.Bear.Common.Internal.Bridge.Abs.IBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Bear.Common.Sdk.ArCoreTrackingState state = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.ArCoreTrackingState> (native_state, JniHandleOwnership.DoNotTransfer);
            __this.TrackingStateChanged (state);
        }
#pragma warning restore 0169

        IntPtr id_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_;
        /// <summary>
        /// Sends the state's existing handle, or IntPtr.Zero for null, so no local ref is created
        /// and none needs deleting after the call.
        /// </summary>
        public unsafe void TrackingStateChanged (global::Com.Bear.Common.Sdk.ArCoreTrackingState state)
        {
            if (id_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_ == IntPtr.Zero)
                id_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_ = JNIEnv.GetMethodID (class_ref, "trackingStateChanged", "(Lcom/bear/common/sdk/ArCoreTrackingState;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
            JNIEnv.CallVoidMethod (Handle, id_trackingStateChanged_Lcom_bear_common_sdk_ArCoreTrackingState_, __args);
        }
    }
}
