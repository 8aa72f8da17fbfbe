/*
 * Exposes the Java enum com/bear/common/sdk/ArCoreTrackingState as a sealed Java.Lang.Enum peer,
 * and no enum constants are bound here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.sdk']/class[@name='ArCoreTrackingState']"
	[global::Android.Runtime.Register ("com/bear/common/sdk/ArCoreTrackingState", DoNotGenerateAcw=true)]
	public sealed class ArCoreTrackingState : global::Java.Lang.Enum {
		/// <summary>
		/// Keyed by the enum's own JNI name, so lookups target it and not java/lang/Enum.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/ArCoreTrackingState", typeof (ArCoreTrackingState));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal ArCoreTrackingState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
