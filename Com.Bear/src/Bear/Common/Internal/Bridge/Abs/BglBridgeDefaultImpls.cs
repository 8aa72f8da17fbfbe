/*
 * Exposes static Java methods of the Java class named in the Register attribute as static C#
 * methods, each taking an IBglBridge as its first argument. Every method packs its arguments into
 * a stack-allocated JNI argument array. Managed strings become new Java local string references,
 * and wrapped Java objects go in as their handle, or a null handle when the wrapper is null. The
 * call goes through the shared _members table, and a finally block deletes the strings it created
 * and keeps the passed wrappers alive until Java has returned. Object and string results are
 * wrapped into managed values that take over the returned local reference.
 */
using Android.Runtime;
using Java.Interop;
using Java.Nio;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Bear.Common.Internal.Bridge.Abs
{
    /// <summary>
    /// Register ties this managed type to the Java class name; DoNotGenerateAcw = true means no
    /// Android callable wrapper is produced, so Java code cannot create or subclass this type
    /// through a generated Java peer.
    /// </summary>
    [Register("com/bear/common/internal/bridge/abs/IBglBridge$DefaultImpls", DoNotGenerateAcw = true)]
    public sealed class BglBridgeDefaultImpls : global::Java.Lang.Object
    {
        /// <summary>
        /// The single static member table shared by every method here. StaticMethods looks up each
        /// Java method by the "name.signature" key passed to it, so each key must match a method on
        /// the Java class exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/bear/common/internal/bridge/abs/IBglBridge$DefaultImpls", typeof(BglBridgeDefaultImpls));

        /// <summary>
        /// Raw JNI handle of the Java class reference held by _members. That reference belongs to
        /// _members, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning this class's table rather than the base one makes instance-level interop on
        /// this wrapper resolve against this Java class; the attributes only hide the member from
        /// the debugger and the editor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base which Java class this wrapper's bindings belong to; it
        /// reads the same class handle as class_ref.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, taken from the type given when _members was
        /// built, so both thresholds name the same class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says how the wrapper treats the handle it is
        /// given. The constructor is internal, so code outside this assembly cannot create an
        /// instance and only gets one through the runtime wrapping a handle.
        /// </summary>
        internal BglBridgeDefaultImpls(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Java signature (IBglBridge, int) returning void. The JavaTypeParameters attribute
        /// records the type parameters C, S and A of the Java declaration; they do not appear in
        /// the C# signature, and bridge implementations reach this method only as IBglBridge.
        /// </summary>
        [Register("assetAction", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;I)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void AssetAction(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, int assetId)
        {
            try
            {
                // Two slots, one for each parameter in signature order. stackalloc memory is
                // released when the method returns, so nothing needs freeing here.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[2];
                // The bridge goes in by its Java handle; a null bridge is passed as a null handle
                // rather than raising an error on the managed side.
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue(assetId);
                // The key is the Java method name, a dot, then the JNI signature from the Register
                // attribute; if the two drift apart, the lookup fails at run time rather than at
                // build time.
                _members.StaticMethods.InvokeVoidMethod("assetAction.(Lcom/bear/common/internal/bridge/abs/IBglBridge;I)V", jniArgumentValue);
            }
            finally
            {
                // Keeps the bridge wrapper reachable until the Java call has returned. Without it
                // the wrapper could be collected once its handle was read, and its Java reference
                // could be released while Java still uses it.
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// Overload with an int id; the signature (IBglBridge, int) keeps it distinct from the
        /// string overload below, since both share the Java name buildMarker.
        /// </summary>
        [Register("buildMarker", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;I)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void BuildMarker(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, int id)
        {
            try
            {
                // Two slots in signature order: the bridge handle, then the id passed as a JNI
                // int.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[2];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue(id);
                // Same Java name as the next overload, so only the signature part of this key
                // picks the int version.
                _members.StaticMethods.InvokeVoidMethod("buildMarker.(Lcom/bear/common/internal/bridge/abs/IBglBridge;I)V", jniArgumentValue);
            }
            finally
            {
                // Keeps the bridge wrapper alive across the call; the int needs no such care.
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// Overload taking a string id plus two Java objects, a MarkerSource and a TrackingMode,
        /// each passed to Java by its handle.
        /// </summary>
        [Register("buildMarker", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void BuildMarker(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, string vId, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode)
        {
            // Created before the try so that the finally block always deletes it, even if building
            // the arguments or the call itself throws.
            IntPtr intPtr = JNIEnv.NewString(vId);
            try
            {
                // Four slots in the order of the JNI signature: bridge, string, MarkerSource,
                // TrackingMode.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[4];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue(intPtr);
                // Object arguments go in by handle, so Java receives the same objects the caller
                // holds, not copies; null wrappers become null handles.
                jniArgumentValue[2] = new JniArgumentValue((markerSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object)markerSource).Handle);
                jniArgumentValue[3] = new JniArgumentValue((trackingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object)trackingMode).Handle);
                _members.StaticMethods.InvokeVoidMethod("buildMarker.(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", jniArgumentValue);
            }
            finally
            {
                // Deletes the local string reference made above. JNI allows only a limited number
                // of live local references per frame, so a thread that calls this often without
                // returning to Java would otherwise run out.
                JNIEnv.DeleteLocalRef(intPtr);
                GC.KeepAlive(_this);
                // Each wrapped object argument is kept alive like the bridge; the string needs no
                // KeepAlive because Java received a separate Java string created from it.
                GC.KeepAlive(markerSource);
                GC.KeepAlive(trackingMode);
            }
        }

        /// <summary>
        /// Takes only the bridge, so the argument array has a single slot and nothing but the
        /// bridge needs cleanup.
        /// </summary>
        [Register("cameraBecameActive", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void CameraBecameActive(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this)
        {
            try
            {
                // One slot: the bridge handle, or a null handle when the bridge is null.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[1];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                _members.StaticMethods.InvokeVoidMethod("cameraBecameActive.(Lcom/bear/common/internal/bridge/abs/IBglBridge;)V", jniArgumentValue);
            }
            finally
            {
                // Keeps the bridge wrapper alive until the Java call has returned.
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// Another single-argument void call; apart from the method key it matches
        /// CameraBecameActive.
        /// </summary>
        [Register("cloudRecognitionStopped", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void CloudRecognitionStopped(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this)
        {
            try
            {
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[1];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                _members.StaticMethods.InvokeVoidMethod("cloudRecognitionStopped.(Lcom/bear/common/internal/bridge/abs/IBglBridge;)V", jniArgumentValue);
            }
            finally
            {
                // Keeps the bridge wrapper alive until the Java call has returned.
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// The only call here that returns a string: two string arguments go in and a Java string
        /// comes back.
        /// </summary>
        [Register("download", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe string Download(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, string url, string destination)
        {
            // Both strings are created before the try so the finally block can delete both,
            // whichever step fails.
            IntPtr intPtr = JNIEnv.NewString(url);
            IntPtr intPtr2 = JNIEnv.NewString(destination);
            try
            {
                // Three slots: bridge, url, destination, matching the JNI signature order.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[3];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue(intPtr);
                jniArgumentValue[2] = new JniArgumentValue(intPtr2);
                // InvokeObjectMethod hands back a local reference to the returned Java string.
                JniObjectReference jniObjectReference = _members.StaticMethods.InvokeObjectMethod("download.(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", jniArgumentValue);
                // GetString copies the Java string into a managed string, and TransferLocalRef
                // lets it release the local reference. The finally block still runs after this
                // return.
                return JNIEnv.GetString(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases both argument strings; the result reference was already given up by
                // GetString.
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// Three string arguments. Each becomes its own local reference, and all three are deleted
        /// in the finally block.
        /// </summary>
        [Register("errorOccurred", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void ErrorOccurred(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, string title, string message, string additionalInfo)
        {
            // Local references are made in parameter order; if one of these calls throws, the
            // earlier ones are not deleted by this method's finally block, because the try has not
            // yet begun.
            IntPtr intPtr = JNIEnv.NewString(title);
            IntPtr intPtr2 = JNIEnv.NewString(message);
            IntPtr intPtr3 = JNIEnv.NewString(additionalInfo);
            try
            {
                // Four slots: bridge, title, message, additionalInfo.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[4];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue(intPtr);
                jniArgumentValue[2] = new JniArgumentValue(intPtr2);
                jniArgumentValue[3] = new JniArgumentValue(intPtr3);
                _members.StaticMethods.InvokeVoidMethod("errorOccurred.(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", jniArgumentValue);
            }
            finally
            {
                // All three argument strings are released after the call, whether or not it threw.
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
                JNIEnv.DeleteLocalRef(intPtr3);
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// Returns a managed wrapper for the Java IArStateHandler object that the Java method gives
        /// back.
        /// </summary>
        [Register("getArStateHandler", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;)Lcom/bear/common/internal/scanning/IArStateHandler;", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe global::Com.Bear.Common.Internal.Scanning.IArStateHandler GetArStateHandler(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this)
        {
            try
            {
                // Only the bridge is passed, in a single slot.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[1];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                JniObjectReference jniObjectReference = _members.StaticMethods.InvokeObjectMethod("getArStateHandler.(Lcom/bear/common/internal/bridge/abs/IBglBridge;)Lcom/bear/common/internal/scanning/IArStateHandler;", jniArgumentValue);
                // GetObject builds a managed wrapper of the interface type from the returned
                // handle, and TransferLocalRef hands it the local reference so no separate delete
                // is needed.
                return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Scanning.IArStateHandler>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// Passes an int size and returns the Java ByteBuffer as a Java.Nio.ByteBuffer wrapper.
        /// </summary>
        [Register("getFrameBuffer", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;I)Ljava/nio/ByteBuffer;", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe global::Java.Nio.ByteBuffer GetFrameBuffer(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, int size)
        {
            try
            {
                // Two slots: bridge handle, then size as a JNI int.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[2];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue(size);
                JniObjectReference jniObjectReference = _members.StaticMethods.InvokeObjectMethod("getFrameBuffer.(Lcom/bear/common/internal/bridge/abs/IBglBridge;I)Ljava/nio/ByteBuffer;", jniArgumentValue);
                // Wraps the returned buffer. The wrapper refers to the Java buffer object, so the
                // buffer's contents are not copied here.
                return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// The Java signature returns IScanResultHandler, but this method returns a plain
        /// Java.Lang.Object, so a caller that needs the handler interface must convert the result
        /// itself.
        /// </summary>
        [Register("getScanResultHandler", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;)Lcom/bear/common/internal/scanning/IScanResultHandler;", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe global::Java.Lang.Object GetScanResultHandler(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this)
        {
            try
            {
                // Only the bridge is passed, in a single slot.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[1];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                JniObjectReference jniObjectReference = _members.StaticMethods.InvokeObjectMethod("getScanResultHandler.(Lcom/bear/common/internal/bridge/abs/IBglBridge;)Lcom/bear/common/internal/scanning/IScanResultHandler;", jniArgumentValue);
                // Wrapped as Java.Lang.Object to match the declared return type, taking over the
                // local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// Passes one URL string to Java, converted to a Java string for the duration of the call.
        /// </summary>
        [Register("openInAppBrowser", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void OpenInAppBrowser(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, string url)
        {
            // Created before the try so the finally block can release it.
            IntPtr intPtr = JNIEnv.NewString(url);
            try
            {
                // Two slots: bridge, then the URL string reference.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[2];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue(intPtr);
                _members.StaticMethods.InvokeVoidMethod("openInAppBrowser.(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;)V", jniArgumentValue);
            }
            finally
            {
                // Releases the URL string whether or not the call threw.
                JNIEnv.DeleteLocalRef(intPtr);
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// JNI signature IJ: assetId goes as a Java int and timeStamp as a 64-bit Java long; the
        /// code puts no range limits on either.
        /// </summary>
        [Register("openPlayer", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;IJ)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void OpenPlayer(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, int assetId, long timeStamp)
        {
            try
            {
                // Three slots in signature order: bridge, int, long.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[3];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue(assetId);
                jniArgumentValue[2] = new JniArgumentValue(timeStamp);
                _members.StaticMethods.InvokeVoidMethod("openPlayer.(Lcom/bear/common/internal/bridge/abs/IBglBridge;IJ)V", jniArgumentValue);
            }
            finally
            {
                // Only the bridge is a wrapper here; the int and long are passed by value.
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// Same shape as OpenInAppBrowser, one URL string, but it calls the Java method
        /// openWebView.
        /// </summary>
        [Register("openWebView", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void OpenWebView(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, string url)
        {
            // Created before the try so the finally block can release it.
            IntPtr intPtr = JNIEnv.NewString(url);
            try
            {
                // Two slots: bridge, then the URL string reference.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[2];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue(intPtr);
                _members.StaticMethods.InvokeVoidMethod("openWebView.(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;)V", jniArgumentValue);
            }
            finally
            {
                // Releases the URL string whether or not the call threw.
                JNIEnv.DeleteLocalRef(intPtr);
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// Passes a bool; Z in the JNI signature is the Java boolean.
        /// </summary>
        [Register("reachabilityStatusChanged", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;Z)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void ReachabilityStatusChanged(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, bool reachable)
        {
            try
            {
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[2];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                // The bool overload of JniArgumentValue stores the value as a JNI boolean.
                jniArgumentValue[1] = new JniArgumentValue(reachable);
                _members.StaticMethods.InvokeVoidMethod("reachabilityStatusChanged.(Lcom/bear/common/internal/bridge/abs/IBglBridge;Z)V", jniArgumentValue);
            }
            finally
            {
                // Keeps the bridge wrapper alive until the Java call has returned.
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// Passes one string id, vId, to the Java method recognizedMarker.
        /// </summary>
        [Register("recognizedMarker", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void RecognizedMarker(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, string vId)
        {
            // Created before the try so the finally block can release it.
            IntPtr intPtr = JNIEnv.NewString(vId);
            try
            {
                // Two slots: bridge, then the id string reference.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[2];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue(intPtr);
                _members.StaticMethods.InvokeVoidMethod("recognizedMarker.(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;)V", jniArgumentValue);
            }
            finally
            {
                // Releases the id string whether or not the call threw.
                JNIEnv.DeleteLocalRef(intPtr);
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// Passes one string argument, targetName; apart from the Java method name it has the same
        /// signature as RecognizedMarker.
        /// </summary>
        [Register("recognizedQRCode", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void RecognizedQRCode(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, string targetName)
        {
            // Created before the try so the finally block can release it.
            IntPtr intPtr = JNIEnv.NewString(targetName);
            try
            {
                // Two slots: bridge, then the targetName string reference.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[2];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue(intPtr);
                _members.StaticMethods.InvokeVoidMethod("recognizedQRCode.(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;)V", jniArgumentValue);
            }
            finally
            {
                // Releases the string whether or not the call threw.
                JNIEnv.DeleteLocalRef(intPtr);
                GC.KeepAlive(_this);
            }
        }

        /// <summary>
        /// Passes a string id, a RecognitionFrameType object and a Java ByteBuffer; the buffer can
        /// be one obtained from GetFrameBuffer, since both use Java.Nio.ByteBuffer.
        /// </summary>
        [Register("sendFrameBuffer", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;Ljava/nio/ByteBuffer;)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void SendFrameBuffer(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, string vId, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType frameType, global::Java.Nio.ByteBuffer byteBuffer)
        {
            // Created before the try so the finally block can release it.
            IntPtr intPtr = JNIEnv.NewString(vId);
            try
            {
                // Four slots in signature order: bridge, id string, frame type, buffer.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[4];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue(intPtr);
                jniArgumentValue[2] = new JniArgumentValue((frameType == null) ? IntPtr.Zero : ((global::Java.Lang.Object)frameType).Handle);
                // The buffer goes in by handle, so Java works on the same buffer object the caller
                // holds; a null buffer becomes a null handle.
                jniArgumentValue[3] = new JniArgumentValue((byteBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object)byteBuffer).Handle);
                _members.StaticMethods.InvokeVoidMethod("sendFrameBuffer.(Lcom/bear/common/internal/bridge/abs/IBglBridge;Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;Ljava/nio/ByteBuffer;)V", jniArgumentValue);
            }
            finally
            {
                // Deletes the id string, then keeps every wrapper argument alive until the Java
                // call is over.
                JNIEnv.DeleteLocalRef(intPtr);
                GC.KeepAlive(_this);
                GC.KeepAlive(frameType);
                GC.KeepAlive(byteBuffer);
            }
        }

        /// <summary>
        /// Passes an ArCoreTrackingState object by its handle; the method returns nothing.
        /// </summary>
        [Register("trackingStateChanged", "(Lcom/bear/common/internal/bridge/abs/IBglBridge;Lcom/bear/common/sdk/ArCoreTrackingState;)V", "")]
        [JavaTypeParameters(new string[]
        {
            "C extends com.bear.common.sdk.BearCallback",
            "S extends com.bear.common.internal.scanning.IScanResultHandler<C>",
            "A extends com.bear.common.internal.utils.parsers.vuforia.IMarkerParser<C, S>"
        })]
        public static unsafe void TrackingStateChanged(global::Com.Bear.Common.Internal.Bridge.Abs.IBglBridge _this, global::Com.Bear.Common.Sdk.ArCoreTrackingState state)
        {
            try
            {
                // Two slots: bridge handle, then the state handle or a null handle.
                JniArgumentValue* jniArgumentValue = stackalloc JniArgumentValue[2];
                jniArgumentValue[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                jniArgumentValue[1] = new JniArgumentValue((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object)state).Handle);
                _members.StaticMethods.InvokeVoidMethod("trackingStateChanged.(Lcom/bear/common/internal/bridge/abs/IBglBridge;Lcom/bear/common/sdk/ArCoreTrackingState;)V", jniArgumentValue);
            }
            finally
            {
                // Both the bridge and the state wrapper must stay reachable until Java returns,
                // because only their raw handles were passed.
                GC.KeepAlive(_this);
                GC.KeepAlive(state);
            }
        }
    }
}
