/*
 * Gives the Java class com/google/zxing/Result a sealed managed peer with no bound members, so it
 * acts only as a typed handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Google.ZXing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing']/class[@name='Result']"
	[global::Android.Runtime.Register ("com/google/zxing/Result", DoNotGenerateAcw=true)]
	public sealed class Result : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/Result", typeof (Result));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal, so only this assembly can wrap a raw Result handle.
		/// </summary>
		internal Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
