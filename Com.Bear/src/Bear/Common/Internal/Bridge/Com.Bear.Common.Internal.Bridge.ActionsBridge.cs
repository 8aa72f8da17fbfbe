/*
 * Wraps the Java class ActionsBridge as a managed peer, so .NET code can create it around a data
 * sender and pass asset-click events to it over JNI. Every call goes through the shared static
 * _members, which ties the Java class name to this type and finds constructors and methods by
 * their JNI signature strings. Each event method turns its managed strings into JNI local
 * references and packs them, in signature order, into a stack-allocated argument array. It then
 * invokes the Java method and deletes those references in a finally block. The Java object is
 * either created by the public constructor or adopted from an existing reference by the internal
 * one.
 */
using Android.Runtime;
using Java.Interop;
using System;

using IJavaObject = Android.Runtime.IJavaObject;

// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='ActionsBridge']"
namespace Com.Bear.Common.Internal.Bridge {
	/// <summary>
	/// DoNotGenerateAcw tells the Android build to generate no Java wrapper class for this type,
	/// because the Java class already exists under the registered name.
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/bridge/ActionsBridge", DoNotGenerateAcw=true)]
	public sealed class ActionsBridge : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge {
		/// <summary>
		/// Gives the JNI class handle that _members resolved from the registered class name, so
		/// code in this assembly can reach the Java class without another lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads JniPeerMembers to dispatch calls for this peer, so it must return the
		/// same _members instance that the methods below use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type mark
		/// the boundary for this peer; both come from _members so they cannot drift apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists and needs a managed wrapper; transfer decides
		/// whether this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		internal ActionsBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='ActionsBridge']/constructor[@name='ActionsBridge' and count(parameter)=1 and parameter[1][@type='com.bear.common.internal.sharing.abs.IDataSender']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/bear/common/internal/sharing/abs/IDataSender;)V", "")]
		public unsafe ActionsBridge (global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender dataSender)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this managed object is
			// being attached to it, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The try exists only so that the finally block keeps dataSender reachable until all
			// the JNI calls below are done.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null sender is passed to Java as a zero handle. Any IDataSender that does not
				// derive from Java.Lang.Object makes this cast throw InvalidCastException, and the
				// finally block still runs.
				__args [0] = new JniArgumentValue ((dataSender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSender).Handle);
				// StartCreateInstance allocates the Java object for the runtime type from
				// GetType() and matches the constructor by the descriptor, here one IDataSender
				// and a void return.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bear/common/internal/sharing/abs/IDataSender;)V", GetType (), __args);
				// TransferLocalRef hands the new local reference to this peer, which keeps its own
				// reference from then on, so the local one must not be deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The handle has to be set before FinishCreateInstance runs the Java constructor,
				// so that the constructor runs on the object this peer wraps.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bear/common/internal/sharing/abs/IDataSender;)V", this, __args);
			} finally {
				// Without KeepAlive the managed dataSender could be collected while its raw handle
				// is still inside the argument array.
				global::System.GC.KeepAlive (dataSender);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='ActionsBridge']/method[@name='emailAssetClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("emailAssetClicked", "(Ljava/lang/String;)V", "")]
		public unsafe void EmailAssetClicked (string? action)
		{
			// NewString gives a JNI local reference that this method owns and must delete itself,
			// which the finally block does.
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				// InvokeAbstractVoidMethod finds the method by the name.descriptor key and
				// dispatches it virtually, so the Java object's own implementation of
				// emailAssetClicked runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("emailAssetClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting in finally frees the local reference even if the Java call throws, so
				// repeated clicks do not fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='ActionsBridge']/method[@name='facebookAssetClicked' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("facebookAssetClicked", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void FacebookAssetClicked (string? url, string? deeplink)
		{
			// Both strings are converted before the try block. Each one gets its own local
			// reference, and the finally block deletes both.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			IntPtr native_deeplink = global::Android.Runtime.JNIEnv.NewString (deeplink);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_deeplink);
				// The descriptor lists two strings, so slot 0 must be url and slot 1 deeplink;
				// swapping them would send each value to the other Java parameter.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("facebookAssetClicked.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Each reference is deleted separately because each NewString call created its
				// own.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deeplink);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='ActionsBridge']/method[@name='objectAssetClicked' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("objectAssetClicked", "(ILjava/lang/String;)V", "")]
		public unsafe void ObjectAssetClicked (int actionType, string? action)
		{
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// JniArgumentValue holds the int directly with no local reference. For actionType
				// 3 and action "x", slot 0 holds 3 and slot 1 holds the string reference, which
				// matches (ILjava/lang/String;)V.
				__args [0] = new JniArgumentValue (actionType);
				__args [1] = new JniArgumentValue (native_action);
				// Only native_action needs cleanup afterwards, because the int argument created no
				// JNI reference.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("objectAssetClicked.(ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='ActionsBridge']/method[@name='phoneAssetClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("phoneAssetClicked", "(Ljava/lang/String;)V", "")]
		public unsafe void PhoneAssetClicked (string? action)
		{
			// Same pattern as EmailAssetClicked, differing only in the Java method it reaches.
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("phoneAssetClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='ActionsBridge']/method[@name='shareAssetClicked' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("shareAssetClicked", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void ShareAssetClicked (string? imageUrl, string? title, string? desc, string? url)
		{
			// Four local references are created before the try block, and the finally block
			// releases all four in the same order.
			IntPtr native_imageUrl = global::Android.Runtime.JNIEnv.NewString (imageUrl);
			IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
			IntPtr native_desc = global::Android.Runtime.JNIEnv.NewString (desc);
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_imageUrl);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_desc);
				__args [3] = new JniArgumentValue (native_url);
				// The argument order imageUrl, title, desc, url must follow the four string slots
				// of the descriptor, because Java binds them by position.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("shareAssetClicked.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_desc);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='ActionsBridge']/method[@name='urlAssetClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("urlAssetClicked", "(Ljava/lang/String;)V", "")]
		public unsafe void UrlAssetClicked (string? action)
		{
			// Converts action and calls urlAssetClicked, releasing the reference afterwards just
			// as the other single-string methods do.
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("urlAssetClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='ActionsBridge']/method[@name='vcardAssetClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("vcardAssetClicked", "(Ljava/lang/String;)V", "")]
		public unsafe void VcardAssetClicked (string? action)
		{
			// Converts action and calls vcardAssetClicked with the same convert, invoke and delete
			// steps.
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("vcardAssetClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// The Java class name here must match the Register attribute on the class, since _members
		/// resolves the class and every method ID through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/bridge/ActionsBridge", typeof (ActionsBridge));
	}
}
