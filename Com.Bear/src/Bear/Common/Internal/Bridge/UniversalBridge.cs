/*
 * Wraps an existing Java bridge class and its nested companion so managed code can call them
 * through JNI. Each wrapper method turns its arguments into JNI values, calls the Java method
 * named by a fixed "name.(signature)" string through the shared peer-member cache, and then frees
 * whatever local references it created. The Java object itself is the state they share: it is
 * created by the parameterless constructor or handed over through the handle constructor, and
 * every call goes to that object. Companion exposes only an observable that it reads from its Java
 * counterpart.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Bridge {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, because the
	/// Java class named in the attribute already exists and is the one being bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/bear/common/internal/bridge/UniversalBridge", DoNotGenerateAcw=true)]
	public sealed class UniversalBridge : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Bridge.Abs.IBridge {

		/// <summary>
		/// Per-class cache that resolves the Java class and looks up method IDs by the __id strings
		/// used below. Each __id must match the Java name and JNI signature exactly, or the lookup
		/// fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/bridge/UniversalBridge", typeof (UniversalBridge));

		/// <summary>
		/// JNI handle of the Java class, for code that needs the raw class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the Java.Lang.Object base compare the runtime type
		/// with this bound type when it decides how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer flag decides whether this wrapper
		/// takes over the given reference or only copies it.
		/// </summary>
		internal UniversalBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UniversalBridge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, there is nothing left to build, so the
			// constructor returns and no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
		
			try {
				// Creates the Java object through its no-argument constructor. SetHandle then
				// takes ownership of the returned local reference, and FinishCreateInstance
				// completes the pairing between the managed and Java objects.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType ());
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("assetAction", "(I)V", "")]
		public unsafe void AssetAction (int assetId)
		{
			const string __id = "assetAction.(I)V";
			
			try {
				// Each JNI argument is placed in a stack buffer sized to the Java signature's
				// parameter count, so no heap allocation is needed for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (assetId);
				// Calls the Java method found by signature on this object's Java instance and
				// returns nothing.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("buildMarker", "(I)V", "")]
		public unsafe void BuildMarker (int id)
		{
			const string __id = "buildMarker.(I)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (id);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("buildMarker", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V", "")]
		public unsafe void BuildMarker (string vId, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.MarkerSource markerSource, global::Com.Bear.Common.Internal.Vuforia.TrackingMode trackingMode)
		{
			const string __id = "buildMarker.(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/MarkerSource;Lcom/bear/common/internal/vuforia/TrackingMode;)V";
			// The managed string is copied into a new Java string local reference. That reference
			// is deleted in finally, so the JNI local reference table does not fill up even if the
			// call throws.
			var native_vId = JNIEnv.NewString (vId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_vId);
				// A null managed argument is passed as IntPtr.Zero, which Java receives as null.
				__args [1] = new JniArgumentValue (markerSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerSource).Handle);
				__args [2] = new JniArgumentValue (trackingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackingMode).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds the managed wrappers until the call has returned, so their Java
				// handles cannot be released while Java is still using them.
				global::System.GC.KeepAlive (markerSource);
				global::System.GC.KeepAlive (trackingMode);
				JNIEnv.DeleteLocalRef (native_vId);
			}
		}

		[global::Android.Runtime.Register ("cameraBecameActive", "()V", "")]
		public unsafe void CameraBecameActive ()
		{
			const string __id = "cameraBecameActive.()V";
			
			try {
				// A method with no parameters passes null in place of an argument buffer.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("cloudRecognitionStopped", "()V", "")]
		public unsafe void CloudRecognitionStopped ()
		{
			const string __id = "cloudRecognitionStopped.()V";
			
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("download", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Download (string url, string destination)
		{
			const string __id = "download.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// Both strings are converted before the try, and both are deleted in finally after the
			// call.
			var native_url = JNIEnv.NewString (url);
			var native_destination = JNIEnv.NewString (destination);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_destination);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The Java string result is copied into a managed string. TransferLocalRef makes
				// GetString release the returned local reference once the copy is made.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_destination);
			}
		}

		[global::Android.Runtime.Register ("errorOccurred", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void ErrorOccurred (string title, string message, string additionalInfo)
		{
			const string __id = "errorOccurred.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			var native_title = JNIEnv.NewString (title);
			var native_message = JNIEnv.NewString (message);
			var native_additionalInfo = JNIEnv.NewString (additionalInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_title);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (native_additionalInfo);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_additionalInfo);
			}
		}

		[global::Android.Runtime.Register ("getFrameBuffer", "(I)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer GetFrameBuffer (int size)
		{
			const string __id = "getFrameBuffer.(I)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned Java ByteBuffer in a managed peer and takes ownership of its
				// local reference. The buffer's contents are not copied.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("openInAppBrowser", "(Ljava/lang/String;)V", "")]
		public unsafe void OpenInAppBrowser (string url)
		{
			const string __id = "openInAppBrowser.(Ljava/lang/String;)V";
			// The URL becomes a Java string local reference that lives only for this call.
			var native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		[global::Android.Runtime.Register ("openPlayer", "(IJ)V", "")]
		public unsafe void OpenPlayer (int assetId, long timeStamp)
		{
			const string __id = "openPlayer.(IJ)V";
			
			try {
				// The signature "(IJ)V" maps to a Java int and a Java long with a void return. For
				// example, assetId 7 and timeStamp 1500 are passed as those two primitives,
				// unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (assetId);
				__args [1] = new JniArgumentValue (timeStamp);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("openWebView", "(Ljava/lang/String;)V", "")]
		public unsafe void OpenWebView (string url)
		{
			const string __id = "openWebView.(Ljava/lang/String;)V";
			var native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		[global::Android.Runtime.Register ("reachabilityStatusChanged", "(Z)V", "")]
		public unsafe void ReachabilityStatusChanged (bool reachable)
		{
			const string __id = "reachabilityStatusChanged.(Z)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The signature "(Z)V" takes one Java boolean, so the managed bool goes across as
				// a JNI jboolean.
				__args [0] = new JniArgumentValue (reachable);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("recognizedMarker", "(Ljava/lang/String;)V", "")]
		public unsafe void RecognizedMarker (string vId)
		{
			const string __id = "recognizedMarker.(Ljava/lang/String;)V";
			var native_vId = JNIEnv.NewString (vId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vId);
			}
		}

		[global::Android.Runtime.Register ("recognizedQRCode", "(Ljava/lang/String;)V", "")]
		public unsafe void RecognizedQRCode (string targetName)
		{
			const string __id = "recognizedQRCode.(Ljava/lang/String;)V";
			// The target name goes across as a Java string and is released in finally.
			var native_targetName = JNIEnv.NewString (targetName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_targetName);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_targetName);
			}
		}

		[global::Android.Runtime.Register ("sendFrameBuffer", "(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;Ljava/nio/ByteBuffer;)V", "")]
		public unsafe void SendFrameBuffer (string vId, global::Com.Bear.Common.Internal.Utils.Tracking.Customanalytics.RecognitionFrameType frameType, global::Java.Nio.ByteBuffer byteBuffer)
		{
			const string __id = "sendFrameBuffer.(Ljava/lang/String;Lcom/bear/common/internal/utils/tracking/customanalytics/RecognitionFrameType;Ljava/nio/ByteBuffer;)V";
			// Only the string argument needs a new local reference. The frame type and the buffer
			// pass their existing handles, with null becoming IntPtr.Zero.
			var native_vId = JNIEnv.NewString (vId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_vId);
				__args [1] = new JniArgumentValue (frameType == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameType).Handle);
				__args [2] = new JniArgumentValue (byteBuffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the frame type and buffer wrappers reachable until the Java call has
				// finished reading through their handles.
				global::System.GC.KeepAlive (frameType);
				global::System.GC.KeepAlive (byteBuffer);
				JNIEnv.DeleteLocalRef (native_vId);
			}
		}

		[global::Android.Runtime.Register ("trackingStateChanged", "(Lcom/bear/common/sdk/ArCoreTrackingState;)V", "")]
		public unsafe void TrackingStateChanged (global::Com.Bear.Common.Sdk.ArCoreTrackingState state)
		{
			const string __id = "trackingStateChanged.(Lcom/bear/common/sdk/ArCoreTrackingState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null state is passed as a Java null instead of dereferencing a missing handle.
				__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Binds the Java nested class UniversalBridge$Companion, reached here through its own
		/// peer-member cache.
		/// </summary>
		[global::Android.Runtime.Register ("com/bear/common/internal/bridge/UniversalBridge$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Separate cache from the outer class, because method lookup is done per Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/bridge/UniversalBridge$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This handle constructor is the only one, so a Companion wrapper can only be obtained
			/// around an existing Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register ("observe", "()Lio/reactivex/Observable;", "")]
			public unsafe global::ReactiveX.Observable Observe ()
			{
				const string __id = "observe.()Lio/reactivex/Observable;";
				try {
					// A nonvirtual call runs Companion's own observe implementation and not any
					// Java subclass override. The returned Observable is wrapped as a managed peer
					// that takes over the local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
		
	}
}
