/*
 * Exposes a Java abstract activity class and its interface to .NET through JNI, in both
 * directions. Calls from C# into Java go one of two ways: ArActivity and ArActivityInvoker use
 * static JniPeerMembers tables keyed by "name.signature" strings, and IArActivityInvoker uses
 * method IDs looked up on the wrapped object's own Java class. Calls from Java into managed code
 * arrive through the static n_ methods. Their delegates are built on first request by the
 * Get…Handler methods, which the Register attributes name, and are then reused. ArActivity is the
 * base a managed activity derives from, ArActivityInvoker stands in for a Java ArActivity with no
 * managed subclass, and IArActivityInvoker wraps any Java object that implements IArActivity.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Bear.Common.Sdk;

namespace Com.Bear.Common.Sdk.UI.Activities.Main
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.sdk.ui.activities.main']/class[@name='ArActivity']"
	[global::Android.Runtime.RegisterAttribute("com/bear/common/sdk/ui/activities/main/ArActivity", DoNotGenerateAcw=true)]
	public abstract class ArActivity : global::AndroidX.AppCompat.App.AppCompatActivity, global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.sdk.ui.activities.main']/class[@name='ArActivity$WhenMappings']"
		[global::Android.Runtime.Register ("com/bear/common/sdk/ui/activities/main/ArActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// WhenMappings carries only the JNI plumbing every wrapper needs and adds no members
			/// of its own. This table pairs the Java class name with the managed type and resolves
			/// that Java class for every call made through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/ui/activities/main/ArActivity$WhenMappings", typeof (WhenMappings));

			/// <summary>
			/// JNI class handle (a jclass, not an instance) of the nested Java class, resolved
			/// through _members on each read.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Java.Lang.Object routes instance calls through this table. Returning the type's own
			/// static table keeps the lookups on the nested Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2045:UnrecognizedReflectionPattern",
				Justification = "Reviewed")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
			/// binds. The runtime compares an instance's managed type against them to choose
			/// between virtual and non-virtual dispatch.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2045:UnrecognizedReflectionPattern",
				Justification = "Reviewed")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2045:UnrecognizedReflectionPattern",
				Justification = "Reviewed")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists. The transfer value says whether this peer
			/// takes over the given reference or leaves it with the caller.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// ArActivity's own table. Every member below that calls through _members.InstanceMethods
		/// resolves "name.signature" keys against the Java ArActivity class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/ui/activities/main/ArActivity", typeof (ArActivity));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2045:UnrecognizedReflectionPattern",
			Justification = "Reviewed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2045:UnrecognizedReflectionPattern",
			Justification = "Reviewed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2045:UnrecognizedReflectionPattern",
			Justification = "Reviewed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor for an existing Java ArActivity. Subclasses and ArActivityInvoker
		/// chain to it, so no second Java object is created.
		/// </summary>
		protected ArActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructing a managed subclass also creates its Java counterpart. The base is first
		/// given a zero handle, then a Java object of the class mapped to GetType() is built
		/// through the no-argument ()V constructor; that is the subclass's class, not ArActivity.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ArActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means a Java object is already attached, as when
			// Java constructed the object and the runtime is activating this peer. Construction
			// then stops rather than making another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// ()V constructor. Setting the handle in between means Java constructor code that
				// calls back into managed overrides finds this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands ownership of the local reference returned by
				// StartCreateInstance to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Read-only and not overridable from managed code: the Java getter is called non-virtually
		/// and its Register attribute names no connector.
		/// </summary>
		public unsafe global::Com.Bear.Common.Sdk.IBearHandler BearHandler {
			[global::Android.Runtime.Register ("getBearHandler", "()Lcom/bear/common/sdk/IBearHandler;", "")]
			get {
				const string __id = "getBearHandler.()Lcom/bear/common/sdk/IBearHandler;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject takes over the returned local reference. It reuses a managed peer
					// already registered for that Java object, or otherwise builds a wrapper typed
					// as IBearHandler.
					return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed getScanLineColor calls. It stays null until
		/// GetGetScanLineColorHandler, the connector named on ScanLineColor, is first asked for it.
		/// </summary>
		static Delegate? cb_getScanLineColor;
#pragma warning disable 0169
		static Delegate GetGetScanLineColorHandler ()
		{
			// Built on the first request only; each later request returns the same delegate.
			// JNINativeWrapper.CreateDelegate wraps n_GetScanLineColor so it can be called from
			// native code.
			if (cb_getScanLineColor == null)
				cb_getScanLineColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScanLineColor);
			return cb_getScanLineColor;
		}

		/// <summary>
		/// Entry point when Java calls getScanLineColor on an object whose managed class overrides
		/// ScanLineColor. The managed peer is found from the JNI this with DoNotTransfer, so the
		/// reference stays with the caller, and the property is read through virtual dispatch so
		/// the override answers.
		/// </summary>
		static int n_GetScanLineColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.ArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.ArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScanLineColor;
		}
#pragma warning restore 0169

		public virtual unsafe int ScanLineColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.ui.activities.main']/class[@name='ArActivity']/method[@name='getScanLineColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScanLineColor", "()I", "GetGetScanLineColorHandler")]
			get {
				const string __id = "getScanLineColor.()I";
				try {
					// For a managed subclass the call goes non-virtually to ArActivity's Java
					// method. A base.ScanLineColor call made from an override therefore runs the
					// Java getter and does not loop back into the override.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for ScanTimeout overrides, null until Java first needs the native method.
		/// </summary>
		static Delegate? cb_getScanTimeout;
#pragma warning disable 0169
		static Delegate GetGetScanTimeoutHandler ()
		{
			if (cb_getScanTimeout == null)
				cb_getScanTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScanTimeout);
			return cb_getScanTimeout;
		}

		/// <summary>
		/// Bridge for Java calls to getScanTimeout. The int result crosses JNI unchanged.
		/// </summary>
		static int n_GetScanTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.ArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.ArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScanTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable int read from Java. No unit or range is checked on this side, so callers get
		/// whatever the Java getter or the managed override returns.
		/// </summary>
		public virtual unsafe int ScanTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.ui.activities.main']/class[@name='ArActivity']/method[@name='getScanTimeout' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScanTimeout", "()I", "GetGetScanTimeoutHandler")]
			get {
				const string __id = "getScanTimeout.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.ui.activities.main']/class[@name='ArActivity']/method[@name='inflateContentView' and count(parameter)=0]"
		[global::Android.Runtime.Register ("inflateContentView", "()V", "GetInflateContentViewHandler")]
		public abstract void InflateContentView ();

		/// <summary>
		/// Non-virtual with no connector, so managed code cannot override it. The signature (IJ)V
		/// means an int followed by a long, with no result.
		/// </summary>
		[global::Android.Runtime.Register ("openPlayer", "(IJ)V", "")]
		public unsafe void OpenPlayer (int assetId, long timeStamp)
		{
			const string __id = "openPlayer.(IJ)V";
			try {
				// The argument array lives in stack memory for this call only. Slot 0 holds the
				// int and slot 1 the long, matching the (IJ)V signature exactly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (assetId);
				__args [1] = new JniArgumentValue (timeStamp);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Calls the Java pauseArView non-virtually. It takes no arguments, so null is passed as
		/// the argument pointer.
		/// </summary>
		[global::Android.Runtime.Register ("pauseArView", "()V", "")]
		public unsafe void PauseArView ()
		{
			const string __id = "pauseArView.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Counterpart of PauseArView, with the same non-virtual dispatch and no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("resumeArView", "()V", "")]
		public unsafe void ResumeArView ()
		{
			const string __id = "resumeArView.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The signature (I)V takes one int. The marker id is forwarded as given, with no range
		/// check on this side.
		/// </summary>
		[global::Android.Runtime.Register ("showArSceneWithoutTracking", "(I)V", "")]
		public unsafe void ShowArSceneWithoutTracking (int markerId)
		{
			const string __id = "showArSceneWithoutTracking.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (markerId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.ui.activities.main']/class[@name='ArActivity']/method[@name='openWebView' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("openWebView", "(Ljava/lang/String;)V", "GetOpenWebView_Ljava_lang_String_Handler")]
		public abstract void OpenWebView (string url);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.ui.activities.main']/class[@name='ArActivity']/method[@name='showAlert' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("showAlert", "(I)V", "GetShowAlert_IHandler")]
		public abstract void ShowAlert (int messageId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.ui.activities.main']/class[@name='ArActivity']/method[@name='showAlert' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("showAlert", "(Ljava/lang/String;)V", "GetShowAlert_Ljava_lang_String_Handler")]
		public abstract void ShowAlert (string message);

		/// <summary>
		/// Connector cache for the abstract InflateContentView. When Java calls inflateContentView
		/// on a managed subclass's Java object, this delegate routes the call to
		/// n_InflateContentView.
		/// </summary>
		static Delegate? cb_inflateContentView;
#pragma warning disable 0169
		static Delegate GetInflateContentViewHandler ()
		{
			if (cb_inflateContentView == null)
				cb_inflateContentView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InflateContentView);
			return cb_inflateContentView;
		}

		/// <summary>
		/// Resolves the managed peer and calls the abstract method, which reaches the concrete
		/// managed implementation.
		/// </summary>
		static void n_InflateContentView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.ArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.ArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InflateContentView ();
		}
#pragma warning restore 0169

		static Delegate? cb_openWebView_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenWebView_Ljava_lang_String_Handler ()
		{
			if (cb_openWebView_Ljava_lang_String_ == null)
				cb_openWebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenWebView_Ljava_lang_String_);
			return cb_openWebView_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string arrives as a JNI handle. GetString converts it to a managed string
		/// without taking the reference, which stays with the JNI caller.
		/// </summary>
		static void n_OpenWebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.ArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.ArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenWebView (url);
		}
#pragma warning restore 0169

		/// <summary>
		/// The two showAlert overloads are told apart by JNI signature, (I)V versus
		/// (Ljava/lang/String;)V, so each has its own delegate cache and bridge.
		/// </summary>
		static Delegate? cb_showAlert_I;
#pragma warning disable 0169
		static Delegate GetShowAlert_IHandler ()
		{
			if (cb_showAlert_I == null)
				cb_showAlert_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ShowAlert_I);
			return cb_showAlert_I;
		}

		/// <summary>
		/// Bridge for the int overload. The message id passes straight through to the managed
		/// ShowAlert(int).
		/// </summary>
		static void n_ShowAlert_I (IntPtr jnienv, IntPtr native__this, int messageId)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.ArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.ArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowAlert (messageId);
		}
#pragma warning restore 0169

		static Delegate? cb_showAlert_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowAlert_Ljava_lang_String_Handler ()
		{
			if (cb_showAlert_Ljava_lang_String_ == null)
				cb_showAlert_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowAlert_Ljava_lang_String_);
			return cb_showAlert_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for the string overload. The string is converted as in the OpenWebView bridge,
		/// then handed to ShowAlert(string).
		/// </summary>
		static void n_ShowAlert_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.ArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.ArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? message = Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowAlert (message);
		}
#pragma warning restore 0169
	}

	[global::Android.Runtime.Register ("com/bear/common/sdk/ui/activities/main/ArActivity", DoNotGenerateAcw=true)]
	internal class ArActivityInvoker : ArActivity {
		/// <summary>
		/// Offers only a wrapping constructor, so this type never creates Java objects itself.
		/// </summary>
		public ArActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Separate table built with typeof(ArActivityInvoker), so ThresholdType reports the
		/// invoker type. ThresholdClass is inherited from ArActivity.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/ui/activities/main/ArActivity", typeof (ArActivityInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2045:UnrecognizedReflectionPattern",
			Justification = "Reviewed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2045:UnrecognizedReflectionPattern",
			Justification = "Reviewed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("inflateContentView", "()V", "GetInflateContentViewHandler")]
		public override unsafe void InflateContentView ()
		{
			const string __id = "inflateContentView.()V";
			try {
				// InvokeAbstractVoidMethod dispatches virtually, because ArActivity declares no
				// Java body to call non-virtually.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("openWebView", "(Ljava/lang/String;)V", "GetOpenWebView_Ljava_lang_String_Handler")]
		public override unsafe void OpenWebView (string url)
		{
			const string __id = "openWebView.(Ljava/lang/String;)V";
			// NewString creates a Java string as a local reference owned here. The finally block
			// deletes it whether or not the Java call throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		[global::Android.Runtime.Register ("showAlert", "(I)V", "GetShowAlert_IHandler")]
		public override unsafe void ShowAlert (int messageId)
		{
			// Forwards the int overload with its single argument in one stack slot.
			const string __id = "showAlert.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (messageId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("showAlert", "(Ljava/lang/String;)V", "GetShowAlert_Ljava_lang_String_Handler")]
		public override unsafe void ShowAlert (string message)
		{
			const string __id = "showAlert.(Ljava/lang/String;)V";
			// The Java string for the message is released in the finally block, as in OpenWebView.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.sdk.ui.activities.main']/interface[@name='IArActivity']"
	[global::Android.Runtime.Register ("com/bear/common/sdk/ui/activities/main/IArActivity", DoNotGenerateAcw=true)]
	internal class IArActivityInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity {
		/// <summary>
		/// Wraps any Java object that implements IArActivity. Its calls go through method IDs found
		/// on the object's own runtime class, while the interface class is used only for the type
		/// check on construction.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/ui/activities/main/IArActivity", typeof (IArActivityInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set in the
		/// constructor and freed in Dispose, and every method ID below is looked up on it, so it
		/// must be non-zero before any member runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own jclass, shared by all instances and held by _members. Validate tests
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2045:UnrecognizedReflectionPattern",
			Justification = "Reviewed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2045:UnrecognizedReflectionPattern",
			Justification = "Reviewed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Per-instance value, unlike the other wrappers: the concrete class of this object
			// rather than a class shared by the type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2045:UnrecognizedReflectionPattern",
			Justification = "Reviewed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so the result is typed as IArActivity. It returns an
		/// existing peer if one is registered for the handle, otherwise a new wrapper, and null for
		/// a zero handle.
		/// </summary>
		public static new global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. An object that is not an IArActivity
		/// is rejected with an InvalidCastException that names its Java class, and no peer is
		/// created for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.sdk.ui.activities.main.IArActivity"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeros the field, so a second Dispose skips the
		/// delete. base.Dispose then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference valid only within the current JNI frame. It is
		/// promoted to a global reference for the life of this wrapper and the local one is deleted
		/// at once. For example, wrapping an object of a Java class that implements IArActivity
		/// stores that class, not IArActivity, in class_ref.
		/// </summary>
		public IArActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getBearHandler;
#pragma warning disable 0169
		static Delegate GetGetBearHandlerHandler ()
		{
			if (cb_getBearHandler == null)
				cb_getBearHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBearHandler);
			return cb_getBearHandler;
		}

		/// <summary>
		/// Handles Java asking a managed IArActivity implementation for getBearHandler. The managed
		/// result is turned into a JNI local reference that is returned to Java.
		/// </summary>
		static IntPtr n_GetBearHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BearHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this wrapper, where zero means not yet looked up. IDs come from
		/// class_ref, so they match the wrapped object's class.
		/// </summary>
		IntPtr id_getBearHandler;
		public unsafe global::Com.Bear.Common.Sdk.IBearHandler BearHandler {
			get {
				if (id_getBearHandler == IntPtr.Zero)
					id_getBearHandler = JNIEnv.GetMethodID (class_ref, "getBearHandler", "()Lcom/bear/common/sdk/IBearHandler;");
				// CallObjectMethod calls virtually and returns a local reference, which GetObject
				// takes over through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.IBearHandler> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getBearHandler), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getScanLineColor;
#pragma warning disable 0169
		static Delegate GetGetScanLineColorHandler ()
		{
			if (cb_getScanLineColor == null)
				cb_getScanLineColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScanLineColor);
			return cb_getScanLineColor;
		}

		/// <summary>
		/// Java calls to getScanLineColor on a managed implementer land here and read its
		/// ScanLineColor.
		/// </summary>
		static int n_GetScanLineColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScanLineColor;
		}
#pragma warning restore 0169

		IntPtr id_getScanLineColor;
		/// <summary>
		/// Each read is a fresh virtual call into Java. Only the method ID is cached, never the int
		/// value.
		/// </summary>
		public int ScanLineColor {
			get {
				if (id_getScanLineColor == IntPtr.Zero)
					id_getScanLineColor = JNIEnv.GetMethodID (class_ref, "getScanLineColor", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getScanLineColor);
			}
		}

		static Delegate? cb_getScanTimeout;
#pragma warning disable 0169
		static Delegate GetGetScanTimeoutHandler ()
		{
			if (cb_getScanTimeout == null)
				cb_getScanTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScanTimeout);
			return cb_getScanTimeout;
		}

		/// <summary>
		/// Bridge for getScanTimeout on a managed implementer; the int is returned to Java
		/// unchanged.
		/// </summary>
		static int n_GetScanTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScanTimeout;
		}
#pragma warning restore 0169

		IntPtr id_getScanTimeout;
		/// <summary>
		/// As with ScanLineColor, the timeout value is fetched from Java on every read and not
		/// kept.
		/// </summary>
		public int ScanTimeout {
			get {
				if (id_getScanTimeout == IntPtr.Zero)
					id_getScanTimeout = JNIEnv.GetMethodID (class_ref, "getScanTimeout", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getScanTimeout);
			}
		}

		static Delegate? cb_inflateContentView;
#pragma warning disable 0169
		static Delegate GetInflateContentViewHandler ()
		{
			if (cb_inflateContentView == null)
				cb_inflateContentView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InflateContentView);
			return cb_inflateContentView;
		}

		/// <summary>
		/// Routes Java's inflateContentView to a managed implementer of the interface.
		/// </summary>
		static void n_InflateContentView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InflateContentView ();
		}
#pragma warning restore 0169

		IntPtr id_inflateContentView;
		public unsafe void InflateContentView ()
		{
			// The first call pays for GetMethodID and later calls reuse the stored ID. The cache
			// belongs to this instance, so a new wrapper for the same object looks it up again.
			if (id_inflateContentView == IntPtr.Zero)
				id_inflateContentView = JNIEnv.GetMethodID (class_ref, "inflateContentView", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_inflateContentView);
		}

		static Delegate? cb_openPlayer_IJ;
#pragma warning disable 0169
		static Delegate GetOpenPlayer_IJHandler ()
		{
			if (cb_openPlayer_IJ == null)
				cb_openPlayer_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_OpenPlayer_IJ);
			return cb_openPlayer_IJ;
		}

		/// <summary>
		/// Unlike ArActivity, whose OpenPlayer is non-virtual, the interface member has a bridge,
		/// so Java calls to openPlayer on a managed implementer can be routed here.
		/// </summary>
		static void n_OpenPlayer_IJ (IntPtr jnienv, IntPtr native__this, int assetId, long timeStamp)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenPlayer (assetId, timeStamp);
		}
#pragma warning restore 0169

		IntPtr id_openPlayer_IJ;
		public unsafe void OpenPlayer (int assetId, long timeStamp)
		{
			if (id_openPlayer_IJ == IntPtr.Zero)
				id_openPlayer_IJ = JNIEnv.GetMethodID (class_ref, "openPlayer", "(IJ)V");
			// The JValue slots mirror (IJ)V, with slot 0 holding the int and slot 1 the long. The
			// stack memory is freed when the method returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (assetId);
			__args [1] = new JValue (timeStamp);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_openPlayer_IJ, __args);
		}

		static Delegate? cb_openWebView_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenWebView_Ljava_lang_String_Handler ()
		{
			if (cb_openWebView_Ljava_lang_String_ == null)
				cb_openWebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenWebView_Ljava_lang_String_);
			return cb_openWebView_Ljava_lang_String_;
		}

		static void n_OpenWebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			// The converted string goes to the implementer's OpenWebView. The Java reference is
			// left to the caller.
			__this.OpenWebView (url);
		}
#pragma warning restore 0169

		IntPtr id_openWebView_Ljava_lang_String_;
		public unsafe void OpenWebView (string url)
		{
			if (id_openWebView_Ljava_lang_String_ == IntPtr.Zero)
				id_openWebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openWebView", "(Ljava/lang/String;)V");
			// The Java string made here is needed only for the duration of CallVoidMethod and is
			// deleted right after it.
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_url);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_openWebView_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_url);
		}

		static Delegate? cb_pauseArView;
#pragma warning disable 0169
		static Delegate GetPauseArViewHandler ()
		{
			if (cb_pauseArView == null)
				cb_pauseArView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseArView);
			return cb_pauseArView;
		}

		/// <summary>
		/// Routes Java's pauseArView to a managed implementer.
		/// </summary>
		static void n_PauseArView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PauseArView ();
		}
#pragma warning restore 0169

		IntPtr id_pauseArView;
		/// <summary>
		/// Takes no arguments, so the CallVoidMethod overload without an argument array is used.
		/// </summary>
		public unsafe void PauseArView ()
		{
			if (id_pauseArView == IntPtr.Zero)
				id_pauseArView = JNIEnv.GetMethodID (class_ref, "pauseArView", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_pauseArView);
		}

		static Delegate? cb_resumeArView;
#pragma warning disable 0169
		static Delegate GetResumeArViewHandler ()
		{
			if (cb_resumeArView == null)
				cb_resumeArView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeArView);
			return cb_resumeArView;
		}

		/// <summary>
		/// Routes Java's resumeArView to a managed implementer.
		/// </summary>
		static void n_ResumeArView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResumeArView ();
		}
#pragma warning restore 0169

		IntPtr id_resumeArView;
		/// <summary>
		/// Same lookup-then-call steps as PauseArView, with its own ID field.
		/// </summary>
		public unsafe void ResumeArView ()
		{
			if (id_resumeArView == IntPtr.Zero)
				id_resumeArView = JNIEnv.GetMethodID (class_ref, "resumeArView", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_resumeArView);
		}

		static Delegate? cb_showAlert_I;
#pragma warning disable 0169
		static Delegate GetShowAlert_IHandler ()
		{
			if (cb_showAlert_I == null)
				cb_showAlert_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ShowAlert_I);
			return cb_showAlert_I;
		}

		/// <summary>
		/// Bridge for the int showAlert overload on a managed implementer.
		/// </summary>
		static void n_ShowAlert_I (IntPtr jnienv, IntPtr native__this, int messageId)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowAlert (messageId);
		}
#pragma warning restore 0169

		IntPtr id_showAlert_I;
		/// <summary>
		/// The two showAlert overloads need separate ID fields because JNI method IDs differ by
		/// signature.
		/// </summary>
		public unsafe void ShowAlert (int messageId)
		{
			if (id_showAlert_I == IntPtr.Zero)
				id_showAlert_I = JNIEnv.GetMethodID (class_ref, "showAlert", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (messageId);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_showAlert_I, __args);
		}

		static Delegate? cb_showAlert_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowAlert_Ljava_lang_String_Handler ()
		{
			if (cb_showAlert_Ljava_lang_String_ == null)
				cb_showAlert_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowAlert_Ljava_lang_String_);
			return cb_showAlert_Ljava_lang_String_;
		}

		static void n_ShowAlert_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The message handle is converted without taking ownership before the string overload
			// is called.
			string? message = Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowAlert (message);
		}
#pragma warning restore 0169

		IntPtr id_showAlert_Ljava_lang_String_;
		public unsafe void ShowAlert (string message)
		{
			if (id_showAlert_Ljava_lang_String_ == IntPtr.Zero)
				id_showAlert_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showAlert", "(Ljava/lang/String;)V");
			// The local string reference is deleted after the Java call returns.
			IntPtr native_message = JNIEnv.NewString (message);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_message);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_showAlert_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_message);
		}

		static Delegate? cb_showArSceneWithoutTracking_I;
#pragma warning disable 0169
		static Delegate GetShowArSceneWithoutTracking_IHandler ()
		{
			if (cb_showArSceneWithoutTracking_I == null)
				cb_showArSceneWithoutTracking_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ShowArSceneWithoutTracking_I);
			return cb_showArSceneWithoutTracking_I;
		}

		/// <summary>
		/// Routes Java's showArSceneWithoutTracking to a managed implementer, passing the marker id
		/// through.
		/// </summary>
		static void n_ShowArSceneWithoutTracking_I (IntPtr jnienv, IntPtr native__this, int markerId)
		{
			global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.UI.Activities.Main.IArActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowArSceneWithoutTracking (markerId);
		}
#pragma warning restore 0169

		IntPtr id_showArSceneWithoutTracking_I;
		/// <summary>
		/// The marker id is passed unchecked as the single int argument of (I)V.
		/// </summary>
		public unsafe void ShowArSceneWithoutTracking (int markerId)
		{
			if (id_showArSceneWithoutTracking_I == IntPtr.Zero)
				id_showArSceneWithoutTracking_I = JNIEnv.GetMethodID (class_ref, "showArSceneWithoutTracking", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (markerId);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_showArSceneWithoutTracking_I, __args);
		}
	}
}
