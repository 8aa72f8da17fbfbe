/*
 * Wraps a Java object that implements the OCR service interface. No operations are bound, so the
 * wrapper validates the handle's type on construction, holds a global reference to the object's
 * runtime class, and releases that reference on Dispose.
 */
using System;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using ReactiveX;
using ReactiveX.Disposables;
using ReactiveX.Subjects;

namespace Com.Bear.Common.Internal.Data.Network.Services {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='OCRService']"
	[Register ("com/bear/common/internal/data/network/services/OCRService", DoNotGenerateAcw=true)]
	internal class IOCRServiceInvoker : Java.Lang.Object, IOCRService {
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOCRService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOCRService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// JNIEnv.IsInstanceOf, checked against the statically bound interface class, decides
			// whether the handle is accepted. A mismatch throws InvalidCastException naming both
			// types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.data.network.services.OCRService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarding on Zero means a repeated Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/network/services/OCRService", typeof (IOCRServiceInvoker));

		/// <summary>
		/// A global reference is needed because the local class reference from GetObjectClass would
		/// become invalid once this JNI frame ends.
		/// </summary>
		public IOCRServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
