/*
 * Wraps a Java object that implements the OCR handler interface so managed code can call it, and
 * routes calls from Java back into a managed implementation. The constructor checks the handle and
 * stores a global reference to the object's runtime class. Each outgoing call looks up its Java
 * method ID against that class the first time it is used, caches the ID in an instance field, and
 * then invokes it through JNIEnv. Incoming calls enter through the static n_ methods, whose
 * delegates the Get...Handler methods create lazily; each n_ method finds the managed object for
 * the Java this pointer and forwards the call. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Bear.Common.Internal.Scanning.Abs {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.internal.scanning.abs']/interface[@name='IOCRHandler']"
	[Register ("com/bear/common/internal/scanning/abs/IOCRHandler", DoNotGenerateAcw=true)]
	internal class IOCRHandlerInvoker : Java.Lang.Object, IOCRHandler {
		/// <summary>
		/// Shared per-type peer data, keyed by the Java interface name; java_class_ref reads the
		/// interface's class handle from it, and Validate needs that handle.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/scanning/abs/IOCRHandler", typeof (IOCRHandlerInvoker));

		/// <summary>
		/// Global reference to the concrete class of the wrapped object rather than the interface;
		/// every method ID lookup in this class uses it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the object's concrete class as the threshold, matching the class used for method
		/// ID lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOCRHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IOCRHandler> (handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the base constructor call, so a handle whose object does not
		/// implement the interface throws InvalidCastException, naming the actual Java class,
		/// before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.scanning.abs.IOCRHandler"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal and then zeroes it, so a second
		/// Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOCRHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that lives until Dispose, and the local
			// one is freed at once so it does not occupy a local-reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isServiceInProgress;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and keeps it in a static field, so all instances share it; the
		/// wrapping from JNINativeWrapper sits between Java and n_IsServiceInProgress.
		/// </summary>
		static Delegate GetIsServiceInProgressHandler ()
		{
			if (cb_isServiceInProgress == null)
				cb_isServiceInProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsServiceInProgress);
			return cb_isServiceInProgress;
		}

		static bool n_IsServiceInProgress (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller on the Java side still owns the reference to
			// native__this.
			var __this = GetObject<Com.Bear.Common.Internal.Scanning.Abs.IOCRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsServiceInProgress;
		}
#pragma warning restore 0169

		IntPtr id_isServiceInProgress;
		public bool IsServiceInProgress {
			get {
				// "()Z" means no arguments and a boolean result; the ID is resolved once per
				// instance and reused afterwards.
				if (id_isServiceInProgress == IntPtr.Zero)
					id_isServiceInProgress = JNIEnv.GetMethodID (class_ref, "isServiceInProgress", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isServiceInProgress);
			}
		}

		static Delegate cb_recogniseImageByOCR_Ljava_nio_ByteBuffer_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function0_;
#pragma warning disable 0169
		static Delegate GetRecogniseImageByOCR_Ljava_nio_ByteBuffer_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function0_Handler ()
		{
			if (cb_recogniseImageByOCR_Ljava_nio_ByteBuffer_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function0_ == null)
				cb_recogniseImageByOCR_Ljava_nio_ByteBuffer_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RecogniseImageByOCR_Ljava_nio_ByteBuffer_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function0_);
			return cb_recogniseImageByOCR_Ljava_nio_ByteBuffer_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function0_;
		}

		/// <summary>
		/// All three arguments are wrapped without taking ownership, because the Java caller keeps
		/// its references; the two Kotlin function objects are passed on as they are.
		/// </summary>
		static void n_RecogniseImageByOCR_Ljava_nio_ByteBuffer_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function0_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteBuffer, IntPtr native_onSuccess, IntPtr native_onTimeout)
		{
			var __this = GetObject<Com.Bear.Common.Internal.Scanning.Abs.IOCRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var byteBuffer = GetObject<Java.Nio.ByteBuffer> (native_byteBuffer, JniHandleOwnership.DoNotTransfer);
			var onSuccess = GetObject<Kotlin.Jvm.Functions.IFunction1> (native_onSuccess, JniHandleOwnership.DoNotTransfer);
			var onTimeout = GetObject<Kotlin.Jvm.Functions.IFunction0> (native_onTimeout, JniHandleOwnership.DoNotTransfer);
			__this.RecogniseImageByOCR (byteBuffer, onSuccess, onTimeout);
		}
#pragma warning restore 0169

		IntPtr id_recogniseImageByOCR_Ljava_nio_ByteBuffer_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function0_;
		public void RecogniseImageByOCR (Java.Nio.ByteBuffer byteBuffer, Kotlin.Jvm.Functions.IFunction1 onSuccess, Kotlin.Jvm.Functions.IFunction0 onTimeout)
		{
			// The signature takes a ByteBuffer, a Kotlin one-argument function and a zero-argument
			// function and returns void; the JValues must follow that same order.
			if (id_recogniseImageByOCR_Ljava_nio_ByteBuffer_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
				id_recogniseImageByOCR_Ljava_nio_ByteBuffer_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetMethodID (class_ref, "recogniseImageByOCR", "(Ljava/nio/ByteBuffer;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)V");
			JNIEnv.CallVoidMethod (Handle, id_recogniseImageByOCR_Ljava_nio_ByteBuffer_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function0_, new JValue (byteBuffer), new JValue (onSuccess), new JValue (onTimeout));
		}

		static Delegate cb_refreshOCR;
#pragma warning disable 0169
		static Delegate GetRefreshOCRHandler ()
		{
			if (cb_refreshOCR == null)
				cb_refreshOCR = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshOCR);
			return cb_refreshOCR;
		}

		static void n_RefreshOCR (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Bear.Common.Internal.Scanning.Abs.IOCRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshOCR ();
		}
#pragma warning restore 0169

		IntPtr id_refreshOCR;
		/// <summary>
		/// Takes no arguments and returns nothing ("()V"), so the call is only a method ID lookup
		/// and a void invocation.
		/// </summary>
		public void RefreshOCR ()
		{
			if (id_refreshOCR == IntPtr.Zero)
				id_refreshOCR = JNIEnv.GetMethodID (class_ref, "refreshOCR", "()V");
			JNIEnv.CallVoidMethod (Handle, id_refreshOCR);
		}

	}
}
