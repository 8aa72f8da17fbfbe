/*
 * Exposes the Java class IDataSender$DefaultImpls to managed code as a set of static methods, each
 * forwarding its arguments through JNI to the Java static method of the same name. Every method
 * takes an IDataSender as its first argument, sent as that object's Java handle, followed by the
 * call's own arguments. String and string-array arguments become JNI local references before the
 * call and are released in a finally block afterwards. Managed peers are kept reachable with
 * GC.KeepAlive until the Java call returns. All calls resolve their Java method through the shared
 * _members table, using the method name plus its JNI signature.
 */
using System;

namespace Com.Bear.Common.Internal.Sharing.Abs {

	/// <java-name>com/bear/common/internal/sharing/abs/IDataSender$DefaultImpls</java-name>
	/// <source-ref>com/bear/common/internal/sharing/abs/IDataSender$DefaultImpls</source-ref>
	[global::Android.Runtime.Register ("com/bear/common/internal/sharing/abs/IDataSender$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class DataSenderDefaultImpls : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI handle of the Java class itself, read from the shared _members table, for
		/// code in this assembly that needs the class reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and from editor completion because it is runtime plumbing
		/// rather than part of the class's callable surface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the single static _members table for every instance, so instance lookups and
			// the static calls below resolve against the same Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Yields the same Java class handle as class_ref, so both paths name one class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered with _members, which is DataSenderDefaultImpls
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class how to treat ownership
		/// of the handle it is given. Being internal, it cannot be called from outside this
		/// assembly, and the class offers no way to create a new Java object.
		/// </summary>
		internal DataSenderDefaultImpls (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='dialPhone' and count(parameter)=2 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("dialPhone", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", "")]
		public static unsafe void DialPhone (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, string number)
		{
			// Turns the managed number into a JNI local string reference; it is deleted in the
			// finally block so repeated calls do not pile up local references in the current JNI
			// frame.
			IntPtr native_number = global::Android.Runtime.JNIEnv.NewString (number);
			try {
				// The argument buffer lives on the stack with exactly one slot per parameter of
				// the JNI signature, so it needs no heap allocation and disappears when the method
				// returns; slot order must match signature order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null _this is sent as a null Java reference (IntPtr.Zero) instead of failing
				// here; otherwise the peer's Handle goes into slot 0.
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_number);
				// The lookup key is the Java method name, a dot, then its JNI signature: here
				// (IDataSender, String) with return type V, meaning void. Changing a parameter
				// type without changing this key would make the lookup fail or reach a different
				// overload.
				_members.StaticMethods.InvokeVoidMethod ("dialPhone.(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", __args);
			} finally {
				// Deleted in finally so the local reference is freed even when the Java call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_number);
				// Keeps the managed wrapper of _this reachable until after the Java call, so the
				// collector cannot finalize it and release its handle while Java is still using
				// the value passed in slot 0.
				GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='launchIntent' and count(parameter)=3 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='android.content.Intent'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register ("launchIntent", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Landroid/content/Intent;Lkotlin/jvm/functions/Function0;)V", "")]
		public static unsafe void LaunchIntent (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, global::Android.Content.Intent intent, global::Kotlin.Jvm.Functions.IFunction0 actionOnFail)
		{
			// No strings are created in this method, so the finally block has nothing to delete;
			// all three arguments are existing Java objects passed by handle.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// actionOnFail is a Kotlin Function0 peer; a null callback reaches Java as a null
				// reference rather than being rejected here.
				__args [2] = new global::Java.Interop.JniArgumentValue ((actionOnFail == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actionOnFail).Handle);
				_members.StaticMethods.InvokeVoidMethod ("launchIntent.(Lcom/bear/common/internal/sharing/abs/IDataSender;Landroid/content/Intent;Lkotlin/jvm/functions/Function0;)V", __args);
			} finally {
				// Each of the three peers whose handle went into the buffer is kept alive until
				// the call has returned.
				GC.KeepAlive (_this);
				GC.KeepAlive (intent);
				GC.KeepAlive (actionOnFail);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='launchIntentWithChooser' and count(parameter)=3 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='android.content.Intent'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("launchIntentWithChooser", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Landroid/content/Intent;I)V", "")]
		public static unsafe void LaunchIntentWithChooser (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, global::Android.Content.Intent intent, int alertMessageId)
		{
			// Like LaunchIntent, this overload builds no local references, so its cleanup is
			// limited to keeping the two peers alive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (alertMessageId);
				_members.StaticMethods.InvokeVoidMethod ("launchIntentWithChooser.(Lcom/bear/common/internal/sharing/abs/IDataSender;Landroid/content/Intent;I)V", __args);
			} finally {
				GC.KeepAlive (_this);
				GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='launchIntentWithChooser' and count(parameter)=3 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='android.content.Intent'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("launchIntentWithChooser", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Landroid/content/Intent;Ljava/lang/String;)V", "")]
		public static unsafe void LaunchIntentWithChooser (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, global::Android.Content.Intent intent, string alertMessage)
		{
			// Same shape as the int overload, except the message text becomes a local string
			// reference that has to be deleted after the call.
			IntPtr native_alertMessage = global::Android.Runtime.JNIEnv.NewString (alertMessage);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_alertMessage);
				_members.StaticMethods.InvokeVoidMethod ("launchIntentWithChooser.(Lcom/bear/common/internal/sharing/abs/IDataSender;Landroid/content/Intent;Ljava/lang/String;)V", __args);
			} finally {
				// Freed before the KeepAlive calls; the order does not matter because the Java
				// call has already returned by this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_alertMessage);
				GC.KeepAlive (_this);
				GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='openBookSearch' and count(parameter)=2 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("openBookSearch", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", "")]
		public static unsafe void OpenBookSearch (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, string isbn)
		{
			// The isbn string is converted into a local reference and handed over as the second of
			// two arguments.
			IntPtr native_isbn = global::Android.Runtime.JNIEnv.NewString (isbn);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_isbn);
				// Signature (IDataSender, String)V, the same shape as dialPhone, so the two differ
				// only by method name in the lookup key.
				_members.StaticMethods.InvokeVoidMethod ("openBookSearch.(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", __args);
			} finally {
				// Released in finally whether or not the Java method throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_isbn);
				GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='openFacebook' and count(parameter)=3 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("openFacebook", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void OpenFacebook (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, string url, string deeplink)
		{
			// Both strings are converted before the try block, url first and then deeplink, and
			// they land in slots 1 and 2 in that order.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			IntPtr native_deeplink = global::Android.Runtime.JNIEnv.NewString (deeplink);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_deeplink);
				_members.StaticMethods.InvokeVoidMethod ("openFacebook.(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// Both local references are deleted, matching the two NewString calls above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deeplink);
				GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='openMap' and count(parameter)=2 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("openMap", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", "")]
		public static unsafe void OpenMap (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, string geoURI)
		{
			// geoURI is passed through as plain text; no parsing or checking of it happens on the
			// managed side.
			IntPtr native_geoURI = global::Android.Runtime.JNIEnv.NewString (geoURI);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_geoURI);
				_members.StaticMethods.InvokeVoidMethod ("openMap.(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", __args);
			} finally {
				// The local reference is released once the Java call has completed or thrown.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_geoURI);
				GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='openProductSearch' and count(parameter)=2 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("openProductSearch", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", "")]
		public static unsafe void OpenProductSearch (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, string upc)
		{
			// upc follows the same string path as the other single-string methods: convert, pass
			// in slot 1, delete in finally.
			IntPtr native_upc = global::Android.Runtime.JNIEnv.NewString (upc);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_upc);
				// The key names openProductSearch with an (IDataSender, String)V signature.
				_members.StaticMethods.InvokeVoidMethod ("openProductSearch.(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_upc);
				GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='openURL' and count(parameter)=2 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("openURL", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", "")]
		public static unsafe void OpenURL (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, string url)
		{
			// The url becomes a local string reference passed in slot 1.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_url);
				_members.StaticMethods.InvokeVoidMethod ("openURL.(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", __args);
			} finally {
				// Released after the call so the JNI frame does not keep holding it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='openVCard' and count(parameter)=2 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("openVCard", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", "")]
		public static unsafe void OpenVCard (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, string action)
		{
			// The action text is converted and passed unchanged as the second argument.
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_action);
				_members.StaticMethods.InvokeVoidMethod ("openVCard.(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", __args);
			} finally {
				// Deleted in finally, matching its creation above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
				GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='sendEmail' and count(parameter)=2 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendEmail", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", "")]
		public static unsafe void SendEmail (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, string email)
		{
			// Single-address overload: one string, two arguments in total; the six-argument
			// overload below takes arrays instead.
			IntPtr native_email = global::Android.Runtime.JNIEnv.NewString (email);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_email);
				// Shares the name sendEmail with the overload below; only the signature,
				// (IDataSender, String)V here, keeps the two lookups apart.
				_members.StaticMethods.InvokeVoidMethod ("sendEmail.(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_email);
				GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='sendEmail' and count(parameter)=6 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String[]'] and parameter[6][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("sendEmail", "(Lcom/bear/common/internal/sharing/abs/IDataSender;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public static unsafe void SendEmail (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, string[] email, string subject, string body, string[] ccs, string[] bccs)
		{
			// NewArray builds a Java String array from the managed array; email, ccs and bccs each
			// get their own Java array.
			IntPtr native_email = global::Android.Runtime.JNIEnv.NewArray (email);
			// Subject and body are single strings and go through NewString like the other methods'
			// text arguments.
			IntPtr native_subject = global::Android.Runtime.JNIEnv.NewString (subject);
			IntPtr native_body = global::Android.Runtime.JNIEnv.NewString (body);
			IntPtr native_ccs = global::Android.Runtime.JNIEnv.NewArray (ccs);
			IntPtr native_bccs = global::Android.Runtime.JNIEnv.NewArray (bccs);
			try {
				// Six slots in signature order: _this, email array, subject, body, ccs array, bccs
				// array. For example, two recipients and no cc list produce a two-element Java
				// array in slot 1 and whatever NewArray returned for the null ccs in slot 4.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_email);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_subject);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_body);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_ccs);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_bccs);
				// The signature's [Ljava/lang/String; entries mark the three String-array
				// parameters, which separates this overload from the single-string sendEmail.
				_members.StaticMethods.InvokeVoidMethod ("sendEmail.(Lcom/bear/common/internal/sharing/abs/IDataSender;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V", __args);
			} finally {
				// Array cleanup runs only when the managed array was non-null, because CopyArray
				// needs a managed destination. CopyArray writes the Java array's elements back
				// into the managed array, so any element replaced on the Java side is visible to
				// the caller afterwards.
				if (email != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_email, email);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_email);
				}
				// Subject and body are deleted without a null check, unlike the arrays.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subject);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_body);
				// Same copy-back-then-delete step for the cc list.
				if (ccs != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_ccs, ccs);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ccs);
				}
				// And again for the bcc list; each array is handled on its own, so a null ccs does
				// not stop bccs from being copied back.
				if (bccs != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bccs, bccs);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bccs);
				}
				GC.KeepAlive (_this);
				// The managed arrays are kept reachable as well, since their contents were just
				// copied back into them.
				GC.KeepAlive (email);
				GC.KeepAlive (ccs);
				GC.KeepAlive (bccs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='sendSMSFromUri' and count(parameter)=3 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendSMSFromUri", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SendSMSFromUri (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, string uri, string body)
		{
			// uri and body are converted in that order and passed in slots 1 and 2.
			IntPtr native_uri = global::Android.Runtime.JNIEnv.NewString (uri);
			IntPtr native_body = global::Android.Runtime.JNIEnv.NewString (body);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_uri);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_body);
				_members.StaticMethods.InvokeVoidMethod ("sendSMSFromUri.(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// Both local references are freed whether the call succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_body);
				GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='share' and count(parameter)=5 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("share", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Share (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, string imageUrl, string title, string desc, string url)
		{
			// Four strings are converted up front; their slot order, imageUrl, title, desc, url,
			// must match the four String entries of the signature.
			IntPtr native_imageUrl = global::Android.Runtime.JNIEnv.NewString (imageUrl);
			IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
			IntPtr native_desc = global::Android.Runtime.JNIEnv.NewString (desc);
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				// Slot 1 holds imageUrl, so swapping two of these assignments would send, for
				// example, the title where Java expects the image address without any error at
				// this level.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_imageUrl);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_title);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_desc);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_url);
				_members.StaticMethods.InvokeVoidMethod ("share.(Lcom/bear/common/internal/sharing/abs/IDataSender;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// All four local references are deleted, one per NewString call above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_desc);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.sharing.abs']/interface[@name='IDataSender.DefaultImpls']/method[@name='shareImage' and count(parameter)=2 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender'] and parameter[2][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("shareImage", "(Lcom/bear/common/internal/sharing/abs/IDataSender;Landroid/net/Uri;)V", "")]
		public static unsafe void ShareImage (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender _this, global::Android.Net.Uri uri)
		{
			// The Uri is an existing Java object passed by handle, so no local reference is
			// created and none needs deleting.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				_members.StaticMethods.InvokeVoidMethod ("shareImage.(Lcom/bear/common/internal/sharing/abs/IDataSender;Landroid/net/Uri;)V", __args);
			} finally {
				// _this and uri stay reachable until the Java call returns, since only their raw
				// handles were placed in the buffer.
				GC.KeepAlive (_this);
				GC.KeepAlive (uri);
			}
		}
		/// <summary>
		/// The shared member table for every call in this class, bound to the Java class name and
		/// to DataSenderDefaultImpls. It is set up by static initialization before any member reads
		/// it, and it caches method lookups by their name-plus-signature key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bear/common/internal/sharing/abs/IDataSender$DefaultImpls", typeof (DataSenderDefaultImpls));
	}
}
