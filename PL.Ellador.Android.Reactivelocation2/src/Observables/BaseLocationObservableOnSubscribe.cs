/*
 * Wraps the Java location observable base class, whose type parameter T is erased on the C# side,
 * so C# code can subclass it or hold Java instances of it. Construction builds the Java object
 * through its one-argument constructor. Java reaches the abstract OnGoogleApiClientReady, declared
 * in BaseObservableOnSubscribe, through that base class's registered callback. When Java hands
 * back an instance with no C# subclass, the runtime wraps it in the invoker, which forwards
 * OnGoogleApiClientReady to the Java implementation. Both types bind one Java class name but keep
 * separate JniPeerMembers, so each reports its own managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace PL.Ellador.Android.Reactivelocation2.Observables {

	// Metadata.xml XPath class reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables']/class[@name='BaseLocationObservableOnSubscribe']"
	[global::Android.Runtime.Register ("pl/ellador/android/reactivelocation2/observables/BaseLocationObservableOnSubscribe", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class BaseLocationObservableOnSubscribe : global::PL.Ellador.Android.Reactivelocation2.Observables.BaseObservableOnSubscribe {

		// JNI handle of this Java class, looked up through _members on each read rather than
		// stored in a field.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Adopts a Java object that already exists; transfer says whether this wrapper takes
		// ownership of javaReference.
		protected BaseLocationObservableOnSubscribe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Passes IntPtr.Zero to the base so the base constructor creates no Java object, and this
		// constructor then creates exactly one, using its own one-argument signature.
		[global::Android.Runtime.Register (".ctor", "(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;)V", "")]
		protected unsafe BaseLocationObservableOnSubscribe (global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableContext ctx) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java created it and
			// the runtime is building its managed peer, so creating another would give two Java
			// objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ctx reaches Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				// Passing this.GetType() makes a C# subclass get an instance of its own Java
				// counterpart class rather than of this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;)V", ((object) this).GetType (), __args);
				// TransferLocalRef gives the new local reference to this wrapper, which owns it
				// from then on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;)V", this, __args);
			} finally {
				// Keeps ctx reachable until both JNI calls finish, so its Java reference is not
				// released while Java still holds the raw handle.
				GC.KeepAlive (ctx);
			}
		}

		// Caches the Java class and method lookups for this type; the properties below all read
		// from it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/BaseLocationObservableOnSubscribe", typeof (BaseLocationObservableOnSubscribe));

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
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables']/class[@name='BaseLocationObservableOnSubscribe']"
	[global::Android.Runtime.Register ("pl/ellador/android/reactivelocation2/observables/BaseLocationObservableOnSubscribe", DoNotGenerateAcw=true)]
	internal class BaseLocationObservableOnSubscribeInvoker : global::PL.Ellador.Android.Reactivelocation2.Observables.BaseLocationObservableOnSubscribe {

		/// <summary>
		/// Only wraps an existing Java reference; the invoker never creates Java objects itself.
		/// </summary>
		public BaseLocationObservableOnSubscribeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Kept apart from the base class's _members so the managed peer type reported is the
		/// invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/BaseLocationObservableOnSubscribe", typeof (BaseLocationObservableOnSubscribeInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Supplies the abstract method by calling the Java object's own onGoogleApiClientReady;
		/// null arguments go to Java as null references.
		/// </summary>
		[global::Android.Runtime.Register ("onGoogleApiClientReady", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V", "GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler")]
		protected override unsafe void OnGoogleApiClientReady (global::Android.Gms.Common.Apis.GoogleApiClient p0, global::ReactiveX.IObservableEmitter p1)
		{
			const string __id = "onGoogleApiClientReady.(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Dispatches on the Java object itself, so whatever Java subclass it really is
				// runs its own implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay reachable until the Java call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
