/*
 * Lets .NET code call the static Java helpers that hold the shared bodies of the marker parser
 * interface's methods. Each wrapper packs its arguments into a stack-allocated JNI argument array,
 * with the parser itself first in place of a receiver. It then invokes the static method by name
 * and JNI signature through the single _members descriptor. Object results come back as managed
 * peers that take over the returned local reference. Every wrapper keeps its managed arguments
 * alive until the Java call returns, and the two list-taking wrappers also create and free a
 * temporary Java list.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Bear.Common.Internal.Data.Entities.Dto;

using Com.Bear.Common.Internal.Scanning;
using Com.Bear.Common.Internal.Vuforia;

namespace Com.Bear.Common.Internal.Utils.Parsers.Vuforia
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.vuforia']/interface[@name='MarkerParser.DefaultImpls']"
    [global::Android.Runtime.Register("com/bear/common/internal/utils/parsers/vuforia/IMarkerParser$DefaultImpls", DoNotGenerateAcw = true)]
    public sealed class MarkerParserDefaultImpls : global::Java.Lang.Object
    {

        /// <summary>
        /// Handle of the Java helper class whose static methods every wrapper below invokes. It is
        /// read from _members on each access rather than cached.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared descriptor, so the runtime resolves members against the helper class
        /// rather than against a base type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Part of public API.")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Gives the same class handle as class_ref. Unlike an invoker, this type keeps no
        /// per-instance global class reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Part of public API.")]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Part of public API.")]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Only wraps an existing Java reference. There is no public constructor, so .NET code
        /// cannot create a new instance of this type.
        /// </summary>
        internal MarkerParserDefaultImpls(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.vuforia']/interface[@name='MarkerParser.DefaultImpls']/method[@name='buildMarkerWithAssets' and count(parameter)=4 and parameter[1][@type='com.bear.common.internal.utils.parsers.vuforia.IMarkerParser'] and parameter[2][@type='com.bear.common.internal.data.entities.dto.Marker'] and parameter[3][@type='com.bear.common.internal.utils.tracking.customanalytics.MarkerSource'] and parameter[4][@type='com.bear.common.internal.vuforia.TrackingMode'] and (count(type_parameter)=0 or (count(type_parameter)=2 and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.sdk.BearCallback') and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.internal.scanning.IScanResultHandler&lt;C&gt;')))]"
        [Register("buildMarkerWithAssets", "(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;Lcom/bear/common/internal/data/entities/dto/Marker;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", "")]
        [JavaTypeParameters (new string[]{ "C extends com.bear.common.sdk.BearCallback", "S extends com.bear.common.internal.scanning.IScanResultHandler<C>" })]
        public static unsafe void BuildMarkerWithAssets(IMarkerParser _this, global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode)
        {
            // No generic parameters appear in this C# signature, since the Java type parameters C
            // and S are recorded only in the attribute. The try/finally ensures the KeepAlive
            // calls run even if the Java method throws.
            try {
                // Four slots, in the order of the JNI signature: parser, marker, marker source,
                // tracking mode. A different order or count would hand Java arguments of the wrong
                // types.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null managed argument becomes a null Java reference instead of failing here.
                // What happens next depends on the Java helper.
                __args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                __args [1] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
                __args [2] = new JniArgumentValue ((markerSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) markerSource).Handle);
                __args [3] = new JniArgumentValue ((trackingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackingMode).Handle);
                // The key is the method name and the JNI signature joined by a dot. It must match
                // the Register attribute exactly for the static method lookup to succeed.
                _members.StaticMethods.InvokeVoidMethod ("buildMarkerWithAssets.(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;Lcom/bear/common/internal/data/entities/dto/Marker;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", __args);
            } finally {
                // Only raw handles were copied into __args, so without these calls the collector
                // could finalize a peer after its handle was read but before Java finished using
                // it.
                global::System.GC.KeepAlive (_this);
                global::System.GC.KeepAlive (marker);
                global::System.GC.KeepAlive (markerSource);
                global::System.GC.KeepAlive (trackingMode);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.vuforia']/interface[@name='MarkerParser.DefaultImpls']/method[@name='getArStateHandler' and count(parameter)=1 and parameter[1][@type='com.bear.common.internal.utils.parsers.vuforia.IMarkerParser'] and (count(type_parameter)=0 or (count(type_parameter)=2 and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.sdk.BearCallback') and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.internal.scanning.IScanResultHandler&lt;C&gt;')))]"
        [Register("getArStateHandler", "(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;)Lcom/bear/common/internal/scanning/IArStateHandler;", "")]
        [JavaTypeParameters (new string[]{ "C extends com.bear.common.sdk.BearCallback", "S extends com.bear.common.internal.scanning.IScanResultHandler<C>" })]
        public static unsafe global::Com.Bear.Common.Internal.Scanning.IArStateHandler GetArStateHandler(IMarkerParser _this)
        {
            // The parser is the only argument and plays the role of the receiver of the interface
            // method.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                // InvokeObjectMethod returns a new local reference to the Java result.
                global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod ("getArStateHandler.(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;)Lcom/bear/common/internal/scanning/IArStateHandler;", __args);
                // TransferLocalRef makes the returned wrapper own that local reference. A null
                // Java result comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Scanning.IArStateHandler>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (_this);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.vuforia']/interface[@name='MarkerParser.DefaultImpls']/method[@name='onMarkerRendered' and count(parameter)=1 and parameter[1][@type='com.bear.common.internal.utils.parsers.vuforia.IMarkerParser'] and (count(type_parameter)=0 or (count(type_parameter)=2 and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.sdk.BearCallback') and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.internal.scanning.IScanResultHandler&lt;C&gt;')))]"
        [Register("onMarkerRendered", "(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;)V", "")]
        [JavaTypeParameters (new string[]{ "C extends com.bear.common.sdk.BearCallback", "S extends com.bear.common.internal.scanning.IScanResultHandler<C>" })]
        public static unsafe void OnMarkerRendered(IMarkerParser _this)
        {
            // Takes the same single-argument shape as GetArStateHandler, but calls a void helper,
            // so nothing is wrapped on return.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                // A Java exception thrown by the helper propagates out of this call, and the
                // finally block still runs first.
                _members.StaticMethods.InvokeVoidMethod ("onMarkerRendered.(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;)V", __args);
            } finally {
                global::System.GC.KeepAlive (_this);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.vuforia']/interface[@name='MarkerParser.DefaultImpls']/method[@name='openInstantFullscreenAsset' and count(parameter)=2 and parameter[1][@type='com.bear.common.internal.utils.parsers.vuforia.IMarkerParser'] and parameter[2][@type='com.bear.common.internal.data.entities.dto.Marker'] and (count(type_parameter)=0 or (count(type_parameter)=2 and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.sdk.BearCallback') and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.internal.scanning.IScanResultHandler&lt;C&gt;')))]"
        [Register("openInstantFullscreenAsset", "(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;Lcom/bear/common/internal/data/entities/dto/Marker;)V", "")]
        [JavaTypeParameters (new string[]{ "C extends com.bear.common.sdk.BearCallback", "S extends com.bear.common.internal.scanning.IScanResultHandler<C>" })]
        public static unsafe void OpenInstantFullscreenAsset(IMarkerParser _this, global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker)
        {
            // Two slots, parser then marker, matching the signature in the Register attribute.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                // A null marker is sent as a null Java reference.
                __args [1] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
                _members.StaticMethods.InvokeVoidMethod ("openInstantFullscreenAsset.(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;Lcom/bear/common/internal/data/entities/dto/Marker;)V", __args);
            } finally {
                global::System.GC.KeepAlive (_this);
                // Both peers stay reachable until the helper returns.
                global::System.GC.KeepAlive (marker);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.vuforia']/interface[@name='MarkerParser.DefaultImpls']/method[@name='parseNonGFMarker' and count(parameter)=4 and parameter[1][@type='com.bear.common.internal.utils.parsers.vuforia.IMarkerParser'] and parameter[2][@type='com.bear.common.internal.data.entities.dto.Marker'] and parameter[3][@type='com.bear.common.internal.utils.tracking.customanalytics.MarkerSource'] and parameter[4][@type='com.bear.common.internal.vuforia.TrackingMode'] and (count(type_parameter)=0 or (count(type_parameter)=2 and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.sdk.BearCallback') and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.internal.scanning.IScanResultHandler&lt;C&gt;')))]"
        [Register("parseNonGFMarker", "(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;Lcom/bear/common/internal/data/entities/dto/Marker;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", "")]
        [JavaTypeParameters (new string[]{ "C extends com.bear.common.sdk.BearCallback", "S extends com.bear.common.internal.scanning.IScanResultHandler<C>" })]
        public static unsafe void ParseNonGFMarker(IMarkerParser _this, global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode)
        {
            // Uses the same four arguments and order as BuildMarkerWithAssets; only the Java
            // method name differs. A signature change therefore has to be mirrored in the Register
            // attribute, the key string and the slot order.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                __args [1] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
                __args [2] = new JniArgumentValue ((markerSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) markerSource).Handle);
                __args [3] = new JniArgumentValue ((trackingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackingMode).Handle);
                // Resolves the static helper by name and signature and calls it with the four
                // prepared slots.
                _members.StaticMethods.InvokeVoidMethod ("parseNonGFMarker.(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;Lcom/bear/common/internal/data/entities/dto/Marker;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", __args);
            } finally {
                global::System.GC.KeepAlive (_this);
                global::System.GC.KeepAlive (marker);
                global::System.GC.KeepAlive (markerSource);
                global::System.GC.KeepAlive (trackingMode);
            }
        }

// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.vuforia']/interface[@name='MarkerParser.DefaultImpls']/method[@name='prepareMarkerBuilder' and count(parameter)=3 and parameter[1][@type='com.bear.common.internal.utils.parsers.vuforia.IMarkerParser'] and parameter[2][@type='com.bear.common.internal.data.entities.dto.Marker'] and parameter[3][@type='java.util.List&lt;com.bear.common.internal.data.entities.dto.Asset&gt;'] and (count(type_parameter)=0 or (count(type_parameter)=2 and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.sdk.BearCallback') and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.internal.scanning.IScanResultHandler&lt;C&gt;')))]"
        [Register("prepareMarkerBuilder", "(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;Lcom/bear/common/internal/data/entities/dto/Marker;Ljava/util/List;)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
        [JavaTypeParameters (new string[]{ "C extends com.bear.common.sdk.BearCallback", "S extends com.bear.common.internal.scanning.IScanResultHandler<C>" })]
        public static unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder PrepareMarkerBuilder(IMarkerParser _this, global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, global::System.Collections.Generic.IList<global::Com.Bear.Common.Internal.Data.Entities.Dto.Asset> assets)
        {
            // Converts the managed list to a local reference to a Java list before entering the
            // try. If that conversion fails, there is no handle yet for the finally block to
            // delete.
            IntPtr native_assets = global::Android.Runtime.JavaList<global::Com.Bear.Common.Internal.Data.Entities.Dto.Asset>.ToLocalJniHandle (assets);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                __args [1] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
                // The list is passed as a raw handle rather than a peer, which is why its
                // reference is freed explicitly in finally.
                __args [2] = new JniArgumentValue (native_assets);
                global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod ("prepareMarkerBuilder.(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;Lcom/bear/common/internal/data/entities/dto/Marker;Ljava/util/List;)Lcom/bear/common/internal/vuforia/MarkerBuilder;", __args);
                // The result is wrapped as a MarkerBuilder peer that owns the returned local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting the temporary list reference in finally keeps repeated calls from
                // filling the JNI local reference table, whether or not the Java call throws.
                JNIEnv.DeleteLocalRef (native_assets);
                global::System.GC.KeepAlive (_this);
                global::System.GC.KeepAlive (marker);
                global::System.GC.KeepAlive (assets);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.vuforia']/interface[@name='MarkerParser.DefaultImpls']/method[@name='rebuildWithAssets' and count(parameter)=3 and parameter[1][@type='com.bear.common.internal.utils.parsers.vuforia.IMarkerParser'] and parameter[2][@type='com.bear.common.internal.data.entities.dto.Marker'] and parameter[3][@type='java.util.List&lt;com.bear.common.internal.data.entities.dto.Asset&gt;'] and (count(type_parameter)=0 or (count(type_parameter)=2 and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.sdk.BearCallback') and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.internal.scanning.IScanResultHandler&lt;C&gt;')))]"
        [Register("rebuildWithAssets", "(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;Lcom/bear/common/internal/data/entities/dto/Marker;Ljava/util/List;)V", "")]
        [JavaTypeParameters (new string[]{ "C extends com.bear.common.sdk.BearCallback", "S extends com.bear.common.internal.scanning.IScanResultHandler<C>" })]
        public static unsafe void RebuildWithAssets(IMarkerParser _this, global::Com.Bear.Common.Internal.Data.Entities.Dto.Marker marker, global::System.Collections.Generic.IList<global::Com.Bear.Common.Internal.Data.Entities.Dto.Asset> assets)
        {
            // Handles the list the same way as PrepareMarkerBuilder, but the Java helper returns
            // nothing. The converted list is created before the try so that only a successfully
            // created handle is deleted.
            IntPtr native_assets = global::Android.Runtime.JavaList<global::Com.Bear.Common.Internal.Data.Entities.Dto.Asset>.ToLocalJniHandle (assets);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                __args [1] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
                __args [2] = new JniArgumentValue (native_assets);
                // Slots are parser, marker, then the temporary Java list, matching the List
                // parameter in the signature.
                _members.StaticMethods.InvokeVoidMethod ("rebuildWithAssets.(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;Lcom/bear/common/internal/data/entities/dto/Marker;Ljava/util/List;)V", __args);
            } finally {
                // Releases the temporary list reference once the helper has returned or thrown.
                JNIEnv.DeleteLocalRef (native_assets);
                global::System.GC.KeepAlive (_this);
                global::System.GC.KeepAlive (marker);
                global::System.GC.KeepAlive (assets);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.vuforia']/interface[@name='MarkerParser.DefaultImpls']/method[@name='resetArState' and count(parameter)=1 and parameter[1][@type='com.bear.common.internal.utils.parsers.vuforia.IMarkerParser'] and (count(type_parameter)=0 or (count(type_parameter)=2 and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.sdk.BearCallback') and contains(type_parameter/type_parameter_bound/@type, 'com.bear.common.internal.scanning.IScanResultHandler&lt;C&gt;')))]"
        [Register("resetArState", "(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;)V", "")]
        [JavaTypeParameters (new string[]{ "C extends com.bear.common.sdk.BearCallback", "S extends com.bear.common.internal.scanning.IScanResultHandler<C>" })]
        public static unsafe void ResetArState(IMarkerParser _this)
        {
            // The parser is the only argument, sent as a null reference if it is null.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                // Void static call; any Java exception propagates after the finally block runs.
                _members.StaticMethods.InvokeVoidMethod ("resetArState.(Lcom/bear/common/internal/utils/parsers/vuforia/IMarkerParser;)V", __args);
            } finally {
                global::System.GC.KeepAlive (_this);
            }
        }

        /// <summary>
        /// Single descriptor bound to the helper class path and this managed type. class_ref, the
        /// Threshold properties and every static call resolve through it, so this path must match
        /// the Register attribute on the class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/bear/common/internal/utils/parsers/vuforia/IMarkerParser$DefaultImpls", typeof(MarkerParserDefaultImpls));
    }
}
