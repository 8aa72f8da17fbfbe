/*
 * Binds a Java markers service so that managed code can fetch markers by a numeric id or by a
 * string id, both returning RxJava Singles. It also lets Java call back into a managed
 * implementation. Each managed call converts its string arguments into temporary Java strings,
 * fills a stack-allocated argument array in signature order, invokes the method and then frees the
 * strings. The reverse path goes through static n_ methods wrapped in lazily created delegates.
 * The class_ref set by the constructor backs every method-ID lookup.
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
	/// Peer for the nested Java class MarkersService$DefaultImpls, with no members beyond its type
	/// binding.
	/// </summary>
	[Register ("com/bear/common/internal/data/network/services/MarkersService$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class MarkersServiceDefaultImpls : Java.Lang.Object {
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
		internal MarkersServiceDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/network/services/MarkersService$DefaultImpls", typeof (MarkersServiceDefaultImpls));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='MarkersService']"
	[Register ("com/bear/common/internal/data/network/services/MarkersService", DoNotGenerateAcw=true)]
	internal class IMarkersServiceInvoker : Java.Lang.Object, IMarkersService {

		/// <summary>
		/// Per-instance global class reference. This field, not the static java_class_ref, is what
		/// ThresholdClass reports and what method IDs are resolved against.
		/// </summary>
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

		public static IMarkersService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMarkersService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose Java object does not implement MarkersService before the base
			// constructor stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.data.network.services.MarkersService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/network/services/MarkersService", typeof (IMarkersServiceInvoker));

		/// <summary>
		/// Promotes the object's class to a global reference so it outlives the current JNI frame,
		/// then frees the local one.
		/// </summary>
		public IMarkersServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getMarkerById_ILjava_lang_String_II;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getMarkerById delegate on the first request and caches it in a static field
		/// shared by all instances.
		/// </summary>
		static Delegate GetGetMarkerById_ILjava_lang_String_IIHandler ()
		{
			if (cb_getMarkerById_ILjava_lang_String_II == null)
				cb_getMarkerById_ILjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILII_L) n_GetMarkerById_ILjava_lang_String_II);
			return cb_getMarkerById_ILjava_lang_String_II;
		}

		/// <summary>
		/// Called from Java: it resolves the managed target without taking over native__this,
		/// copies deviceId into a managed string, and returns the Single as a new local reference.
		/// </summary>
		static IntPtr n_GetMarkerById_ILjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_deviceId, int realAssetType, int pageSize)
		{
			global::Com.Bear.Common.Internal.Data.Network.Services.IMarkersService __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Network.Services.IMarkersService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? deviceId = JNIEnv.GetString (native_deviceId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMarkerById (id, deviceId, realAssetType, pageSize));
		}
#pragma warning restore 0169

		IntPtr id_getMarkerById_ILjava_lang_String_II;
		public unsafe global::ReactiveX.Single GetMarkerById (int id, string? deviceId, int realAssetType, int pageSize)
		{
			// Looked up on the first call for each wrapper. The signature (ILjava/lang/String;II)
			// means id, deviceId, realAssetType and pageSize in that order, and the method returns
			// a Single.
			if (id_getMarkerById_ILjava_lang_String_II == IntPtr.Zero)
				id_getMarkerById_ILjava_lang_String_II = JNIEnv.GetMethodID (class_ref, "getMarkerById", "(ILjava/lang/String;II)Lio/reactivex/Single;");
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (id);
			__args [1] = new JValue (native_deviceId);
			__args [2] = new JValue (realAssetType);
			__args [3] = new JValue (pageSize);
			// Through TransferLocalRef, the Single wrapper takes ownership of the returned local
			// reference.
			global::ReactiveX.Single __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMarkerById_ILjava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
			// Freed after the call, because the temporary Java string is needed only while Java
			// runs the method.
			JNIEnv.DeleteLocalRef (native_deviceId);
			return __ret;
		}

		static Delegate cb_getMarkerByVId_Ljava_lang_String_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetGetMarkerByVId_Ljava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_getMarkerByVId_Ljava_lang_String_Ljava_lang_String_II == null)
				cb_getMarkerByVId_Ljava_lang_String_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_L) n_GetMarkerByVId_Ljava_lang_String_Ljava_lang_String_II);
			return cb_getMarkerByVId_Ljava_lang_String_Ljava_lang_String_II;
		}

		/// <summary>
		/// Same Java-to-managed path as above, except that vId and deviceId both arrive as Java
		/// strings and each is copied before the call.
		/// </summary>
		static IntPtr n_GetMarkerByVId_Ljava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_vId, IntPtr native_deviceId, int realAssetType, int pageSize)
		{
			global::Com.Bear.Common.Internal.Data.Network.Services.IMarkersService __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Network.Services.IMarkersService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? vId = JNIEnv.GetString (native_vId, JniHandleOwnership.DoNotTransfer);
			string? deviceId = JNIEnv.GetString (native_deviceId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMarkerByVId (vId, deviceId, realAssetType, pageSize));
		}
#pragma warning restore 0169

		IntPtr id_getMarkerByVId_Ljava_lang_String_Ljava_lang_String_II;
		public unsafe global::ReactiveX.Single GetMarkerByVId (string? vId, string? deviceId, int realAssetType, int pageSize)
		{
			if (id_getMarkerByVId_Ljava_lang_String_Ljava_lang_String_II == IntPtr.Zero)
				id_getMarkerByVId_Ljava_lang_String_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "getMarkerByVId", "(Ljava/lang/String;Ljava/lang/String;II)Lio/reactivex/Single;");
			// Two temporary Java strings are created here. Both must be deleted after the call, or
			// each call leaves local references behind.
			IntPtr native_vId = JNIEnv.NewString (vId);
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			JValue* __args = stackalloc JValue [4];
			// vId goes in slot 0 and deviceId in slot 1. Both are string handles, so swapping them
			// would not fail but would query with the wrong values.
			__args [0] = new JValue (native_vId);
			__args [1] = new JValue (native_deviceId);
			__args [2] = new JValue (realAssetType);
			__args [3] = new JValue (pageSize);
			global::ReactiveX.Single __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMarkerByVId_Ljava_lang_String_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_vId);
			JNIEnv.DeleteLocalRef (native_deviceId);
			return __ret;
		}
	}
}
