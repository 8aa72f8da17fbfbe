/*
 * Binds the Java observer interface for AR state. It exposes the current state, a ReactiveX
 * PublishSubject, and adding and removing IArStateListener callbacks. IArStateObserverInvoker
 * wraps Java objects implementing the interface and is named in the interface's Register
 * attribute. Each of the four members has two paths in the invoker: a cached method ID plus a JNI
 * call for C# calling into Java, and a lazily created connector delegate plus a static n_ method
 * for Java calling into a managed implementation. The C#-to-Java path resolves methods against
 * class_ref, which holds the wrapped object's runtime class from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Sdk.Listeners.Scan
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/interface[@name='IArStateObserver']"
	[Register ("com/bear/common/sdk/listeners/scan/IArStateObserver", "", "Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserverInvoker")]
	public partial interface IArStateObserver : IJavaObject {

		/// <summary>
		/// A PublishSubject keeps no last value, so late subscribers get no initial AR state and should
		/// read CurrentArState first.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/interface[@name='IArStateObserver']/method[@name='getArStateObservingSubject' and count(parameter)=0]"
		[Register ("getArStateObservingSubject", "()Lio/reactivex/subjects/PublishSubject;", "GetGetArStateObservingSubjectHandler:Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserverInvoker, JalriNor.Binding.Android2")]
		global::ReactiveX.Subjects.PublishSubject ArStateObservingSubject { get; }

		/// <summary>
		/// Current state at call time; combine with the subject to avoid missing the state that was set
		/// before subscribing.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/interface[@name='IArStateObserver']/method[@name='getCurrentArState' and count(parameter)=0]"
		[Register ("getCurrentArState", "()Lcom/bear/common/sdk/listeners/scan/ArState;", "GetGetCurrentArStateHandler:Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserverInvoker, JalriNor.Binding.Android2")]
		global::Com.Bear.Common.Sdk.Listeners.Scan.ArState CurrentArState { get; }

		/// <summary>
		/// Returns whether the listener was added; keep the instance to pass to RemoveArStateListener
		/// later.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/interface[@name='IArStateObserver']/method[@name='addArStateListener' and count(parameter)=1 and parameter[1][@type='com.bear.common.sdk.listeners.scan.IArStateListener']]"
		[Register ("addArStateListener", "(Lcom/bear/common/sdk/listeners/scan/IArStateListener;)Z", "GetAddArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_Handler:Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserverInvoker, JalriNor.Binding.Android2")]
		bool AddArStateListener (global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener listener);

		/// <summary>
		/// Removal matches the same listener instance that was added.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/interface[@name='IArStateObserver']/method[@name='removeArStateListener' and count(parameter)=1 and parameter[1][@type='com.bear.common.sdk.listeners.scan.IArStateListener']]"
		[Register ("removeArStateListener", "(Lcom/bear/common/sdk/listeners/scan/IArStateListener;)Z", "GetRemoveArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_Handler:Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserverInvoker, JalriNor.Binding.Android2")]
		bool RemoveArStateListener (global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener listener);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bear.common.sdk.listeners.scan']/interface[@name='IArStateObserver']"
	[global::Android.Runtime.Register ("com/bear/common/sdk/listeners/scan/IArStateObserver", DoNotGenerateAcw=true)]
	internal class IArStateObserverInvoker : global::Java.Lang.Object, global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver {
		/// <summary>
		/// Descriptor for the Java interface; Validate checks incoming references against its class
		/// handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/listeners/scan/IArStateObserver", typeof (IArStateObserverInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the wrapped object's own class, which is only set while class_ref is live, between
		/// construction and Dispose.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this wrapper, created in the constructor and deleted and
		/// zeroed in Dispose; every GetMethodID call below resolves against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver> (handle, transfer);
		}

		/// <summary>
		/// Called as the base constructor argument, before any instance field is set, so it must
		/// use the static class handle. An object not implementing the interface raises an
		/// InvalidCastException that names its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bear.common.sdk.listeners.scan.IArStateObserver"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference, zeroing it so a second Dispose skips the delete, before
		/// base disposal runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IArStateObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the class local reference to a global one, because the local reference
			// stops being valid when this JNI frame ends; the local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The cb_ fields cache connector delegates; each is static, built on first request and
		/// shared by every later request.
		/// </summary>
		static Delegate cb_getArStateObservingSubject;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the property's Register attribute; builds the native-callable
		/// delegate once.
		/// </summary>
		static Delegate GetGetArStateObservingSubjectHandler ()
		{
			if (cb_getArStateObservingSubject == null)
				cb_getArStateObservingSubject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArStateObservingSubject);
			return cb_getArStateObservingSubject;
		}

		/// <summary>
		/// Entry point when Java calls getArStateObservingSubject on a managed implementation:
		/// finds the managed peer for this, reads the property, and returns the result as a new
		/// local reference for Java.
		/// </summary>
		static IntPtr n_GetArStateObservingSubject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ArStateObservingSubject);
		}
#pragma warning restore 0169

		IntPtr id_getArStateObservingSubject;
		public unsafe global::ReactiveX.Subjects.PublishSubject ArStateObservingSubject {
			get {
				// Method ID resolved on the first read and cached per instance.
				if (id_getArStateObservingSubject == IntPtr.Zero)
					id_getArStateObservingSubject = JNIEnv.GetMethodID (class_ref, "getArStateObservingSubject", "()Lio/reactivex/subjects/PublishSubject;");
				// CallObjectMethod returns a local reference, and TransferLocalRef gives it to the
				// wrapper. Each read asks Java again rather than caching the subject.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Subjects.PublishSubject> (JNIEnv.CallObjectMethod  (Handle, id_getArStateObservingSubject), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentArState;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getCurrentArState, following the same lazy-creation pattern.
		/// </summary>
		static Delegate GetGetCurrentArStateHandler ()
		{
			if (cb_getCurrentArState == null)
				cb_getCurrentArState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentArState);
			return cb_getCurrentArState;
		}

		/// <summary>
		/// Java-to-managed path for getCurrentArState: the managed implementation's CurrentArState
		/// is returned to Java as a local reference.
		/// </summary>
		static IntPtr n_GetCurrentArState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentArState);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentArState;
		public unsafe global::Com.Bear.Common.Sdk.Listeners.Scan.ArState CurrentArState {
			get {
				// Looked up lazily and cached in the instance, like the other method IDs.
				if (id_getCurrentArState == IntPtr.Zero)
					id_getCurrentArState = JNIEnv.GetMethodID (class_ref, "getCurrentArState", "()Lcom/bear/common/sdk/listeners/scan/ArState;");
				// Each read makes a fresh JNI call, so two reads can differ if the state changes
				// between them; keep one result when comparing.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.ArState> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentArState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for addArStateListener, created on first request.
		/// </summary>
		static Delegate GetAddArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_Handler ()
		{
			if (cb_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ == null)
				cb_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_);
			return cb_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_;
		}

		/// <summary>
		/// Rebuilds both managed peers without taking ownership of the caller's references, then
		/// returns the implementation's bool result to Java.
		/// </summary>
		static bool n_AddArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener listener = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddArStateListener (listener);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_;
		public unsafe bool AddArStateListener (global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener listener)
		{
			// Method ID cached on the first add.
			if (id_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ == IntPtr.Zero)
				id_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ = JNIEnv.GetMethodID (class_ref, "addArStateListener", "(Lcom/bear/common/sdk/listeners/scan/IArStateListener;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed as a null Java reference; a C# implementation of
			// IArStateListener is passed by the handle of its Java peer.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Returns Java's boolean result unchanged.
			return JNIEnv.CallBooleanMethod (Handle, id_addArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_, __args);
		}

		static Delegate cb_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for removeArStateListener, following the same pattern as the add connector.
		/// </summary>
		static Delegate GetRemoveArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_Handler ()
		{
			if (cb_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ == null)
				cb_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_);
			return cb_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_;
		}

		/// <summary>
		/// Java-to-managed path for removal: resolves the managed listener peer from the handle and
		/// forwards it to the implementation.
		/// </summary>
		static bool n_RemoveArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver __this = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener listener = global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveArStateListener (listener);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_;
		public unsafe bool RemoveArStateListener (global::Com.Bear.Common.Sdk.Listeners.Scan.IArStateListener listener)
		{
			// Cached on the first removal, separately from the add method ID.
			if (id_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ == IntPtr.Zero)
				id_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_ = JNIEnv.GetMethodID (class_ref, "removeArStateListener", "(Lcom/bear/common/sdk/listeners/scan/IArStateListener;)Z");
			JValue* __args = stackalloc JValue [1];
			// Same argument conversion as AddArStateListener, so passing the wrapper that was
			// added sends the same Java handle.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_removeArStateListener_Lcom_bear_common_sdk_listeners_scan_IArStateListener_, __args);
		}

	}
}
