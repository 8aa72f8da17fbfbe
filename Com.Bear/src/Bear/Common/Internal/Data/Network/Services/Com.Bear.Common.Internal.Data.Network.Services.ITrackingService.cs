/*
 * Wraps a Java TrackingService object as a managed ITrackingService peer. The invoker checks the
 * handle's type on construction, keeps a global reference to the object's runtime class for
 * ThresholdClass, and releases that reference on Dispose. It bridges no method calls itself, so
 * its work is limited to the type check and the lifetime of that class reference.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Com.Bear.Common.Internal.Data.Network.Services
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='TrackingService']"
	[Register ("com/bear/common/internal/data/network/services/TrackingService", DoNotGenerateAcw=true)]
	internal class ITrackingServiceInvoker : Java.Lang.Object, ITrackingService {
		/// <summary>
		/// Member table keyed by the interface name; java_class_ref, read from it, is what Validate
		/// tests handles against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bear/common/internal/data/network/services/TrackingService", typeof (ITrackingServiceInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the object's runtime class, returned by ThresholdClass; it is zero
		/// once disposed.
		/// </summary>
		IntPtr class_ref;

		public static ITrackingService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITrackingService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a TrackingService throws InvalidCastException here,
			// before the base constructor takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						string.Format (
							"Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance(handle),
							"com.bear.common.internal.data.network.services.TrackingService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITrackingServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a frame-local reference, so a global copy is made for the
			// object's lifetime and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
