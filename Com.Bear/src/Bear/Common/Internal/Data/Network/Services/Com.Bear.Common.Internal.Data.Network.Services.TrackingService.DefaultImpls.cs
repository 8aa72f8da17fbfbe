/*
 * Exposes the Java nested class TrackingService$DefaultImpls as a managed peer type. It holds only
 * peer plumbing: a member table bound to the nested class name, class handle accessors that read
 * from that table, and a constructor that wraps an existing Java reference. No methods of the Java
 * class are reachable through it.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Bear.Common.Internal.Data.Network.Services {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='TrackingService']/class[@name='DefaultImpls']"
	[global::Android.Runtime.Register ("com/bear/common/internal/data/network/services/TrackingService$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class TrackingServiceDefaultImpls : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bear/common/internal/data/network/services/TrackingService$DefaultImpls", typeof (TrackingServiceDefaultImpls));

		/// <summary>
		/// Hides the inherited class_ref and returns the class handle resolved by _members, so no
		/// per-instance reference is created or freed.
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
		/// Wraps an existing reference; transfer tells the base class whether this peer takes that
		/// reference over.
		/// </summary>
		internal TrackingServiceDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
