/*
 * Exposes the integer hint identifiers of the Java class com/vuforia/HINT as C# constants,
 * numbered 0 to 5. The class carries no methods; it exists only for the constants and its peer
 * plumbing.
 */
using Android.Runtime;
using Com.Vuforia;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Vuforia
{
    [Register("com/vuforia/HINT", DoNotGenerateAcw = true)]
    public sealed class HINT : Java.Lang.Object
    {
        /// <summary>
        /// Each Register name ties a constant to the Java static field of that name; the values are
        /// compiled in, not read from Java at run time.
        /// </summary>
        [Register("HINT_MAX_SIMULTANEOUS_IMAGE_TARGETS")]
        public const int HintMaxSimultaneousImageTargets = 0;

        [Register("HINT_MAX_SIMULTANEOUS_OBJECT_TARGETS")]
        public const int HintMaxSimultaneousObjectTargets = 1;

        [Register("HINT_DELAYED_LOADING_OBJECT_DATASETS")]
        public const int HintDelayedLoadingObjectDatasets = 2;

        [Register("HINT_ASYNC_FETCH_OF_LATEST_CALIBRATION")]
        public const int HintAsyncFetchOfLatestCalibration = 3;

        [Register("HINT_MODEL_TARGET_RECO_WHILE_EXTENDED_TRACKED")]
        public const int HintModelTargetRecoWhileExtendedTracked = 4;

        [Register("HINT_MODEL_TARGET_MODE")]
        public const int HintModelTargetMode = 5;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Internal and sealed, so outside code cannot create or subclass HINT; instances come only
        /// from existing Java references.
        /// </summary>
        internal HINT(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/vuforia/HINT", typeof(HINT));
    }
}
