/*
 * Exposes Java classes from a reactive location library to C# as peer types whose calls cross into
 * Java over JNI. Each class holds a static JniPeerMembers table, bound to its Java class name, and
 * finds Java methods through it by name-and-signature strings. The static CreateObservable
 * factories turn managed arguments into JNI argument values, call the Java static method, and wrap
 * the returned reference as a ReactiveX Observable. Calls from Java into overridable methods
 * arrive at static n_ handlers, which turn the raw handles back into managed peers and make the
 * virtual call. Finally blocks keep managed arguments reachable until each JNI call returns, and
 * release any temporary local references.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

        namespace PL.Ellador.Android.Reactivelocation2.Observables.Geofence {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.geofence']/class[@name='RemoveGeofenceObservableOnSubscribe']"
	[global::Android.Runtime.Register ("pl/ellador/android/reactivelocation2/observables/geofence/RemoveGeofenceObservableOnSubscribe", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract partial class RemoveGeofenceObservableOnSubscribe : global::PL.Ellador.Android.Reactivelocation2.Observables.BaseLocationObservableOnSubscribe {
		// Cached delegate for the Java-to-managed onGoogleApiClientReady callback. It stays null
		// until the matching Get...Handler method first runs, and is then reused for every later
		// registration.
		static Delegate cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_;
		// Cached delegate for the Java-to-managed removeGeofences callback, filled lazily in the
		// same way by GetRemoveGeofences..._Handler.
		static Delegate cb_removeGeofences_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.geofence']/class[@name='RemoveGeofenceObservableOnSubscribe']/method[@name='removeGeofences' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='io.reactivex.ObservableEmitter']]"
		[global::Android.Runtime.Register ("removeGeofences", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V", "GetRemoveGeofences_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler")]
		protected abstract void RemoveGeofences (global::Android.Gms.Common.Apis.GoogleApiClient p0, global::ReactiveX.IObservableEmitter p1);
		// JNI class handle for this Java class, taken from _members. It is declared new so that
		// this type reports its own Java class instead of the base class's.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returns this class's own table, so inherited lookup code resolves methods against this
		// Java class rather than the base class.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, this tells the runtime which Java class and managed type
		// this binding level stands for when it dispatches method calls.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// The managed type registered in _members, which is this class itself, not a subclass.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object handle. The transfer value says whether this peer takes
		// over the reference it is given. The class is abstract, so the runtime creates
		// RemoveGeofenceObservableOnSubscribeInvoker when it needs a concrete peer for a Java
		// instance.
		protected RemoveGeofenceObservableOnSubscribe (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Static lookup table for this class. Every static and instance call in this class goes
		// through it, and it resolves Java method IDs from the __id strings.
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/geofence/RemoveGeofenceObservableOnSubscribe", typeof (RemoveGeofenceObservableOnSubscribe));

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.geofence']/class[@name='RemoveGeofenceObservableOnSubscribe']/method[@name='createObservable' and count(parameter)=3 and parameter[1][@type='pl.ellador.android.reactivelocation2.observables.ObservableContext'] and parameter[2][@type='pl.ellador.android.reactivelocation2.observables.ObservableFactory'] and parameter[3][@type='android.app.PendingIntent']]"
		[global::Android.Runtime.Register ("createObservable", "(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Landroid/app/PendingIntent;)Lio/reactivex/Observable;", "")]
		public static unsafe global::ReactiveX.Observable CreateObservable (global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableContext ctx, global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableFactory factory, global::Android.App.PendingIntent pendingIntent)
		{
			// The JNI signature lists three object parameters and an Observable return, with
			// PendingIntent last. That separates this overload from the one that takes a List of
			// request IDs.
			const string __id = "createObservable.(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Landroid/app/PendingIntent;)Lio/reactivex/Observable;";
			try {
				// One stack slot per Java parameter, in declaration order. The slots live only for
				// the length of this call, so they are never freed by hand.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes IntPtr.Zero, so the Java method receives null and does
				// its own checking. The same mapping is used for factory and pendingIntent.
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				__args [2] = new JniArgumentValue ((pendingIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pendingIntent).Handle);
				// Calls the Java static method. The object that comes back is a JNI local
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the local reference to the managed wrapper, which is then
				// responsible for releasing it. Without that, each call would leave a JNI local
				// reference behind.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument slots hold only raw handles. Without these KeepAlive calls the
				// garbage collector could finalize the managed peers, and release their handles,
				// while Java is still running.
				global::System.GC.KeepAlive (ctx);
				global::System.GC.KeepAlive (factory);
				global::System.GC.KeepAlive (pendingIntent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.geofence']/class[@name='RemoveGeofenceObservableOnSubscribe']/method[@name='createObservable' and count(parameter)=3 and parameter[1][@type='pl.ellador.android.reactivelocation2.observables.ObservableContext'] and parameter[2][@type='pl.ellador.android.reactivelocation2.observables.ObservableFactory'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("createObservable", "(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Ljava/util/List;)Lio/reactivex/Observable;", "")]
		public static unsafe global::ReactiveX.Observable CreateObservable (global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableContext ctx, global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableFactory factory, global::System.Collections.Generic.IList<string>? requestIds)
		{
			// In this signature the third parameter is a java.util.List. The JNI signature keeps
			// no element type, so the strings are only enforced on the managed side.
			const string __id = "createObservable.(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Ljava/util/List;)Lio/reactivex/Observable;";
			// Builds a Java list from requestIds and returns a local reference that this method
			// owns. Because the call runs before the try block, a failure here leaves nothing to
			// clean up.
			var native_requestIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (requestIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				// The list is passed by its raw local handle rather than through a peer's Handle
				// property, because no managed peer wraps it.
				__args [2] = new JniArgumentValue (native_requestIds);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary list reference in finally, so it is released even when the
				// Java call throws. Under JNI rules, deleting a local reference does not free an
				// object that Java still references elsewhere.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestIds);
				global::System.GC.KeepAlive (ctx);
				global::System.GC.KeepAlive (factory);
				// Keeps the caller's managed list reachable until the call has finished, just like
				// the other arguments.
				global::System.GC.KeepAlive (requestIds);
			}
		}

		// Named in the Register attribute of OnGoogleApiClientReady. The runtime calls it to get
		// the native entry point for a managed override. The wrapper delegate is created only once
		// and then cached in the static field. The _JniMarshal_PPLL_V shape takes the JNI env, the
		// this reference and two object references, and returns void.
		static Delegate GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler ()
		{
			if (cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ == null)
				cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_);
			return cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_;
		}

		// Entry point for Java calls. It looks up the managed peer for the Java this and for each
		// argument using DoNotTransfer, because the handles belong to the Java caller and must not
		// be released here.
		static void n_OnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_emitter)
		{
			global::PL.Ellador.Android.Reactivelocation2.Observables.Geofence.RemoveGeofenceObservableOnSubscribe __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.Geofence.RemoveGeofenceObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Common.Apis.GoogleApiClient? p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer)!;
			global::ReactiveX.IObservableEmitter? p1 = global::Java.Lang.Object.GetObject<global::ReactiveX.IObservableEmitter> (native_emitter, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a C# subclass override of OnGoogleApiClientReady runs rather than
			// this class's own forwarding body.
			__this.OnGoogleApiClientReady (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.geofence']/class[@name='RemoveGeofenceObservableOnSubscribe']/method[@name='onGoogleApiClientReady' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='io.reactivex.ObservableEmitter']]"
		[global::Android.Runtime.Register ("onGoogleApiClientReady", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V", "GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler")]
		protected override unsafe void OnGoogleApiClientReady (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, global::ReactiveX.IObservableEmitter emitter)
		{
			// Name plus JNI signature; the method takes a GoogleApiClient and an ObservableEmitter
			// and returns void.
			const string __id = "onGoogleApiClientReady.(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((apiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiClient).Handle);
				__args [1] = new JniArgumentValue ((emitter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emitter).Handle);
				// Calls the Java implementation of onGoogleApiClientReady on the underlying
				// object. This is also what runs when a managed override calls
				// base.OnGoogleApiClientReady.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both arguments alive until Java returns, because only their raw handles
				// were passed.
				global::System.GC.KeepAlive (apiClient);
				global::System.GC.KeepAlive (emitter);
			}
		}

		// The runtime uses this getter, named in the Register attribute of the abstract
		// RemoveGeofences, to route Java's removeGeofences calls to a managed subclass. The
		// delegate is built on the first request only.
		static Delegate GetRemoveGeofences_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler ()
		{
			if (cb_removeGeofences_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ == null)
				cb_removeGeofences_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveGeofences_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_);
			return cb_removeGeofences_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_;
		}

		// Resolves the Java handles into managed peers without taking ownership, then makes the
		// call.
		static void n_RemoveGeofences_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::PL.Ellador.Android.Reactivelocation2.Observables.Geofence.RemoveGeofenceObservableOnSubscribe __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.Geofence.RemoveGeofenceObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Common.Apis.GoogleApiClient? p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::ReactiveX.IObservableEmitter? p1 = global::Java.Lang.Object.GetObject<global::ReactiveX.IObservableEmitter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the C# override that a concrete subclass supplies for the abstract
			// RemoveGeofences.
			__this.RemoveGeofences (p0, p1);
		}

	}

	[global::Android.Runtime.Register ("pl/ellador/android/reactivelocation2/observables/geofence/RemoveGeofenceObservableOnSubscribe", DoNotGenerateAcw=true)]
	internal partial class RemoveGeofenceObservableOnSubscribeInvoker : global::PL.Ellador.Android.Reactivelocation2.Observables.Geofence.RemoveGeofenceObservableOnSubscribe {

		/// <summary>
		/// Concrete peer for Java instances of the abstract class that have no managed subclass. It
		/// exists so that those objects can still be wrapped and called from C#.
		/// </summary>
		public RemoveGeofenceObservableOnSubscribeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own table, whose managed type is the invoker rather than the
		/// abstract base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed type at this binding level.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Bound to the same Java class name as the base class's table, but registered with the
		/// invoker type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/geofence/RemoveGeofenceObservableOnSubscribe", typeof (RemoveGeofenceObservableOnSubscribeInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.geofence']/class[@name='RemoveGeofenceObservableOnSubscribe']/method[@name='removeGeofences' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='io.reactivex.ObservableEmitter']]"
		[global::Android.Runtime.Register ("removeGeofences", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V", "GetRemoveGeofences_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler")]
		protected override unsafe void RemoveGeofences (global::Android.Gms.Common.Apis.GoogleApiClient p0, global::ReactiveX.IObservableEmitter p1)
		{
			// Same name and signature as the Java abstract method that this override forwards to.
			const string __id = "removeGeofences.(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the Java object's own removeGeofences. The underlying object must be a
				// concrete Java subclass that implements it; this invoker supplies no
				// implementation of its own.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 and p1 alive while Java uses their handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}

namespace PL.Ellador.Android.Reactivelocation2.Observables.Geocode {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.geocode']/class[@name='GeocodeObservable']"
	[global::Android.Runtime.Register ("pl/ellador/android/reactivelocation2/observables/geocode/GeocodeObservable", DoNotGenerateAcw=true)]
	public partial class GeocodeObservable : global::Java.Lang.Object, global::ReactiveX.IObservableOnSubscribe {
		/// <summary>
		/// Cached delegate for the Java-to-managed subscribe callback, created the first time it is
		/// needed.
		/// </summary>
		static Delegate cb_subscribe_Lio_reactivex_ObservableEmitter_;
		/// <summary>
		/// JNI class handle of GeocodeObservable, resolved through this class's own table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes inherited lookups resolve against the GeocodeObservable Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies this binding level's Java class for runtime dispatch, paired with
		/// ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members for this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java object. This class has no constructor that creates a new
		/// Java instance.
		/// </summary>
		protected GeocodeObservable (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Named in the Register attribute of Subscribe. It builds the _JniMarshal_PPL_V wrapper
		/// once (env, this, one object reference, void) and caches it.
		/// </summary>
		static Delegate GetSubscribe_Lio_reactivex_ObservableEmitter_Handler ()
		{
			if (cb_subscribe_Lio_reactivex_ObservableEmitter_ == null)
				cb_subscribe_Lio_reactivex_ObservableEmitter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Subscribe_Lio_reactivex_ObservableEmitter_);
			return cb_subscribe_Lio_reactivex_ObservableEmitter_;
		}

		/// <summary>
		/// Java's subscribe call comes in here. The emitter handle is looked up without ownership
		/// transfer before the call moves on.
		/// </summary>
		static void n_Subscribe_Lio_reactivex_ObservableEmitter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emitter)
		{
			global::PL.Ellador.Android.Reactivelocation2.Observables.Geocode.GeocodeObservable __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.Geocode.GeocodeObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ReactiveX.IObservableEmitter? p0 = global::Java.Lang.Object.GetObject<global::ReactiveX.IObservableEmitter> (native_emitter, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a C# subclass that overrides Subscribe receives the emitter.
			__this.Subscribe (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.geocode']/class[@name='GeocodeObservable']/method[@name='subscribe' and count(parameter)=1 and parameter[1][@type='io.reactivex.ObservableEmitter']]"
		[global::Android.Runtime.Register ("subscribe", "(Lio/reactivex/ObservableEmitter;)V", "GetSubscribe_Lio_reactivex_ObservableEmitter_Handler")]
		public virtual unsafe void Subscribe (global::ReactiveX.IObservableEmitter emitter)
		{
			// The ReactiveX ObservableOnSubscribe contract method: it takes one emitter and
			// returns void.
			const string __id = "subscribe.(Lio/reactivex/ObservableEmitter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((emitter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emitter).Handle);
				// Runs the Java subscribe on the wrapped object. A null emitter reaches Java as
				// null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the emitter peer alive while its handle is in use.
				global::System.GC.KeepAlive (emitter);
			}
		}

		/// <summary>
		/// Static lookup table tied to the GeocodeObservable Java class. The members above reach it
		/// through the JniPeerMembers, ThresholdClass, ThresholdType and class_ref properties.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/geocode/GeocodeObservable", typeof (GeocodeObservable));
	}
}

namespace PL.Ellador.Android.Reactivelocation2.Observables.Geocode {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.geocode']/class[@name='ReverseGeocodeObservable']"
	[global::Android.Runtime.Register ("pl/ellador/android/reactivelocation2/observables/geocode/ReverseGeocodeObservable", DoNotGenerateAcw=true)]
	public partial class ReverseGeocodeObservable : global::Java.Lang.Object, global::ReactiveX.IObservableOnSubscribe {
		/// <summary>
		/// Delegate cache for the subscribe callback of ReverseGeocodeObservable, separate from
		/// GeocodeObservable's cache.
		/// </summary>
		static Delegate cb_subscribe_Lio_reactivex_ObservableEmitter_;
		/// <summary>
		/// JNI class handle of ReverseGeocodeObservable.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table for inherited lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle used by the runtime for dispatch at this binding level.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle. Objects are normally obtained from Java, for example
		/// through CreateObservable.
		/// </summary>
		protected ReverseGeocodeObservable (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.geocode']/class[@name='ReverseGeocodeObservable']/method[@name='createObservable' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='pl.ellador.android.reactivelocation2.observables.ObservableFactory'] and parameter[3][@type='java.util.Locale'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("createObservable", "(Landroid/content/Context;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Ljava/util/Locale;DDI)Lio/reactivex/Observable;", "")]
		public static unsafe global::ReactiveX.Observable CreateObservable (global::Android.Content.Context ctx, global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableFactory factory, global::Java.Util.Locale locale, double latitude, double longitude, int maxResults)
		{
			// In the JNI signature, DDI means double, double, int, matching latitude, longitude
			// and maxResults in that order, after the three object parameters.
			const string __id = "createObservable.(Landroid/content/Context;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;Ljava/util/Locale;DDI)Lio/reactivex/Observable;";
			try {
				// Six slots: three object handles followed by three primitive values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				__args [2] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				// Primitive values are copied into the slots directly. They have no handles, so
				// they need no null check and no KeepAlive.
				__args [3] = new JniArgumentValue (latitude);
				__args [4] = new JniArgumentValue (longitude);
				__args [5] = new JniArgumentValue (maxResults);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes ownership of the returned local reference in the Observable wrapper.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the three reference-type arguments need to be kept alive; latitude,
				// longitude and maxResults were passed by value.
				global::System.GC.KeepAlive (ctx);
				global::System.GC.KeepAlive (factory);
				global::System.GC.KeepAlive (locale);
			}
		}

		/// <summary>
		/// Builds the native entry point for Subscribe overrides the first time it is requested,
		/// then returns the cached copy.
		/// </summary>
		static Delegate GetSubscribe_Lio_reactivex_ObservableEmitter_Handler ()
		{
			if (cb_subscribe_Lio_reactivex_ObservableEmitter_ == null)
				cb_subscribe_Lio_reactivex_ObservableEmitter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Subscribe_Lio_reactivex_ObservableEmitter_);
			return cb_subscribe_Lio_reactivex_ObservableEmitter_;
		}

		/// <summary>
		/// Turns the Java this and emitter handles into managed objects, leaving ownership with
		/// Java.
		/// </summary>
		static void n_Subscribe_Lio_reactivex_ObservableEmitter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emitter)
		{
			global::PL.Ellador.Android.Reactivelocation2.Observables.Geocode.ReverseGeocodeObservable __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.Geocode.ReverseGeocodeObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ReactiveX.IObservableEmitter? p0 = global::Java.Lang.Object.GetObject<global::ReactiveX.IObservableEmitter> (native_emitter, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch to any managed override of Subscribe.
			__this.Subscribe (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.geocode']/class[@name='ReverseGeocodeObservable']/method[@name='subscribe' and count(parameter)=1 and parameter[1][@type='io.reactivex.ObservableEmitter']]"
		[global::Android.Runtime.Register ("subscribe", "(Lio/reactivex/ObservableEmitter;)V", "GetSubscribe_Lio_reactivex_ObservableEmitter_Handler")]
		public virtual unsafe void Subscribe (global::ReactiveX.IObservableEmitter emitter)
		{
			// Same subscribe signature as in GeocodeObservable, but it is resolved against this
			// class's own table.
			const string __id = "subscribe.(Lio/reactivex/ObservableEmitter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((emitter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emitter).Handle);
				// Calls the Java subscribe of the wrapped ReverseGeocodeObservable.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the emitter reachable until the Java call ends.
				global::System.GC.KeepAlive (emitter);
			}
		}

		/// <summary>
		/// Lookup table for the ReverseGeocodeObservable Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/geocode/ReverseGeocodeObservable", typeof (ReverseGeocodeObservable));
	}

}

namespace PL.Ellador.Android.Reactivelocation2.Observables.Activity {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.activity']/class[@name='ActivityUpdatesObservableOnSubscribe']"
	[global::Android.Runtime.Register ("pl/ellador/android/reactivelocation2/observables/activity/ActivityUpdatesObservableOnSubscribe", DoNotGenerateAcw=true)]
	public partial class ActivityUpdatesObservableOnSubscribe : global::PL.Ellador.Android.Reactivelocation2.Observables.BaseObservableOnSubscribe {
		/// <summary>
		/// Cached delegate for onGoogleApiClientReady callbacks on this class, filled on first use.
		/// </summary>
		static Delegate cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_;
		/// <summary>
		/// JNI class handle of ActivityUpdatesObservableOnSubscribe. It is declared new to hide the
		/// base class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table so inherited code uses the right Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this binding level, used with ThresholdType during dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered with _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, passing the handle and ownership flag on to the base peer
		/// constructor.
		/// </summary>
		protected ActivityUpdatesObservableOnSubscribe (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.activity']/class[@name='ActivityUpdatesObservableOnSubscribe']/method[@name='createObservable' and count(parameter)=3 and parameter[1][@type='pl.ellador.android.reactivelocation2.observables.ObservableContext'] and parameter[2][@type='pl.ellador.android.reactivelocation2.observables.ObservableFactory'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("createObservable", "(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;I)Lio/reactivex/Observable;", "")]
		public static unsafe global::ReactiveX.Observable CreateObservable (global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableContext ctx, global::PL.Ellador.Android.Reactivelocation2.Observables.ObservableFactory factory, int detectionIntervalMiliseconds)
		{
			const string __id = "createObservable.(Lpl/ellador/android/reactivelocation2/observables/ObservableContext;Lpl/ellador/android/reactivelocation2/observables/ObservableFactory;I)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				// The interval is passed as a plain int value. It is not checked on the managed
				// side, so any range checks are left to Java.
				__args [2] = new JniArgumentValue (detectionIntervalMiliseconds);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps ctx and factory alive. The int argument needs no KeepAlive.
				global::System.GC.KeepAlive (ctx);
				global::System.GC.KeepAlive (factory);
			}
		}

		/// <summary>
		/// Named by the Register attribute on OnGoogleApiClientReady below. It creates the PPLL_V
		/// wrapper once and reuses it.
		/// </summary>
		static Delegate GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler ()
		{
			if (cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ == null)
				cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_);
			return cb_onGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_;
		}

		/// <summary>
		/// Native entry for Java's onGoogleApiClientReady. Both arguments are looked up without
		/// transfer because Java still owns their references.
		/// </summary>
		static void n_OnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_emitter)
		{
			global::PL.Ellador.Android.Reactivelocation2.Observables.Activity.ActivityUpdatesObservableOnSubscribe __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.Observables.Activity.ActivityUpdatesObservableOnSubscribe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Common.Apis.GoogleApiClient? p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer)!;
			global::ReactiveX.IObservableEmitter? p1 = global::Java.Lang.Object.GetObject<global::ReactiveX.IObservableEmitter> (native_emitter, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed override of OnGoogleApiClientReady handles the ready
			// client and emitter.
			__this.OnGoogleApiClientReady (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2.observables.activity']/class[@name='ActivityUpdatesObservableOnSubscribe']/method[@name='onGoogleApiClientReady' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='io.reactivex.ObservableEmitter']]"
		[global::Android.Runtime.Register ("onGoogleApiClientReady", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V", "GetOnGoogleApiClientReady_Lcom_google_android_gms_common_api_GoogleApiClient_Lio_reactivex_ObservableEmitter_Handler")]
		protected override unsafe void OnGoogleApiClientReady (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, global::ReactiveX.IObservableEmitter emitter)
		{
			// The same name and signature as the base method's Java counterpart. The lookup is
			// resolved through this class's own table.
			const string __id = "onGoogleApiClientReady.(Lcom/google/android/gms/common/api/GoogleApiClient;Lio/reactivex/ObservableEmitter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((apiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiClient).Handle);
				__args [1] = new JniArgumentValue ((emitter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emitter).Handle);
				// Calls the Java implementation for this class on the wrapped object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the client and emitter peers until the Java call returns.
				global::System.GC.KeepAlive (apiClient);
				global::System.GC.KeepAlive (emitter);
			}
		}

		/// <summary>
		/// Lookup table for the ActivityUpdatesObservableOnSubscribe Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("pl/ellador/android/reactivelocation2/observables/activity/ActivityUpdatesObservableOnSubscribe", typeof (ActivityUpdatesObservableOnSubscribe));
	}

}

/// <summary>
/// Marshaling shape for a native entry point taking the JNI env, a class handle, one object
/// reference, two doubles and an int, and returning a reference. The parameter order follows the
/// letters in its name.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLDDI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, double p1, double p2, int p3);
#pragma warning restore 1591
