/*
 * Wraps a Java object that implements the IActionsBridge interface so that managed code can call
 * its seven click-notification methods, and so that Java can call back into managed
 * implementations. Calls from managed code follow one pattern. The method ID is looked up once
 * against the object's concrete class and cached, string arguments are turned into JNI local
 * references, the Java method is called on the instance handle, and those references are then
 * deleted. In the other direction, Java enters through the static n_ methods. Delegates for these
 * are built lazily by the Get…Handler methods, and each one finds the managed peer, converts the
 * strings and dispatches to the interface method. The constructor checks the handle's type and
 * keeps a global reference to its runtime class, and Dispose releases that reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Bridge.Abs
{
	/// <summary>
	/// Binds this type to the Java interface name. DoNotGenerateAcw=true tells the Android build
	/// not to produce a Java callable wrapper for it, because it only wraps existing Java objects.
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/bridge/abs/IActionsBridge", DoNotGenerateAcw=true)]
	internal class IActionsBridgeInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge {
		/// <summary>
		/// Handle of the interface class itself, taken from _members. Validate uses it for the
		/// instance-of check. It differs from class_ref, which is the concrete class of the wrapped
		/// object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared static member table to the Java.Lang.Object base, so base-class JNI
		/// lookups use this interface's peer information.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class captured in the constructor, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance. It is created in the constructor, used by every
		/// GetMethodID call below and released in Dispose. It is zero once disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the managed peer typed as the interface.
		/// transfer says whether ownership of handle passes to the wrapper.
		/// </summary>
		public static new global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so it runs before any wrapper state
		/// exists. A handle whose object does not implement the Java interface throws
		/// InvalidCastException, and the exception message names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.internal.bridge.abs.IActionsBridge"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows make a second Dispose call skip
			// DeleteGlobalRef, so the same global reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released before the base disposes the instance handle.
			base.Dispose (disposing);
		}

		public IActionsBridgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference so it can live as long as this wrapper,
			// and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared by all instances. It stays null until the handler is first requested,
		/// and after that the same delegate is reused.
		/// </summary>
		static Delegate cb_emailAssetClicked_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps the n_ method with JNINativeWrapper.CreateDelegate. The cast to
		/// _JniMarshal_PPL_V fixes the native shape: JNIEnv pointer, this pointer and one object
		/// reference, returning void.
		/// </summary>
		static Delegate GetEmailAssetClicked_Ljava_lang_String_Handler ()
		{
			if (cb_emailAssetClicked_Ljava_lang_String_ == null)
				cb_emailAssetClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EmailAssetClicked_Ljava_lang_String_);
			return cb_emailAssetClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java invokes emailAssetClicked on a managed implementation.
		/// DoNotTransfer leaves both handles owned by the JNI caller, so nothing is released here.
		/// </summary>
		static void n_EmailAssetClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.EmailAssetClicked (action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. Zero means it has not been looked up yet. The
		/// lookup is done against class_ref, so it resolves on the object's concrete class.
		/// </summary>
		IntPtr id_emailAssetClicked_Ljava_lang_String_;
		public unsafe void EmailAssetClicked (string action)
		{
			if (id_emailAssetClicked_Ljava_lang_String_ == IntPtr.Zero)
				id_emailAssetClicked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "emailAssetClicked", "(Ljava/lang/String;)V");
			// NewString creates a local reference that must be freed after the call. Repeated
			// calls would otherwise pile up entries in the JNI local reference table.
			IntPtr native_action = JNIEnv.NewString (action);
			// One JValue slot on the stack, filled in the order of the Java descriptor's
			// parameters.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_action);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_emailAssetClicked_Ljava_lang_String_, __args);
			// The Java string is deleted only after CallVoidMethod returns, because Java still
			// needs it during the call.
			JNIEnv.DeleteLocalRef (native_action);
		}

		static Delegate cb_facebookAssetClicked_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern, with _JniMarshal_PPLL_V for two object arguments.
		/// </summary>
		static Delegate GetFacebookAssetClicked_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_facebookAssetClicked_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_facebookAssetClicked_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FacebookAssetClicked_Ljava_lang_String_Ljava_lang_String_);
			return cb_facebookAssetClicked_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings before dispatching. They are passed in descriptor order: url,
		/// then deeplink.
		/// </summary>
		static void n_FacebookAssetClicked_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_deeplink)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string deeplink = JNIEnv.GetString (native_deeplink, JniHandleOwnership.DoNotTransfer);
			__this.FacebookAssetClicked (url, deeplink);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the two-string descriptor, resolved on first call.
		/// </summary>
		IntPtr id_facebookAssetClicked_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void FacebookAssetClicked (string url, string deeplink)
		{
			if (id_facebookAssetClicked_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_facebookAssetClicked_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "facebookAssetClicked", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_deeplink = JNIEnv.NewString (deeplink);
			// Two slots. Index 0 is url and index 1 is deeplink, matching
			// (Ljava/lang/String;Ljava/lang/String;)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (native_deeplink);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_facebookAssetClicked_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both local string references are freed after the call.
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_deeplink);
		}

		static Delegate cb_objectAssetClicked_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetObjectAssetClicked_ILjava_lang_String_Handler ()
		{
			if (cb_objectAssetClicked_ILjava_lang_String_ == null)
				cb_objectAssetClicked_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_ObjectAssetClicked_ILjava_lang_String_);
			return cb_objectAssetClicked_ILjava_lang_String_;
		}

		/// <summary>
		/// actionType arrives as a plain int and needs no conversion. Only the string goes through
		/// JNIEnv.GetString.
		/// </summary>
		static void n_ObjectAssetClicked_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int actionType, IntPtr native_action)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.ObjectAssetClicked (actionType, action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the descriptor (ILjava/lang/String;)V, resolved on first call.
		/// </summary>
		IntPtr id_objectAssetClicked_ILjava_lang_String_;
		public unsafe void ObjectAssetClicked (int actionType, string action)
		{
			if (id_objectAssetClicked_ILjava_lang_String_ == IntPtr.Zero)
				id_objectAssetClicked_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "objectAssetClicked", "(ILjava/lang/String;)V");
			IntPtr native_action = JNIEnv.NewString (action);
			JValue* __args = stackalloc JValue [2];
			// The int is stored directly in the JValue, so it creates no local reference. That is
			// why only native_action is deleted afterwards.
			__args [0] = new JValue (actionType);
			__args [1] = new JValue (native_action);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_objectAssetClicked_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_action);
		}

		static Delegate cb_phoneAssetClicked_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy single-string handler, built the same way as the email one.
		/// </summary>
		static Delegate GetPhoneAssetClicked_Ljava_lang_String_Handler ()
		{
			if (cb_phoneAssetClicked_Ljava_lang_String_ == null)
				cb_phoneAssetClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PhoneAssetClicked_Ljava_lang_String_);
			return cb_phoneAssetClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Dispatches Java's phoneAssetClicked call to the managed peer.
		/// </summary>
		static void n_PhoneAssetClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.PhoneAssetClicked (action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for phoneAssetClicked, resolved on first call.
		/// </summary>
		IntPtr id_phoneAssetClicked_Ljava_lang_String_;
		public unsafe void PhoneAssetClicked (string action)
		{
			if (id_phoneAssetClicked_Ljava_lang_String_ == IntPtr.Zero)
				id_phoneAssetClicked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "phoneAssetClicked", "(Ljava/lang/String;)V");
			// The local reference created here is deleted once CallVoidMethod returns.
			IntPtr native_action = JNIEnv.NewString (action);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_action);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_phoneAssetClicked_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_action);
		}

		static Delegate cb_shareAssetClicked_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLLL_V describes four object arguments after the env and this pointers.
		/// </summary>
		static Delegate GetShareAssetClicked_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_shareAssetClicked_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_shareAssetClicked_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_ShareAssetClicked_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_shareAssetClicked_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts all four strings in descriptor order (imageUrl, title, desc, url) and then
		/// forwards them unchanged.
		/// </summary>
		static void n_ShareAssetClicked_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageUrl, IntPtr native_title, IntPtr native_desc, IntPtr native_url)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string imageUrl = JNIEnv.GetString (native_imageUrl, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			string desc = JNIEnv.GetString (native_desc, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.ShareAssetClicked (imageUrl, title, desc, url);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the four-string descriptor, resolved on first call.
		/// </summary>
		IntPtr id_shareAssetClicked_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void ShareAssetClicked (string imageUrl, string title, string desc, string url)
		{
			if (id_shareAssetClicked_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_shareAssetClicked_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shareAssetClicked", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Four local references are created here, and the four DeleteLocalRef calls after the
			// call free them.
			IntPtr native_imageUrl = JNIEnv.NewString (imageUrl);
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_desc = JNIEnv.NewString (desc);
			IntPtr native_url = JNIEnv.NewString (url);
			// The slot order must match the Java signature. Swapping two entries would pass, for
			// example, title where desc is expected, with no error.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_imageUrl);
			__args [1] = new JValue (native_title);
			__args [2] = new JValue (native_desc);
			__args [3] = new JValue (native_url);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_shareAssetClicked_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_imageUrl);
			JNIEnv.DeleteLocalRef (native_title);
			JNIEnv.DeleteLocalRef (native_desc);
			JNIEnv.DeleteLocalRef (native_url);
		}

		static Delegate cb_urlAssetClicked_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy single-string handler for urlAssetClicked.
		/// </summary>
		static Delegate GetUrlAssetClicked_Ljava_lang_String_Handler ()
		{
			if (cb_urlAssetClicked_Ljava_lang_String_ == null)
				cb_urlAssetClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UrlAssetClicked_Ljava_lang_String_);
			return cb_urlAssetClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Dispatches Java's urlAssetClicked call to the managed peer.
		/// </summary>
		static void n_UrlAssetClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.UrlAssetClicked (action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for urlAssetClicked, resolved on first call.
		/// </summary>
		IntPtr id_urlAssetClicked_Ljava_lang_String_;
		public unsafe void UrlAssetClicked (string action)
		{
			if (id_urlAssetClicked_Ljava_lang_String_ == IntPtr.Zero)
				id_urlAssetClicked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "urlAssetClicked", "(Ljava/lang/String;)V");
			// The local reference created here is deleted after the call.
			IntPtr native_action = JNIEnv.NewString (action);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_action);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_urlAssetClicked_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_action);
		}

		static Delegate cb_vcardAssetClicked_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy single-string handler for vcardAssetClicked.
		/// </summary>
		static Delegate GetVcardAssetClicked_Ljava_lang_String_Handler ()
		{
			if (cb_vcardAssetClicked_Ljava_lang_String_ == null)
				cb_vcardAssetClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VcardAssetClicked_Ljava_lang_String_);
			return cb_vcardAssetClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Dispatches Java's vcardAssetClicked call to the managed peer.
		/// </summary>
		static void n_VcardAssetClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.VcardAssetClicked (action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for vcardAssetClicked, resolved on first call.
		/// </summary>
		IntPtr id_vcardAssetClicked_Ljava_lang_String_;
		public unsafe void VcardAssetClicked (string action)
		{
			if (id_vcardAssetClicked_Ljava_lang_String_ == IntPtr.Zero)
				id_vcardAssetClicked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vcardAssetClicked", "(Ljava/lang/String;)V");
			// The local reference created here is deleted after the call.
			IntPtr native_action = JNIEnv.NewString (action);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_action);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_vcardAssetClicked_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_action);
		}

		/// <summary>
		/// Static peer member table, keyed by the JNI interface name and this managed type. It is
		/// initialised with the class, so java_class_ref, JniPeerMembers and ThresholdType can read
		/// it without further setup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/bridge/abs/IActionsBridge", typeof (IActionsBridgeInvoker));
	}
}
