/*
 * Wraps a Java object that implements the assets service interface, so managed code can call its
 * two operations, each of which returns an RxJava Single. Calls go both ways. GetById and
 * UploadAsset turn managed arguments into JNI values and invoke the Java method, while the static
 * n_ callbacks let Java reach a managed implementation through cached delegates. The constructor
 * must run before any call, because it records the instance's runtime class in class_ref, and both
 * the method lookups and Dispose depend on that field.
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
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.data.network.services']/interface[@name='AssetsService']"
	[Register ("com/bear/common/internal/data/network/services/AssetsService", DoNotGenerateAcw=true)]
	internal class IAssetsServiceInvoker : Java.Lang.Object, IAssetsService {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor,
		/// released in Dispose, and is Zero after disposal.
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

		public static IAssetsService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAssetsService> (handle, transfer);
		}

		/// <summary>
		/// This runs as the base-constructor argument, so a handle whose object is not an
		/// AssetsService throws InvalidCastException before the base class adopts it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.data.network.services.AssetsService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/data/network/services/AssetsService", typeof (IAssetsServiceInvoker));

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference for the wrapper's lifetime, and the local one is freed
		/// at once.
		/// </summary>
		public IAssetsServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getById_I;
#pragma warning disable 0169
		static Delegate GetGetById_IHandler ()
		{
			if (cb_getById_I == null)
				cb_getById_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetById_I);
			return cb_getById_I;
		}

		/// <summary>
		/// Java-side entry point: it finds the managed object behind native__this without taking
		/// ownership of that reference, calls GetById, and hands the result back to the Java caller
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetById_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Com.Bear.Common.Internal.Data.Network.Services.IAssetsService __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Network.Services.IAssetsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetById (id));
		}
#pragma warning restore 0169

		IntPtr id_getById_I;
		/// <summary>
		/// The method ID is looked up from class_ref on the first call and cached for this wrapper.
		/// The signature (I)Lio/reactivex/Single; means one int argument and a Single result.
		/// </summary>
		public unsafe global::ReactiveX.Single GetById (int id)
		{
			if (id_getById_I == IntPtr.Zero)
				id_getById_I = JNIEnv.GetMethodID (class_ref, "getById", "(I)Lio/reactivex/Single;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id);
			global::ReactiveX.Single __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getById_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_uploadAsset_IILjava_lang_String_FFFF;
#pragma warning disable 0169
		static Delegate GetUploadAsset_IILjava_lang_String_FFFFHandler ()
		{
			if (cb_uploadAsset_IILjava_lang_String_FFFF == null)
				cb_uploadAsset_IILjava_lang_String_FFFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILFFFF_L) n_UploadAsset_IILjava_lang_String_FFFF);
			return cb_uploadAsset_IILjava_lang_String_FFFF;
		}

		static IntPtr n_UploadAsset_IILjava_lang_String_FFFF (IntPtr jnienv, IntPtr native__this, int pageId, int assetType, IntPtr native_s1, float x, float y, float height, float width)
		{
			global::Com.Bear.Common.Internal.Data.Network.Services.IAssetsService __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Data.Network.Services.IAssetsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? s1 = JNIEnv.GetString (native_s1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UploadAsset (pageId, assetType, s1, x, y, height, width));
		}
#pragma warning restore 0169

		IntPtr id_uploadAsset_IILjava_lang_String_FFFF;
		public unsafe global::ReactiveX.Single UploadAsset (int pageId, int assetType, string? s1, float x, float y, float height, float width)
		{
			if (id_uploadAsset_IILjava_lang_String_FFFF == IntPtr.Zero)
				id_uploadAsset_IILjava_lang_String_FFFF = JNIEnv.GetMethodID (class_ref, "uploadAsset", "(IILjava/lang/String;FFFF)Lio/reactivex/Single;");
			IntPtr native_s1 = JNIEnv.NewString (s1);
			// Slots must follow the signature order: int, int, String, then four floats. Height
			// comes before width, and swapping those two floats would not fail but would send
			// wrong values.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (pageId);
			__args [1] = new JValue (assetType);
			__args [2] = new JValue (native_s1);
			__args [3] = new JValue (x);
			__args [4] = new JValue (y);
			__args [5] = new JValue (height);
			__args [6] = new JValue (width);
			global::ReactiveX.Single __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_uploadAsset_IILjava_lang_String_FFFF, __args), JniHandleOwnership.TransferLocalRef);
			// The Java string is needed only during the call, so its local reference is released
			// afterwards. Deleting it before CallObjectMethod would pass a dead reference.
			JNIEnv.DeleteLocalRef (native_s1);
			return __ret;
		}
	}
}
