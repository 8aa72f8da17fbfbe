/*
 * Lets managed code call a Java object that implements the Java interface IDataSender through JNI,
 * and gives Java static entry points that call into a managed IDataSender. Each Java method is
 * handled by three members: a lazily created, cached delegate returned by a Get…Handler method; an
 * n_ callback that turns JNI handles into managed values and calls the managed interface member;
 * and an instance method that looks up and caches a method ID on class_ref, marshals its
 * arguments, calls Java, then frees the local references it created. The constructor must run
 * first, because it sets class_ref, which every method-ID lookup depends on.
 */
using Android.Net;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Bear.Common.Internal.Sharing.Abs
{
	/// <summary>
	/// Binds this managed type to the Java interface name; DoNotGenerateAcw=true stops the Android
	/// build from creating a Java wrapper class for it, because the Java type already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/sharing/abs/IDataSender", DoNotGenerateAcw=true)]
	internal class IDataSenderInvoker : global::Java.Lang.Object, IDataSender
	{
		/// <summary>
		/// Peer-member table shared by every instance and keyed on the interface name;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/sharing/abs/IDataSender", typeof (IDataSenderInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class; Validate uses it
		/// only for the instance-of check, before class_ref exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, taken in the constructor; every
		/// GetMethodID call below resolves against it, and Dispose resets it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle; transfer states whether the caller's
		/// ownership of that reference passes to the wrapper.
		/// </summary>
		public static IDataSender GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataSender> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a handle whose object does not implement
		/// the interface is rejected before any wrapper state exists; the exception text includes
		/// the object's actual Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.bear.common.internal.sharing.abs.IDataSender'.");
			return handle;
		}

		/// <summary>
		/// Releases the class global reference only when one is held, then zeroes it, so a second
		/// Dispose call does not delete the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, inside the base call; only after the base constructor accepts the
		/// handle does the body read the class of Handle.
		/// </summary>
		public IDataSenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame, so it is promoted to a global reference before being stored.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps the JNI local-reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getActivity callback; null until
		/// GetGetActivityHandler first runs.
		/// </summary>
		static Delegate cb_getActivity;
		/// <summary>
		/// Creates the wrapper delegate around n_GetActivity on first request and returns the same
		/// instance afterwards; the delegate type passed matches the callback's parameter list and
		/// object return.
		/// </summary>
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetActivity));
			return cb_getActivity;
		}

		/// <summary>
		/// Entry point when Java calls getActivity on a managed implementation: it finds the
		/// managed IDataSender behind native__this without taking ownership of that reference, then
		/// returns the Activity as a new local JNI reference for Java to consume.
		/// </summary>
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Activity);
		}

		/// <summary>
		/// Per-instance cache of the getActivity method ID; zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_getActivity;
		/// <summary>
		/// Calls getActivity on the wrapped Java object, looking up the method ID on first use
		/// only.
		/// </summary>
		public global::Android.App.Activity Activity {
			get {
				if (id_getActivity == IntPtr.Zero)
					id_getActivity = JNIEnv.GetMethodID (class_ref, "getActivity", "()Landroid/app/Activity;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands ownership of
				// it to the returned wrapper, so this getter deletes nothing itself.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod (Handle, id_getActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the dialPhone callback, created on first request.
		/// </summary>
		static Delegate cb_dialPhone_Ljava_lang_String_;
		/// <summary>
		/// Lazily wraps n_DialPhone_Ljava_lang_String_ in a delegate and reuses it on later calls.
		/// </summary>
		static Delegate GetDialPhone_Ljava_lang_String_Handler ()
		{
			if (cb_dialPhone_Ljava_lang_String_ == null)
				cb_dialPhone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DialPhone_Ljava_lang_String_));
			return cb_dialPhone_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for dialPhone: the Java string is copied into a managed string with
		/// DoNotTransfer, so the Java caller keeps its own reference, then the managed
		/// implementation is called.
		/// </summary>
		static void n_DialPhone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_number)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var number = JNIEnv.GetString (native_number, JniHandleOwnership.DoNotTransfer);
			__this.DialPhone (number);
		}

		/// <summary>
		/// Method-ID cache for dialPhone(String); zero until the first DialPhone call.
		/// </summary>
		IntPtr id_dialPhone_Ljava_lang_String_;
		/// <summary>
		/// Copies number into a new Java string, passes it as the single JValue argument, and
		/// deletes that local reference after the call returns.
		/// </summary>
		public unsafe void DialPhone (string number)
		{
			if (id_dialPhone_Ljava_lang_String_ == IntPtr.Zero)
				id_dialPhone_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dialPhone", "(Ljava/lang/String;)V");
			// The new Java string is a local reference owned here, which is why it is deleted at
			// the end of the method.
			IntPtr native_number = JNIEnv.NewString (number);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_number);
			JNIEnv.CallVoidMethod (Handle, id_dialPhone_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_number);
		}

		/// <summary>
		/// Cached delegate for the launchIntent callback, which takes two object arguments.
		/// </summary>
		static Delegate cb_launchIntent_Landroid_content_Intent_Lkotlin_jvm_functions_Function0_;
		/// <summary>
		/// Creates the launchIntent delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetLaunchIntent_Landroid_content_Intent_Lkotlin_jvm_functions_Function0_Handler ()
		{
			if (cb_launchIntent_Landroid_content_Intent_Lkotlin_jvm_functions_Function0_ == null)
				cb_launchIntent_Landroid_content_Intent_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_LaunchIntent_Landroid_content_Intent_Lkotlin_jvm_functions_Function0_));
			return cb_launchIntent_Landroid_content_Intent_Lkotlin_jvm_functions_Function0_;
		}

		/// <summary>
		/// Wraps the incoming Intent and Kotlin Function0 handles as managed objects without taking
		/// ownership, then passes both to the managed implementation.
		/// </summary>
		static void n_LaunchIntent_Landroid_content_Intent_Lkotlin_jvm_functions_Function0_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native_actionOnFail)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			var actionOnFail = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (native_actionOnFail, JniHandleOwnership.DoNotTransfer);
			__this.LaunchIntent (intent, actionOnFail);
		}

		/// <summary>
		/// Method-ID cache for launchIntent(Intent, Function0).
		/// </summary>
		IntPtr id_launchIntent_Landroid_content_Intent_Lkotlin_jvm_functions_Function0_;
		/// <summary>
		/// Passes both objects by their existing handles, so no new references are created and none
		/// are deleted; a null argument becomes IntPtr.Zero, which Java receives as null.
		/// </summary>
		public unsafe void LaunchIntent (global::Android.Content.Intent intent, global::Kotlin.Jvm.Functions.IFunction0 actionOnFail)
		{
			if (id_launchIntent_Landroid_content_Intent_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
				id_launchIntent_Landroid_content_Intent_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetMethodID (class_ref, "launchIntent", "(Landroid/content/Intent;Lkotlin/jvm/functions/Function0;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			__args [1] = new JValue ((actionOnFail == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actionOnFail).Handle);
			JNIEnv.CallVoidMethod (Handle, id_launchIntent_Landroid_content_Intent_Lkotlin_jvm_functions_Function0_, __args);
		}

		/// <summary>
		/// Cached delegate for the launchIntentWithChooser overload that takes an int.
		/// </summary>
		static Delegate cb_launchIntentWithChooser_Landroid_content_Intent_I;
		/// <summary>
		/// Lazily creates the delegate for the Intent-plus-int overload; it is cached separately
		/// from the Intent-plus-String overload because the two have different JNI signatures.
		/// </summary>
		static Delegate GetLaunchIntentWithChooser_Landroid_content_Intent_IHandler ()
		{
			if (cb_launchIntentWithChooser_Landroid_content_Intent_I == null)
				cb_launchIntentWithChooser_Landroid_content_Intent_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_LaunchIntentWithChooser_Landroid_content_Intent_I));
			return cb_launchIntentWithChooser_Landroid_content_Intent_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value and needs no conversion; only the Intent
		/// handle is wrapped before calling the managed overload.
		/// </summary>
		static void n_LaunchIntentWithChooser_Landroid_content_Intent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, int alertMessageId)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.LaunchIntentWithChooser (intent, alertMessageId);
		}

		/// <summary>
		/// Method-ID cache for the "(Landroid/content/Intent;I)V" signature only; the String
		/// overload keeps its own cache because each signature resolves to a different method ID.
		/// </summary>
		IntPtr id_launchIntentWithChooser_Landroid_content_Intent_I;
		/// <summary>
		/// Sends the Intent by handle and alertMessageId as a primitive JValue, so this overload
		/// creates no local references to clean up.
		/// </summary>
		public unsafe void LaunchIntentWithChooser (global::Android.Content.Intent intent, int alertMessageId)
		{
			if (id_launchIntentWithChooser_Landroid_content_Intent_I == IntPtr.Zero)
				id_launchIntentWithChooser_Landroid_content_Intent_I = JNIEnv.GetMethodID (class_ref, "launchIntentWithChooser", "(Landroid/content/Intent;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			__args [1] = new JValue (alertMessageId);
			JNIEnv.CallVoidMethod (Handle, id_launchIntentWithChooser_Landroid_content_Intent_I, __args);
		}

		/// <summary>
		/// Cached delegate for the launchIntentWithChooser overload that takes a String.
		/// </summary>
		static Delegate cb_launchIntentWithChooser_Landroid_content_Intent_Ljava_lang_String_;
		/// <summary>
		/// Creates the Intent-plus-String delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetLaunchIntentWithChooser_Landroid_content_Intent_Ljava_lang_String_Handler ()
		{
			if (cb_launchIntentWithChooser_Landroid_content_Intent_Ljava_lang_String_ == null)
				cb_launchIntentWithChooser_Landroid_content_Intent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_LaunchIntentWithChooser_Landroid_content_Intent_Ljava_lang_String_));
			return cb_launchIntentWithChooser_Landroid_content_Intent_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Intent and copies the alert message into a managed string, neither taking
		/// ownership, before calling the String overload.
		/// </summary>
		static void n_LaunchIntentWithChooser_Landroid_content_Intent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native_alertMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			var alertMessage = JNIEnv.GetString (native_alertMessage, JniHandleOwnership.DoNotTransfer);
			__this.LaunchIntentWithChooser (intent, alertMessage);
		}

		/// <summary>
		/// Method-ID cache for the "(Landroid/content/Intent;Ljava/lang/String;)V" signature.
		/// </summary>
		IntPtr id_launchIntentWithChooser_Landroid_content_Intent_Ljava_lang_String_;
		/// <summary>
		/// Unlike the int overload, this one creates a Java string for alertMessage and must delete
		/// it after the call; the Intent is passed by handle and is not deleted.
		/// </summary>
		public unsafe void LaunchIntentWithChooser (global::Android.Content.Intent intent, string alertMessage)
		{
			if (id_launchIntentWithChooser_Landroid_content_Intent_Ljava_lang_String_ == IntPtr.Zero)
				id_launchIntentWithChooser_Landroid_content_Intent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "launchIntentWithChooser", "(Landroid/content/Intent;Ljava/lang/String;)V");
			IntPtr native_alertMessage = JNIEnv.NewString (alertMessage);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			__args [1] = new JValue (native_alertMessage);
			JNIEnv.CallVoidMethod (Handle, id_launchIntentWithChooser_Landroid_content_Intent_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_alertMessage);
		}

		/// <summary>
		/// Cached delegate for the openBookSearch callback.
		/// </summary>
		static Delegate cb_openBookSearch_Ljava_lang_String_;
		/// <summary>
		/// Lazily creates and caches the openBookSearch delegate.
		/// </summary>
		static Delegate GetOpenBookSearch_Ljava_lang_String_Handler ()
		{
			if (cb_openBookSearch_Ljava_lang_String_ == null)
				cb_openBookSearch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OpenBookSearch_Ljava_lang_String_));
			return cb_openBookSearch_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java isbn string into managed form and forwards it to the managed
		/// implementation.
		/// </summary>
		static void n_OpenBookSearch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isbn)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var isbn = JNIEnv.GetString (native_isbn, JniHandleOwnership.DoNotTransfer);
			__this.OpenBookSearch (isbn);
		}

		/// <summary>
		/// Method-ID cache for openBookSearch(String).
		/// </summary>
		IntPtr id_openBookSearch_Ljava_lang_String_;
		/// <summary>
		/// Creates one Java string for isbn, calls openBookSearch with it, then deletes that local
		/// reference.
		/// </summary>
		public unsafe void OpenBookSearch (string isbn)
		{
			if (id_openBookSearch_Ljava_lang_String_ == IntPtr.Zero)
				id_openBookSearch_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openBookSearch", "(Ljava/lang/String;)V");
			IntPtr native_isbn = JNIEnv.NewString (isbn);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_isbn);
			JNIEnv.CallVoidMethod (Handle, id_openBookSearch_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_isbn);
		}

		/// <summary>
		/// Cached delegate for the two-string openFacebook callback.
		/// </summary>
		static Delegate cb_openFacebook_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates the openFacebook delegate once; its delegate type carries two object parameters
		/// after the environment and receiver.
		/// </summary>
		static Delegate GetOpenFacebook_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_openFacebook_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_openFacebook_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OpenFacebook_Ljava_lang_String_Ljava_lang_String_));
			return cb_openFacebook_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings, url then deeplink, into managed strings and passes them in
		/// that order.
		/// </summary>
		static void n_OpenFacebook_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_deeplink)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			var deeplink = JNIEnv.GetString (native_deeplink, JniHandleOwnership.DoNotTransfer);
			__this.OpenFacebook (url, deeplink);
		}

		/// <summary>
		/// Method-ID cache for openFacebook(String, String).
		/// </summary>
		IntPtr id_openFacebook_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates two Java strings whose positions in __args must match the declared signature,
		/// url first and deeplink second; both local references are deleted after the call.
		/// </summary>
		public unsafe void OpenFacebook (string url, string deeplink)
		{
			if (id_openFacebook_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_openFacebook_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openFacebook", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_deeplink = JNIEnv.NewString (deeplink);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (native_deeplink);
			JNIEnv.CallVoidMethod (Handle, id_openFacebook_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_deeplink);
		}

		/// <summary>
		/// Cached delegate for the openInAppBrowser callback.
		/// </summary>
		static Delegate cb_openInAppBrowser_Ljava_lang_String_;
		/// <summary>
		/// Lazily creates and caches the openInAppBrowser delegate.
		/// </summary>
		static Delegate GetOpenInAppBrowser_Ljava_lang_String_Handler ()
		{
			if (cb_openInAppBrowser_Ljava_lang_String_ == null)
				cb_openInAppBrowser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OpenInAppBrowser_Ljava_lang_String_));
			return cb_openInAppBrowser_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java url string and forwards it to the managed OpenInAppBrowser.
		/// </summary>
		static void n_OpenInAppBrowser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OpenInAppBrowser (url);
		}

		/// <summary>
		/// Method-ID cache for openInAppBrowser(String).
		/// </summary>
		IntPtr id_openInAppBrowser_Ljava_lang_String_;
		/// <summary>
		/// Same single-string pattern as OpenURL and OpenWebView, but resolved against a different
		/// Java method name, so each keeps its own ID cache.
		/// </summary>
		public unsafe void OpenInAppBrowser (string url)
		{
			if (id_openInAppBrowser_Ljava_lang_String_ == IntPtr.Zero)
				id_openInAppBrowser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openInAppBrowser", "(Ljava/lang/String;)V");
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_url);
			JNIEnv.CallVoidMethod (Handle, id_openInAppBrowser_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_url);
		}

		/// <summary>
		/// Cached delegate for the openMap callback.
		/// </summary>
		static Delegate cb_openMap_Ljava_lang_String_;
		/// <summary>
		/// Lazily creates and caches the openMap delegate.
		/// </summary>
		static Delegate GetOpenMap_Ljava_lang_String_Handler ()
		{
			if (cb_openMap_Ljava_lang_String_ == null)
				cb_openMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OpenMap_Ljava_lang_String_));
			return cb_openMap_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the geoURI Java string, which stays owned by the Java caller, and calls the
		/// managed OpenMap.
		/// </summary>
		static void n_OpenMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geoURI)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var geoURI = JNIEnv.GetString (native_geoURI, JniHandleOwnership.DoNotTransfer);
			__this.OpenMap (geoURI);
		}

		/// <summary>
		/// Method-ID cache for openMap(String).
		/// </summary>
		IntPtr id_openMap_Ljava_lang_String_;
		/// <summary>
		/// geoURI travels as a plain Java string rather than a Uri object; its local reference is
		/// deleted after the call.
		/// </summary>
		public unsafe void OpenMap (string geoURI)
		{
			if (id_openMap_Ljava_lang_String_ == IntPtr.Zero)
				id_openMap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openMap", "(Ljava/lang/String;)V");
			IntPtr native_geoURI = JNIEnv.NewString (geoURI);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_geoURI);
			JNIEnv.CallVoidMethod (Handle, id_openMap_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_geoURI);
		}

		/// <summary>
		/// Cached delegate for openPlayer, whose parameters are an int and a long.
		/// </summary>
		static Delegate cb_openPlayer_IJ;
		/// <summary>
		/// Lazily creates the openPlayer delegate, whose delegate type takes the two primitive
		/// parameters directly.
		/// </summary>
		static Delegate GetOpenPlayer_IJHandler ()
		{
			if (cb_openPlayer_IJ == null)
				cb_openPlayer_IJ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIJ_V (n_OpenPlayer_IJ));
			return cb_openPlayer_IJ;
		}

		/// <summary>
		/// Both arguments arrive as primitives, so no conversion or reference handling is needed
		/// before the managed call.
		/// </summary>
		static void n_OpenPlayer_IJ (IntPtr jnienv, IntPtr native__this, int assetId, long timeStamp)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenPlayer (assetId, timeStamp);
		}

		/// <summary>
		/// Method-ID cache for the "(IJ)V" signature, which in JNI is an int followed by a long.
		/// </summary>
		IntPtr id_openPlayer_IJ;
		/// <summary>
		/// Passes assetId and timeStamp as primitive JValues; with no local references created,
		/// nothing is deleted after the call.
		/// </summary>
		public unsafe void OpenPlayer (int assetId, long timeStamp)
		{
			if (id_openPlayer_IJ == IntPtr.Zero)
				id_openPlayer_IJ = JNIEnv.GetMethodID (class_ref, "openPlayer", "(IJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (assetId);
			__args [1] = new JValue (timeStamp);
			JNIEnv.CallVoidMethod (Handle, id_openPlayer_IJ, __args);
		}

		/// <summary>
		/// Cached delegate for the openProductSearch callback.
		/// </summary>
		static Delegate cb_openProductSearch_Ljava_lang_String_;
		/// <summary>
		/// Lazily creates and caches the openProductSearch delegate.
		/// </summary>
		static Delegate GetOpenProductSearch_Ljava_lang_String_Handler ()
		{
			if (cb_openProductSearch_Ljava_lang_String_ == null)
				cb_openProductSearch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OpenProductSearch_Ljava_lang_String_));
			return cb_openProductSearch_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java upc string and forwards it to the managed OpenProductSearch.
		/// </summary>
		static void n_OpenProductSearch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_upc)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var upc = JNIEnv.GetString (native_upc, JniHandleOwnership.DoNotTransfer);
			__this.OpenProductSearch (upc);
		}

		/// <summary>
		/// Method-ID cache for openProductSearch(String).
		/// </summary>
		IntPtr id_openProductSearch_Ljava_lang_String_;
		/// <summary>
		/// Creates one Java string for upc, calls Java, then deletes that local reference.
		/// </summary>
		public unsafe void OpenProductSearch (string upc)
		{
			if (id_openProductSearch_Ljava_lang_String_ == IntPtr.Zero)
				id_openProductSearch_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openProductSearch", "(Ljava/lang/String;)V");
			IntPtr native_upc = JNIEnv.NewString (upc);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_upc);
			JNIEnv.CallVoidMethod (Handle, id_openProductSearch_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_upc);
		}

		/// <summary>
		/// Cached delegate for the openURL callback.
		/// </summary>
		static Delegate cb_openURL_Ljava_lang_String_;
		/// <summary>
		/// Lazily creates and caches the openURL delegate.
		/// </summary>
		static Delegate GetOpenURL_Ljava_lang_String_Handler ()
		{
			if (cb_openURL_Ljava_lang_String_ == null)
				cb_openURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OpenURL_Ljava_lang_String_));
			return cb_openURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java url string and calls the managed OpenURL.
		/// </summary>
		static void n_OpenURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OpenURL (url);
		}

		/// <summary>
		/// Method-ID cache for openURL(String).
		/// </summary>
		IntPtr id_openURL_Ljava_lang_String_;
		/// <summary>
		/// Single-string call; the Java string made from url is freed once openURL returns.
		/// </summary>
		public unsafe void OpenURL (string url)
		{
			if (id_openURL_Ljava_lang_String_ == IntPtr.Zero)
				id_openURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openURL", "(Ljava/lang/String;)V");
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_url);
			JNIEnv.CallVoidMethod (Handle, id_openURL_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_url);
		}

		/// <summary>
		/// Cached delegate for the openVCard callback.
		/// </summary>
		static Delegate cb_openVCard_Ljava_lang_String_;
		/// <summary>
		/// Lazily creates and caches the openVCard delegate.
		/// </summary>
		static Delegate GetOpenVCard_Ljava_lang_String_Handler ()
		{
			if (cb_openVCard_Ljava_lang_String_ == null)
				cb_openVCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OpenVCard_Ljava_lang_String_));
			return cb_openVCard_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into action and calls the managed OpenVCard with it.
		/// </summary>
		static void n_OpenVCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.OpenVCard (action);
		}

		/// <summary>
		/// Method-ID cache for openVCard(String).
		/// </summary>
		IntPtr id_openVCard_Ljava_lang_String_;
		/// <summary>
		/// Creates a Java string from action, calls openVCard, then deletes the local reference.
		/// </summary>
		public unsafe void OpenVCard (string action)
		{
			if (id_openVCard_Ljava_lang_String_ == IntPtr.Zero)
				id_openVCard_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openVCard", "(Ljava/lang/String;)V");
			IntPtr native_action = JNIEnv.NewString (action);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_action);
			JNIEnv.CallVoidMethod (Handle, id_openVCard_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_action);
		}

		/// <summary>
		/// Cached delegate for the openWebView callback.
		/// </summary>
		static Delegate cb_openWebView_Ljava_lang_String_;
		/// <summary>
		/// Lazily creates and caches the openWebView delegate.
		/// </summary>
		static Delegate GetOpenWebView_Ljava_lang_String_Handler ()
		{
			if (cb_openWebView_Ljava_lang_String_ == null)
				cb_openWebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OpenWebView_Ljava_lang_String_));
			return cb_openWebView_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java url string and forwards it to the managed OpenWebView.
		/// </summary>
		static void n_OpenWebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OpenWebView (url);
		}

		/// <summary>
		/// Method-ID cache for openWebView(String).
		/// </summary>
		IntPtr id_openWebView_Ljava_lang_String_;
		/// <summary>
		/// Creates a Java string from url, calls openWebView, then deletes the local reference.
		/// </summary>
		public unsafe void OpenWebView (string url)
		{
			if (id_openWebView_Ljava_lang_String_ == IntPtr.Zero)
				id_openWebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openWebView", "(Ljava/lang/String;)V");
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_url);
			JNIEnv.CallVoidMethod (Handle, id_openWebView_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_url);
		}

		/// <summary>
		/// Cached delegate for the single-string sendEmail overload; the array overload has its own
		/// delegate.
		/// </summary>
		static Delegate cb_sendEmail_Ljava_lang_String_;
		/// <summary>
		/// Lazily creates the delegate for sendEmail(String).
		/// </summary>
		static Delegate GetSendEmail_Ljava_lang_String_Handler ()
		{
			if (cb_sendEmail_Ljava_lang_String_ == null)
				cb_sendEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SendEmail_Ljava_lang_String_));
			return cb_sendEmail_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the single Java email string and calls the one-argument managed SendEmail.
		/// </summary>
		static void n_SendEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_email)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var email = JNIEnv.GetString (native_email, JniHandleOwnership.DoNotTransfer);
			__this.SendEmail (email);
		}

		/// <summary>
		/// Method-ID cache for sendEmail(String); kept apart from the array overload's ID because
		/// the signatures differ.
		/// </summary>
		IntPtr id_sendEmail_Ljava_lang_String_;
		/// <summary>
		/// Creates one Java string for email, calls the single-argument sendEmail, then deletes the
		/// reference.
		/// </summary>
		public unsafe void SendEmail (string email)
		{
			if (id_sendEmail_Ljava_lang_String_ == IntPtr.Zero)
				id_sendEmail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendEmail", "(Ljava/lang/String;)V");
			IntPtr native_email = JNIEnv.NewString (email);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_email);
			JNIEnv.CallVoidMethod (Handle, id_sendEmail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_email);
		}

		/// <summary>
		/// Cached delegate for the five-argument sendEmail overload that takes three string arrays
		/// and two strings.
		/// </summary>
		static Delegate cb_sendEmail_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_;
		/// <summary>
		/// Lazily creates the delegate for the five-argument sendEmail callback.
		/// </summary>
		static Delegate GetSendEmail_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_sendEmail_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_ == null)
				cb_sendEmail_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLLL_V (n_SendEmail_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_));
			return cb_sendEmail_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies the three Java string arrays and two strings into managed values, calls the
		/// implementation, then copies each non-null managed array back into its Java array, so
		/// element changes made by the managed side are visible to the Java caller.
		/// </summary>
		static void n_SendEmail_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_email, IntPtr native_subject, IntPtr native_body, IntPtr native_ccs, IntPtr native_bccs)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var email = (string[]) JNIEnv.GetArray (native_email, JniHandleOwnership.DoNotTransfer, typeof (string));
			var subject = JNIEnv.GetString (native_subject, JniHandleOwnership.DoNotTransfer);
			var body = JNIEnv.GetString (native_body, JniHandleOwnership.DoNotTransfer);
			var ccs = (string[]) JNIEnv.GetArray (native_ccs, JniHandleOwnership.DoNotTransfer, typeof (string));
			var bccs = (string[]) JNIEnv.GetArray (native_bccs, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SendEmail (email, subject, body, ccs, bccs);
			// Only arrays are copied back: subject and body are immutable strings, so the managed
			// side cannot change what Java sees through them.
			if (email != null)
				JNIEnv.CopyArray (email, native_email);
			if (ccs != null)
				JNIEnv.CopyArray (ccs, native_ccs);
			if (bccs != null)
				JNIEnv.CopyArray (bccs, native_bccs);
		}

		/// <summary>
		/// Method-ID cache for the array-taking sendEmail signature.
		/// </summary>
		IntPtr id_sendEmail_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_;
		/// <summary>
		/// Builds new Java arrays and strings for all five arguments and calls sendEmail;
		/// afterwards each non-null array is copied back into the caller's managed array, so if
		/// Java replaces ccs[1], the caller's ccs[1] holds the new value on return.
		/// </summary>
		public unsafe void SendEmail (string[] email, string subject, string body, string[] ccs, string[] bccs)
		{
			if (id_sendEmail_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_sendEmail_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendEmail", "([Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V");
			IntPtr native_email = JNIEnv.NewArray (email);
			IntPtr native_subject = JNIEnv.NewString (subject);
			IntPtr native_body = JNIEnv.NewString (body);
			IntPtr native_ccs = JNIEnv.NewArray (ccs);
			IntPtr native_bccs = JNIEnv.NewArray (bccs);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_email);
			__args [1] = new JValue (native_subject);
			__args [2] = new JValue (native_body);
			__args [3] = new JValue (native_ccs);
			__args [4] = new JValue (native_bccs);
			JNIEnv.CallVoidMethod (Handle, id_sendEmail_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_, __args);
			// The null checks skip copy-back and deletion for any array argument that was null;
			// non-null arrays are copied back before their local references are deleted, because
			// the copy reads through that reference.
			if (email != null) {
				JNIEnv.CopyArray (native_email, email);
				JNIEnv.DeleteLocalRef (native_email);
			}
			// The subject and body strings are not copied back and are deleted unconditionally.
			JNIEnv.DeleteLocalRef (native_subject);
			JNIEnv.DeleteLocalRef (native_body);
			if (ccs != null) {
				JNIEnv.CopyArray (native_ccs, ccs);
				JNIEnv.DeleteLocalRef (native_ccs);
			}
			if (bccs != null) {
				JNIEnv.CopyArray (native_bccs, bccs);
				JNIEnv.DeleteLocalRef (native_bccs);
			}
		}

		/// <summary>
		/// Cached delegate for the sendSMSFromUri callback.
		/// </summary>
		static Delegate cb_sendSMSFromUri_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Lazily creates the two-string sendSMSFromUri delegate.
		/// </summary>
		static Delegate GetSendSMSFromUri_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendSMSFromUri_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendSMSFromUri_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SendSMSFromUri_Ljava_lang_String_Ljava_lang_String_));
			return cb_sendSMSFromUri_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the uri and body Java strings into managed strings, in that order, and forwards
		/// them.
		/// </summary>
		static void n_SendSMSFromUri_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_body)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			var body = JNIEnv.GetString (native_body, JniHandleOwnership.DoNotTransfer);
			__this.SendSMSFromUri (uri, body);
		}

		/// <summary>
		/// Method-ID cache for sendSMSFromUri(String, String).
		/// </summary>
		IntPtr id_sendSMSFromUri_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// uri is passed as a Java string, not a Uri object; both local string references are
		/// deleted after the call.
		/// </summary>
		public unsafe void SendSMSFromUri (string uri, string body)
		{
			if (id_sendSMSFromUri_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendSMSFromUri_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendSMSFromUri", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_uri = JNIEnv.NewString (uri);
			IntPtr native_body = JNIEnv.NewString (body);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_uri);
			__args [1] = new JValue (native_body);
			JNIEnv.CallVoidMethod (Handle, id_sendSMSFromUri_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_uri);
			JNIEnv.DeleteLocalRef (native_body);
		}

		/// <summary>
		/// Cached delegate for the four-string share callback.
		/// </summary>
		static Delegate cb_share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Lazily creates the share delegate, whose delegate type takes four object parameters.
		/// </summary>
		static Delegate GetShare_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_V (n_Share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies imageUrl, title, desc and url from Java strings, keeping the Java signature's
		/// order, and calls the managed Share.
		/// </summary>
		static void n_Share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageUrl, IntPtr native_title, IntPtr native_desc, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var imageUrl = JNIEnv.GetString (native_imageUrl, JniHandleOwnership.DoNotTransfer);
			var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			var desc = JNIEnv.GetString (native_desc, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.Share (imageUrl, title, desc, url);
		}

		/// <summary>
		/// Method-ID cache for share with four String parameters.
		/// </summary>
		IntPtr id_share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates four Java strings, places them in __args in the same order as the signature, and
		/// deletes all four after the call; changing the argument order here without changing the
		/// signature would swap values on the Java side.
		/// </summary>
		public unsafe void Share (string imageUrl, string title, string desc, string url)
		{
			if (id_share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "share", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_imageUrl = JNIEnv.NewString (imageUrl);
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_desc = JNIEnv.NewString (desc);
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_imageUrl);
			__args [1] = new JValue (native_title);
			__args [2] = new JValue (native_desc);
			__args [3] = new JValue (native_url);
			JNIEnv.CallVoidMethod (Handle, id_share_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_imageUrl);
			JNIEnv.DeleteLocalRef (native_title);
			JNIEnv.DeleteLocalRef (native_desc);
			JNIEnv.DeleteLocalRef (native_url);
		}

		/// <summary>
		/// Cached delegate for the shareImage callback, whose argument is an android.net.Uri
		/// object.
		/// </summary>
		static Delegate cb_shareImage_Landroid_net_Uri_;
		/// <summary>
		/// Lazily creates and caches the shareImage delegate.
		/// </summary>
		static Delegate GetShareImage_Landroid_net_Uri_Handler ()
		{
			if (cb_shareImage_Landroid_net_Uri_ == null)
				cb_shareImage_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ShareImage_Landroid_net_Uri_));
			return cb_shareImage_Landroid_net_Uri_;
		}

		/// <summary>
		/// Wraps the incoming handle as a managed Android.Net.Uri without taking ownership, then
		/// calls ShareImage.
		/// </summary>
		static void n_ShareImage_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			__this.ShareImage (uri);
		}

		/// <summary>
		/// Method-ID cache for shareImage(Uri).
		/// </summary>
		IntPtr id_shareImage_Landroid_net_Uri_;
		/// <summary>
		/// Passes the Uri by its existing handle, or IntPtr.Zero for null; no local reference is
		/// created, so nothing is deleted.
		/// </summary>
		public unsafe void ShareImage (global::Android.Net.Uri uri)
		{
			if (id_shareImage_Landroid_net_Uri_ == IntPtr.Zero)
				id_shareImage_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "shareImage", "(Landroid/net/Uri;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			JNIEnv.CallVoidMethod (Handle, id_shareImage_Landroid_net_Uri_, __args);
		}

		/// <summary>
		/// Cached delegate for the int overload of showAlert.
		/// </summary>
		static Delegate cb_showAlert_I;
		/// <summary>
		/// Lazily creates the showAlert(int) delegate, kept apart from the String overload's
		/// delegate.
		/// </summary>
		static Delegate GetShowAlert_IHandler ()
		{
			if (cb_showAlert_I == null)
				cb_showAlert_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_ShowAlert_I));
			return cb_showAlert_I;
		}

		/// <summary>
		/// messageId arrives as a primitive and is forwarded unchanged to the int overload of
		/// ShowAlert.
		/// </summary>
		static void n_ShowAlert_I (IntPtr jnienv, IntPtr native__this, int messageId)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowAlert (messageId);
		}

		/// <summary>
		/// Method-ID cache for the "(I)V" showAlert signature.
		/// </summary>
		IntPtr id_showAlert_I;
		/// <summary>
		/// Sends messageId as a primitive JValue; the String overload below resolves to a different
		/// method ID.
		/// </summary>
		public unsafe void ShowAlert (int messageId)
		{
			if (id_showAlert_I == IntPtr.Zero)
				id_showAlert_I = JNIEnv.GetMethodID (class_ref, "showAlert", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (messageId);
			JNIEnv.CallVoidMethod (Handle, id_showAlert_I, __args);
		}

		/// <summary>
		/// Cached delegate for the String overload of showAlert.
		/// </summary>
		static Delegate cb_showAlert_Ljava_lang_String_;
		/// <summary>
		/// Lazily creates the showAlert(String) delegate.
		/// </summary>
		static Delegate GetShowAlert_Ljava_lang_String_Handler ()
		{
			if (cb_showAlert_Ljava_lang_String_ == null)
				cb_showAlert_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ShowAlert_Ljava_lang_String_));
			return cb_showAlert_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java message string and calls the String overload of ShowAlert, since the
		/// argument's static type is string.
		/// </summary>
		static void n_ShowAlert_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<IDataSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.ShowAlert (message);
		}

		/// <summary>
		/// Method-ID cache for the "(Ljava/lang/String;)V" showAlert signature.
		/// </summary>
		IntPtr id_showAlert_Ljava_lang_String_;
		/// <summary>
		/// Creates a Java string for message, calls showAlert, then deletes that local reference.
		/// </summary>
		public unsafe void ShowAlert (string message)
		{
			if (id_showAlert_Ljava_lang_String_ == IntPtr.Zero)
				id_showAlert_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showAlert", "(Ljava/lang/String;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_message);
			JNIEnv.CallVoidMethod (Handle, id_showAlert_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}
}
