/*
 * Wraps the Java class UniversalActionsBridge as a managed peer with a parameterless constructor
 * and asset-click methods that forward their arguments over JNI. Each method converts its strings
 * to JNI local references and fills a stack-allocated argument array in the order of the method's
 * JNI descriptor. It then invokes the Java method through the shared static _members and deletes
 * the references in finally. A nested Companion type, with its own _members bound to the Java
 * class UniversalActionsBridge$Companion, exposes Observe, which returns the Java-side ReactiveX
 * Observable as a managed object. Companion instances can only be adopted from existing Java
 * references, because the shown code gives them no public constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

using IJavaObject = Android.Runtime.IJavaObject;

// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='UniversalActionsBridge']"
namespace Com.Bear.Common.Internal.Bridge {
	/// <summary>
	/// With DoNotGenerateAcw set, no Java wrapper class is produced for this type; the registered
	/// name must refer to a Java class that already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/bridge/UniversalActionsBridge", DoNotGenerateAcw=true)]
	public sealed class UniversalActionsBridge : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Bridge.Abs.IActionsBridge {
		/// <summary>
		/// Returns the cached JNI class handle for UniversalActionsBridge, taken from the static
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Runtime dispatch for this peer goes through JniPeerMembers, so it returns the same
		/// _members that the methods here use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass gives the Java class handle that marks this peer's boundary for the
		/// runtime, taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdType is the managed type paired with that Java class, also taken from _members
		/// so that the two stay consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this peer takes
		/// ownership of javaReference.
		/// </summary>
		internal UniversalActionsBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='UniversalActionsBridge']/constructor[@name='UniversalActionsBridge' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UniversalActionsBridge ()
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a handle is already set, which happens when the managed object is
			// attached to a Java instance that already exists, so no duplicate Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no arguments, so null is passed in place of an argument array
			// and the descriptor ()V names the no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer takes over the new local reference here and keeps its own reference from
			// then on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor only after the handle is set, so that it runs
			// on the object this peer wraps.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='UniversalActionsBridge']/method[@name='emailAssetClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("emailAssetClicked", "(Ljava/lang/String;)V", "")]
		public unsafe void EmailAssetClicked (string? action)
		{
			// The string becomes a JNI local reference owned by this method, which is freed in
			// finally.
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				// Virtual dispatch by the name.descriptor key runs the Java object's own
				// emailAssetClicked.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("emailAssetClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Freeing the reference here stops repeated calls from building up local
				// references on this thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='UniversalActionsBridge']/method[@name='facebookAssetClicked' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("facebookAssetClicked", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void FacebookAssetClicked (string? url, string? deeplink)
		{
			// Two separate local references are created, one for each string, and both are freed
			// afterwards.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			IntPtr native_deeplink = global::Android.Runtime.JNIEnv.NewString (deeplink);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_deeplink);
				// Java binds url and deeplink by position, so slots 0 and 1 must follow the
				// descriptor order.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("facebookAssetClicked.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both deletions are in the same finally block, so neither reference survives an
				// exception from the Java call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deeplink);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='UniversalActionsBridge']/method[@name='objectAssetClicked' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("objectAssetClicked", "(ILjava/lang/String;)V", "")]
		public unsafe void ObjectAssetClicked (int actionType, string? action)
		{
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The int goes into the array as a raw value with no JNI reference. For actionType
				// 2, slot 0 is 2 and slot 1 is the action string, which matches
				// (ILjava/lang/String;)V.
				__args [0] = new JniArgumentValue (actionType);
				__args [1] = new JniArgumentValue (native_action);
				// Only the string argument holds a reference that must be released after this
				// call.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("objectAssetClicked.(ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='UniversalActionsBridge']/method[@name='phoneAssetClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("phoneAssetClicked", "(Ljava/lang/String;)V", "")]
		public unsafe void PhoneAssetClicked (string? action)
		{
			// Follows the same convert, invoke and delete steps as the other single-string
			// methods, aimed at phoneAssetClicked.
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("phoneAssetClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='UniversalActionsBridge']/method[@name='shareAssetClicked' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("shareAssetClicked", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void ShareAssetClicked (string? imageUrl, string? title, string? desc, string? url)
		{
			// All four strings are converted up front, so the finally block can release each one
			// whether or not the Java call succeeds.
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
				// The order imageUrl, title, desc, url must stay aligned with the four string
				// slots in the descriptor.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("shareAssetClicked.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the four local references in the order they were created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_desc);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='UniversalActionsBridge']/method[@name='urlAssetClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("urlAssetClicked", "(Ljava/lang/String;)V", "")]
		public unsafe void UrlAssetClicked (string? action)
		{
			// Converts action and calls urlAssetClicked, releasing the reference afterwards.
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("urlAssetClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='UniversalActionsBridge']/method[@name='vcardAssetClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("vcardAssetClicked", "(Ljava/lang/String;)V", "")]
		public unsafe void VcardAssetClicked (string? action)
		{
			// Converts action and calls vcardAssetClicked in the same way as the other
			// single-string methods.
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
		/// Binds the Java class name to this managed type; the name must match the Register
		/// attribute on the class, or the class and method lookups would fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/bridge/UniversalActionsBridge", typeof (UniversalActionsBridge));
		// The following are fields from: Com.Bear.Common.Internal.Bridge.UniversalActionsBridge.Companion

		// Metadata.xml XPath object reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='UniversalActionsBridge']/object[@name='Companion']"
		[global::Android.Runtime.Register ("com/bear/common/internal/bridge/UniversalActionsBridge$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion gives its own class handle, separate from the outer type's, because it is
			/// bound to the Java class UniversalActionsBridge$Companion.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// The only constructor shown, so a Companion is obtained by wrapping a Java reference
			/// that already exists.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.bridge']/class[@name='UniversalActionsBridge']/object[@name='Companion']/method[@name='observe' and count(parameter)=0]"
			[global::Android.Runtime.Register ("observe", "()Lio/reactivex/Observable;", "")]
			public unsafe global::ReactiveX.Observable Observe ()
			{
				// InvokeNonvirtualObjectMethod calls Companion's own observe with no virtual
				// dispatch. GetObject with TransferLocalRef then wraps the returned local
				// reference as a ReactiveX.Observable and takes ownership of it, so no separate
				// delete is needed.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("observe.()Lio/reactivex/Observable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// This _members belongs to the nested type and shadows the outer one inside Companion,
			/// so observe is resolved against the Companion class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/bridge/UniversalActionsBridge$Companion", typeof (Companion));
		}
	}
}
