/*
 * Provides managed peers for the Java auth service interface and its nested DefaultImpls class.
 * Neither type exposes a service operation here. IAuthServiceInvoker validates an incoming handle,
 * keeps a global reference to its runtime class and frees it on Dispose, while
 * AuthServiceDefaultImpls carries only the JNI type binding.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using ReactiveX;
using ReactiveX.Disposables;
using ReactiveX.Subjects;

namespace Com.Bear.Common.Internal.Data.Network.Services {
	/// <summary>
	/// Peer for the nested Java class AuthService$DefaultImpls. Its ThresholdClass returns the
	/// statically bound class handle rather than a per-instance one.
	/// </summary>
	[Register ("com/bear/common/internal/data/network/services/AuthService$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class AuthServiceDefaultImpls : Java.Lang.Object {
		internal static IntPtr class_ref {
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
		/// The constructor is internal, so only code in this assembly can wrap an existing handle.
		/// The transfer argument tells the base how to treat ownership of that reference.
		/// </summary>
		internal AuthServiceDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/network/services/AuthService$DefaultImpls", typeof (AuthServiceDefaultImpls));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='AuthService']"
	[Register ("com/bear/common/internal/data/network/services/AuthService", DoNotGenerateAcw=true)]
	internal class IAuthServiceInvoker : Java.Lang.Object, IAuthService {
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

		public static IAuthService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAuthService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The instance check happens before base construction, so a wrong handle is rejected
			// with InvalidCastException instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.data.network.services.AuthService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Because class_ref is Zero after the first Dispose, later calls do not delete it a
			// second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/network/services/AuthService", typeof (IAuthServiceInvoker));

		public IAuthServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
