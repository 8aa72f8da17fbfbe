/*
 * Wraps the Java class com/bear/common/internal/config/ScreenConfig as a sealed managed peer with
 * no members of its own, so managed code can only hold and pass it as a typed handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Config {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.config']/class[@name='ScreenConfig']"
	[global::Android.Runtime.Register ("com/bear/common/internal/config/ScreenConfig", DoNotGenerateAcw=true)]
	public sealed class ScreenConfig : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/config/ScreenConfig", typeof (ScreenConfig));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap an existing Java reference.
		/// </summary>
		internal ScreenConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
