/*
 * Exposes the Java nested class SystemAppInfoService$DefaultImpls as a managed peer type. Beyond
 * peer plumbing it declares nothing: a member table bound to the nested class name, accessors for
 * the class handle, and a constructor that wraps an existing Java reference. Instances therefore
 * come only from handles the runtime passes in.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Bear.Common.Internal.Data.Network.Services {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='SystemAppInfoService']/class[@name='DefaultImpls']"
	[global::Android.Runtime.Register ("com/bear/common/internal/data/network/services/SystemAppInfoService$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class SystemAppInfoServiceDefaultImpls : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bear/common/internal/data/network/services/SystemAppInfoService$DefaultImpls", typeof (SystemAppInfoServiceDefaultImpls));

		/// <summary>
		/// Hides the base class_ref and returns the handle held by _members rather than a
		/// per-instance reference, so there is nothing to release on disposal.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot construct a peer directly and obtains one
		/// only from the runtime.
		/// </summary>
		internal SystemAppInfoServiceDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
