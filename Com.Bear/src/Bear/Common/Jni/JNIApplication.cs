/*
 * Gives managed code access to the Java object com/bear/common/jni/JNIApplication over JNI. Each
 * property and method forwards to the Java member with the matching name and signature and hands
 * back its result, if it has one. All lookups go through the single static `_members`, which holds
 * the Java class and resolves each member from a "name.signature" key. Callers obtain the object
 * through Instance, which reads the Java INSTANCE field; the only constructor wraps an existing
 * handle. String arguments become JNI local references that are deleted after the call, and object
 * arguments are kept alive until the call returns.
 */
using Android.Runtime;
using Com.Bear.Common.Internal.Data.Network.Monitoring;
using Com.Bear.Common.Sdk;
using Java.Interop;
using System;

namespace Com.Bear.Common.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']"
	[global::Android.Runtime.Register("com/bear/common/jni/JNIApplication", DoNotGenerateAcw=true)]
	public sealed class JNIApplication : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Bear.Common.Jni.JNIApplication Instance {
			get {
				// The key joins the Java field name with its JNI type descriptor, and StaticFields
				// resolves the field from it. A rename or type change of INSTANCE on the Java side
				// needs the same change here.
				const string __id = "INSTANCE.Lcom/bear/common/jni/JNIApplication;";

				// The field is read again on every access and not stored, so the getter always
				// reflects the current Java value of INSTANCE.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets GetObject take over the local reference from the field
				// read and map it to a managed wrapper, using the internal constructor when no
				// wrapper exists yet. The caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Jni.JNIApplication> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared `_members`. It is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the per-class `_members` means lookups made through the Java.Lang.Object base
		/// resolve against this Java class and not against a generic one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "Xamarin0044:OverrideJniPeerMembers-type-not-exposed", Justification="Used to force generation of _members")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and managed type this
		/// wrapper stands for. Both come from `_members`, so they always describe the same pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once when the type is initialised and shared by every instance and static
		/// member. The JNI class name repeats the one in the Register attribute on the class, so
		/// the two must be kept in step.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/bear/common/jni/JNIApplication", typeof (JNIApplication));

		/// <summary>
		/// Adopts an existing Java reference under the given ownership rule. GetObject relies on it
		/// when Instance meets a Java object that has no wrapper yet.
		/// </summary>
		internal JNIApplication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each read calls the Java getter again, and nothing is cached on the managed side.
		/// </summary>
		public unsafe global::Com.Bear.Common.Sdk.ArCoreTrackingState ArCoreTrackingState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='getArCoreTrackingState' and count(parameter)=0]"
			[Register ("getArCoreTrackingState", "()Lcom/bear/common/sdk/ArCoreTrackingState;", "")]
			get {
				const string __id = "getArCoreTrackingState.()Lcom/bear/common/sdk/ArCoreTrackingState;";
				// The object reference returned by the call is passed straight to GetObject with
				// TransferLocalRef, so this getter never deletes it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.ArCoreTrackingState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This property and the next two share one shape: a call with a null argument pointer (no
		/// parameters) whose jboolean result comes back as a C# bool.
		/// </summary>
		public unsafe bool IsArCoreReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='isArCoreReady' and count(parameter)=0]"
			[Register ("isArCoreReady", "()Z", "")]
			get {
				const string __id = "isArCoreReady.()Z";
				// The nonvirtual call runs the method declared on the JNIApplication Java class
				// itself, without virtual dispatch, which fits this sealed wrapper.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe bool IsImageTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='isImageTrackingEnabled' and count(parameter)=0]"
			[Register ("isImageTrackingEnabled", "()Z", "")]
			get {
				const string __id = "isImageTrackingEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe bool IsSurfaceTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='isSurfaceTrackingEnabled' and count(parameter)=0]"
			[Register ("isSurfaceTrackingEnabled", "()Z", "")]
			get {
				const string __id = "isSurfaceTrackingEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			// Parameterless calls such as this one pass a null argument pointer in place of an
			// argument block.
			const string __id = "clear.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='continuousFocus' and count(parameter)=0]"
		[Register ("continuousFocus", "()V", "")]
		public unsafe void ContinuousFocus ()
		{
			const string __id = "continuousFocus.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='createAnchor' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("createAnchor", "(FF)V", "")]
		public unsafe void CreateAnchor (float x, float y)
		{
			// Arguments go in the order of the (FF) signature: x first, then y. Both are floats,
			// so swapping them would not fail and would silently swap the coordinates.
			const string __id = "createAnchor.(FF)V";
			// The stackalloc block lives only in this frame. That is enough because the JNI call
			// finishes before the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='disableArCore' and count(parameter)=0]"
		[Register ("disableArCore", "()V", "")]
		public unsafe void DisableArCore ()
		{
			const string __id = "disableArCore.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='disableFlash' and count(parameter)=0]"
		[Register ("disableFlash", "()V", "")]
		public unsafe void DisableFlash ()
		{
			const string __id = "disableFlash.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='downloadDisposed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("downloadDisposed", "(Ljava/lang/String;)V", "")]
		public unsafe void DownloadDisposed (string hash)
		{
			// The hash is copied into a new Java string held as a JNI local reference. The finally
			// block deletes it even when the Java call throws, so repeated calls do not pile up
			// local references.
			const string __id = "downloadDisposed.(Ljava/lang/String;)V";
			IntPtr native_hash = JNIEnv.NewString (hash);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hash);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_hash);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='downloadReady' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("downloadReady", "(Ljava/lang/String;Z)V", "")]
		public unsafe void DownloadReady (string hash, bool error)
		{
			// The signature (Ljava/lang/String;Z) fixes the order: the hash reference goes in slot
			// 0 and the error flag goes in slot 1 as a jboolean.
			const string __id = "downloadReady.(Ljava/lang/String;Z)V";
			IntPtr native_hash = JNIEnv.NewString (hash);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_hash);
				__args [1] = new JniArgumentValue (error);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_hash);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='enableArCore' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("enableArCore", "(Landroid/content/Context;)Z", "")]
		public unsafe bool EnableArCore (global::Android.Content.Context context)
		{
			// A null context is sent as a zero handle, which Java receives as null. Otherwise the
			// wrapper's existing handle is passed, and no new reference is created or freed.
			const string __id = "enableArCore.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the context wrapper reachable until the Java call has finished
				// with the raw handle read above. Without it, the collector could release the
				// wrapper in the middle of the call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='enableFlash' and count(parameter)=0]"
		[Register ("enableFlash", "()V", "")]
		public unsafe void EnableFlash ()
		{
			const string __id = "enableFlash.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='initActionsBinding' and count(parameter)=0]"
		[Register ("initActionsBinding", "()V", "")]
		public unsafe void InitActionsBinding ()
		{
			const string __id = "initActionsBinding.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='initBinding' and count(parameter)=0]"
		[Register ("initBinding", "()V", "")]
		public unsafe void InitBinding ()
		{
			const string __id = "initBinding.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='onCreate' and count(parameter)=0]"
		[Register ("onCreate", "()V", "")]
		public unsafe void OnCreate ()
		{
			const string __id = "onCreate.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "")]
		public unsafe void OnDestroy ()
		{
			const string __id = "onDestroy.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "")]
		public unsafe void OnPause ()
		{
			const string __id = "onPause.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "")]
		public unsafe void OnResume ()
		{
			const string __id = "onResume.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setConfig", "(Ljava/lang/String;)V", "")]
		public unsafe void SetConfig (string config)
		{
			// The config text follows the same local-reference pattern as DownloadDisposed. It is
			// handed over as one Java string and not parsed here.
			const string __id = "setConfig.(Ljava/lang/String;)V";
			IntPtr native_config = JNIEnv.NewString (config);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_config);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='setJNINetworkState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setJNINetworkState", "(Z)V", "")]
		public unsafe void SetJNINetworkState (bool isAvailable)
		{
			// Two Java overloads share this name, and the "(Z)" part of the key selects the
			// boolean one.
			const string __id = "setJNINetworkState.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isAvailable);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='setJNINetworkState' and count(parameter)=1 and parameter[1][@type='com.bear.common.internal.data.network.monitoring.NetworkStatus']]"
		[Register ("setJNINetworkState", "(Lcom/bear/common/internal/data/network/monitoring/NetworkStatus;)V", "")]
		public unsafe void SetJNINetworkState (global::Com.Bear.Common.Internal.Data.Network.Monitoring.NetworkStatus status)
		{
			// The NetworkStatus descriptor in the key selects the other overload. Null handling
			// and KeepAlive work as in EnableArCore.
			const string __id = "setJNINetworkState.(Lcom/bear/common/internal/data/network/monitoring/NetworkStatus;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (status);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='setMarkerHidden' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMarkerHidden", "(Z)V", "")]
		public unsafe void SetMarkerHidden (bool hidden)
		{
			// hidden is converted to a jboolean and passed unchanged.
			const string __id = "setMarkerHidden.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hidden);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='setReachable' and count(parameter)=0]"
		[Register ("setReachable", "()V", "")]
		public unsafe void SetReachable ()
		{
			// SetReachable and SetUnreachable take no arguments, so the managed side carries no
			// reachability flag of its own.
			const string __id = "setReachable.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='setUnreachable' and count(parameter)=0]"
		[Register ("setUnreachable", "()V", "")]
		public unsafe void SetUnreachable ()
		{
			const string __id = "setUnreachable.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='startRecognition' and count(parameter)=0]"
		[Register ("startRecognition", "()V", "")]
		public unsafe void StartRecognition ()
		{
			// StartRecognition and StopRecognition keep no managed state, so nothing here prevents
			// repeated or unpaired calls.
			const string __id = "startRecognition.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='stopRecognition' and count(parameter)=0]"
		[Register ("stopRecognition", "()V", "")]
		public unsafe void StopRecognition ()
		{
			const string __id = "stopRecognition.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIApplication']/method[@name='triggerFocus' and count(parameter)=0]"
		[Register ("triggerFocus", "()V", "")]
		public unsafe void TriggerFocus ()
		{
			// Like the other focus and flash calls, this has no arguments and no result; any
			// failure in the Java method surfaces as an exception from the call.
			const string __id = "triggerFocus.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}
