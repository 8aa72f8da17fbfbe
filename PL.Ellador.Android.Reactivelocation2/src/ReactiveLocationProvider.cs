/*
 * Wraps the Java class pl.ellador.android.reactivelocation2.ReactiveLocationProvider for managed
 * callers. Each constructor, method and the LastKnownLocation property forwards its arguments over
 * JNI through the shared _members table, and each Java result comes back wrapped as a
 * ReactiveX.Observable. Managed calls pack their arguments into a stackalloc JniArgumentValue
 * array and invoke the Java member by a name-plus-signature key. Java reaches the overridable
 * members through the n_ static callbacks, which rebuild managed wrappers from raw handles and
 * call the virtual member, so a managed subclass override is honoured.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace PL.Ellador.Android.Reactivelocation2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']"
	[Register ("pl/ellador/android/reactivelocation2/ReactiveLocationProvider", DoNotGenerateAcw=true)]
	public class ReactiveLocationProvider : global::Java.Lang.Object {

		/// <summary>
		/// Single per-type table of JNI class and method lookups, keyed by the Java class name.
		/// Every member below resolves its Java constructor or method through it, so the name
		/// string must match the Java class named in the Register attribute above.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/ReactiveLocationProvider", typeof (ReactiveLocationProvider));

		/// <summary>
		/// Raw JNI class handle for the Java class, read from the same _members table. It is
		/// internal, so only types in this assembly can see it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the same static table for every instance, so all instances share one set of
		/// cached method lookups. The two attributes hide the member from the debugger view and
		/// from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's own Java class and managed type.
		/// Java.Lang.Object compares them with the runtime type to tell a plain instance of this
		/// class apart from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same _members table so the two
		/// always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. The runtime uses
		/// it, for example, when GetObject in the callbacks below must build a managed peer for an
		/// incoming handle; transfer says whether this wrapper takes over the given reference.
		/// </summary>
		protected ReactiveLocationProvider (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/constructor[@name='ReactiveLocationProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ReactiveLocationProvider (global::Android.Content.Context ctx)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this wrapper. Creating
			// another would leave two Java objects for one managed peer, so the constructor
			// returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot per Java constructor parameter. Stackalloc keeps the array on the
				// stack, so it lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed to Java as a null reference (IntPtr.Zero). Otherwise
				// the wrapper's existing handle is placed in the slot.
				__args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				// StartCreateInstance is given GetType() rather than a fixed class, so a managed
				// subclass can be created as its own Java type. The signature string selects the
				// one-Context constructor among the overloads.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// any call Java makes back into this object during construction finds this managed
				// peer. TransferLocalRef hands the returned local reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed Context wrapper reachable until the JNI calls have finished.
				// Its raw handle sits only in the stack array, which the garbage collector does
				// not track.
				global::System.GC.KeepAlive (ctx);
			}
		}

		/// <summary>
		/// Follows the same construction sequence as the one-argument constructor, with a Handler
		/// as the second JNI argument. The Obsolete attribute makes the compiler warn at every call
		/// site.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/os/Handler;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe ReactiveLocationProvider (global::Android.Content.Context ctx, global::Android.OS.Handler handler)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors when a Java instance is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				// A null Handler likewise becomes a Java null. The slots follow the signature
				// string's order, Context first and Handler second.
				__args [1] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/os/Handler;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/os/Handler;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (ctx);
				global::System.GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Construction that takes a ReactiveLocationProviderConfiguration. The steps match the
		/// other constructors; only the signature string and the second argument differ.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lpl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration;)V", "")]
		public unsafe ReactiveLocationProvider (global::Android.Content.Context ctx, global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration configuration)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				// The configuration handle is read directly, without a cast to Java.Lang.Object.
				// Null still becomes IntPtr.Zero.
				__args [1] = new JniArgumentValue (configuration == null ? IntPtr.Zero : configuration.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lpl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lpl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (ctx);
				global::System.GC.KeepAlive (configuration);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for the getLastKnownLocation callback. It stays null until
		/// the handler getter below first runs.
		/// </summary>
		static Delegate cb_getLastKnownLocation;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on LastKnownLocation, so the runtime can find it by that
		/// name when registering native methods for a managed subclass. It creates the delegate
		/// once; there is no lock, so two threads racing here may each build one, and the last
		/// assignment is kept.
		/// </summary>
		static Delegate GetGetLastKnownLocationHandler ()
		{
			if (cb_getLastKnownLocation == null)
				cb_getLastKnownLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastKnownLocation);
			return cb_getLastKnownLocation;
		}

		/// <summary>
		/// Entry point Java reaches for getLastKnownLocation on a managed subclass, where jnienv
		/// and native__this are raw JNI pointers. The delegate type _JniMarshal_PP_L mirrors this
		/// shape: two pointers in, one reference out.
		/// </summary>
		static IntPtr n_GetLastKnownLocation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means Java keeps ownership of native__this. The lookup only finds or
			// builds the managed peer and does not take the reference.
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so an override runs, then returns a new local JNI
			// reference to the resulting Observable for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.LastKnownLocation);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls Java getLastKnownLocation with no arguments, which is why null is passed in place
		/// of an argument array, and wraps the result.
		/// </summary>
		public virtual unsafe global::ReactiveX.Observable LastKnownLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='getLastKnownLocation' and count(parameter)=0]"
			[Register ("getLastKnownLocation", "()Lio/reactivex/Observable;", "GetGetLastKnownLocationHandler")]
			get {
				// The lookup key is the Java method name, a dot, then its JNI signature. Here ()
				// means no parameters and Lio/reactivex/Observable; is the return type.
				const string __id = "getLastKnownLocation.()Lio/reactivex/Observable;";
				try {
					// InvokeVirtualObjectMethod checks the runtime type against this class. For a
					// plain instance it dispatches virtually. For a managed subclass it calls this
					// class's Java implementation non-virtually, so a subclass override that calls
					// base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the wrapper own the local reference the call
					// returned, so the reference is released through the wrapper rather than left
					// in the local table.
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the addGeofences callback. Its long name spells out the JNI
		/// parameter types, so every overload gets a field of its own.
		/// </summary>
		static Delegate cb_addGeofences_Landroid_app_PendingIntent_Lcom_google_android_gms_location_GeofencingRequest_;
		#pragma warning disable 0169
		static Delegate GetAddGeofences_Landroid_app_PendingIntent_Lcom_google_android_gms_location_GeofencingRequest_Handler ()
		{
			if (cb_addGeofences_Landroid_app_PendingIntent_Lcom_google_android_gms_location_GeofencingRequest_ == null)
				cb_addGeofences_Landroid_app_PendingIntent_Lcom_google_android_gms_location_GeofencingRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddGeofences_Landroid_app_PendingIntent_Lcom_google_android_gms_location_GeofencingRequest_);
			return cb_addGeofences_Landroid_app_PendingIntent_Lcom_google_android_gms_location_GeofencingRequest_;
		}

		/// <summary>
		/// Java entry for addGeofences on a managed subclass. _JniMarshal_PPLL_L matches two
		/// pointers plus two reference arguments, the PendingIntent and the GeofencingRequest, and
		/// returns a reference.
		/// </summary>
		static IntPtr n_AddGeofences_Landroid_app_PendingIntent_Lcom_google_android_gms_location_GeofencingRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geofenceTransitionPendingIntent, IntPtr native_request)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped with DoNotTransfer because Java still owns the incoming
			// references. A zero handle yields a null wrapper, which is passed on to the override
			// as is.
			global::Android.App.PendingIntent geofenceTransitionPendingIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_geofenceTransitionPendingIntent, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Location.GeofencingRequest request = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.GeofencingRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual AddGeofences so any override runs, then converts the result to a
			// local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AddGeofences (geofenceTransitionPendingIntent, request));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='addGeofences' and count(parameter)=2 and parameter[1][@type='android.app.PendingIntent'] and parameter[2][@type='com.google.android.gms.location.GeofencingRequest']]"
		[Register ("addGeofences", "(Landroid/app/PendingIntent;Lcom/google/android/gms/location/GeofencingRequest;)Lio/reactivex/Observable;", "GetAddGeofences_Landroid_app_PendingIntent_Lcom_google_android_gms_location_GeofencingRequest_Handler")]
		public virtual unsafe global::ReactiveX.Observable AddGeofences (global::Android.App.PendingIntent geofenceTransitionPendingIntent, global::Android.Gms.Location.GeofencingRequest request)
		{
			// The signature lists PendingIntent first and GeofencingRequest second. The argument
			// slots below must follow the same order, or Java would receive mismatched types.
			const string __id = "addGeofences.(Landroid/app/PendingIntent;Lcom/google/android/gms/location/GeofencingRequest;)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (geofenceTransitionPendingIntent == null ? IntPtr.Zero : ((global::Java.Lang.Object) geofenceTransitionPendingIntent).Handle);
				__args [1] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Uses the same virtual-or-nonvirtual dispatch as LastKnownLocation, this time
				// with the two argument handles.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay reachable until the call returns. Only their raw handles were
				// stored in the argument array, and the garbage collector cannot see those.
				GC.KeepAlive (geofenceTransitionPendingIntent);
				GC.KeepAlive (request);
			}
		}

		static Delegate cb_checkLocationSettings_Lcom_google_android_gms_location_LocationSettingsRequest_;
		#pragma warning disable 0169
		static Delegate GetCheckLocationSettings_Lcom_google_android_gms_location_LocationSettingsRequest_Handler ()
		{
			if (cb_checkLocationSettings_Lcom_google_android_gms_location_LocationSettingsRequest_ == null)
				cb_checkLocationSettings_Lcom_google_android_gms_location_LocationSettingsRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CheckLocationSettings_Lcom_google_android_gms_location_LocationSettingsRequest_);
			return cb_checkLocationSettings_Lcom_google_android_gms_location_LocationSettingsRequest_;
		}

		/// <summary>
		/// Java entry for checkLocationSettings. It wraps the incoming LocationSettingsRequest
		/// without taking ownership, calls the virtual method and hands back a local reference.
		/// </summary>
		static IntPtr n_CheckLocationSettings_Lcom_google_android_gms_location_LocationSettingsRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationRequest)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Location.LocationSettingsRequest locationRequest = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.LocationSettingsRequest> (native_locationRequest, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CheckLocationSettings (locationRequest));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='checkLocationSettings' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.location.LocationSettingsRequest']]"
		[Register ("checkLocationSettings", "(Lcom/google/android/gms/location/LocationSettingsRequest;)Lio/reactivex/Observable;", "GetCheckLocationSettings_Lcom_google_android_gms_location_LocationSettingsRequest_Handler")]
		public virtual unsafe global::ReactiveX.Observable CheckLocationSettings (global::Android.Gms.Location.LocationSettingsRequest locationRequest)
		{
			// One reference parameter, the LocationSettingsRequest. A null request is sent as a
			// Java null.
			const string __id = "checkLocationSettings.(Lcom/google/android/gms/location/LocationSettingsRequest;)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (locationRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) locationRequest).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (locationRequest);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='fromPendingResult' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.common.api.PendingResult']]"
		[Register ("fromPendingResult", "(Lcom/google/android/gms/common/api/PendingResult;)Lio/reactivex/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.android.gms.common.api.Result"})]
		public static unsafe global::ReactiveX.Observable FromPendingResult (global::Android.Gms.Common.Apis.PendingResult result)
		{
			// Static method, so the Register attribute names no handler getter and there is no n_
			// callback: a subclass has nothing to override here.
			const string __id = "fromPendingResult.(Lcom/google/android/gms/common/api/PendingResult;)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// StaticMethods.InvokeObjectMethod calls the Java static method on the class
				// itself, with no instance and so no virtual dispatch check. The Java type
				// parameter T appears only in the JavaTypeParameters attribute, not in the managed
				// signature, so the returned Observable is untyped.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (result);
			}
		}

		static Delegate cb_getDetectedActivity_I;
		#pragma warning disable 0169
		static Delegate GetGetDetectedActivity_IHandler ()
		{
			if (cb_getDetectedActivity_I == null)
				cb_getDetectedActivity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetDetectedActivity_I);
			return cb_getDetectedActivity_I;
		}

		static IntPtr n_GetDetectedActivity_I (IntPtr jnienv, IntPtr native__this, int detectIntervalMiliseconds)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDetectedActivity (detectIntervalMiliseconds));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='getDetectedActivity' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDetectedActivity", "(I)Lio/reactivex/Observable;", "GetGetDetectedActivity_IHandler")]
		public virtual unsafe global::ReactiveX.Observable GetDetectedActivity (int detectIntervalMiliseconds)
		{
			const string __id = "getDetectedActivity.(I)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is copied into the argument slot by value. There is no wrapper to keep
				// alive, which is why the finally block below is empty.
				__args [0] = new JniArgumentValue (detectIntervalMiliseconds);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getGeocodeObservable_Ljava_lang_String_I;
		#pragma warning disable 0169
		static Delegate GetGetGeocodeObservable_Ljava_lang_String_IHandler ()
		{
			if (cb_getGeocodeObservable_Ljava_lang_String_I == null)
				cb_getGeocodeObservable_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetGeocodeObservable_Ljava_lang_String_I);
			return cb_getGeocodeObservable_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java entry for getGeocodeObservable. The name arrives as a java.lang.String handle and
		/// maxResults as an int, matching (Ljava/lang/String;I).
		/// </summary>
		static IntPtr n_GetGeocodeObservable_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_locationName, int maxResults)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking over the reference,
			// which stays owned by the Java caller.
			string locationName = JNIEnv.GetString (native_locationName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetGeocodeObservable (locationName, maxResults));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='getGeocodeObservable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getGeocodeObservable", "(Ljava/lang/String;I)Lio/reactivex/Observable;", "GetGetGeocodeObservable_Ljava_lang_String_IHandler")]
		public virtual unsafe global::ReactiveX.Observable GetGeocodeObservable (string locationName, int maxResults)
		{
			const string __id = "getGeocodeObservable.(Ljava/lang/String;I)Lio/reactivex/Observable;";
			// Creates a new Java string holding a copy of locationName. This local reference
			// belongs to this method, so the finally block deletes it whether the call returns or
			// throws.
			IntPtr native_locationName = JNIEnv.NewString (locationName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_locationName);
				__args [1] = new JniArgumentValue (maxResults);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference here keeps repeated calls from filling the JNI
				// local reference table. The managed string needs no KeepAlive, because Java
				// received its own copy.
				JNIEnv.DeleteLocalRef (native_locationName);
			}
		}

		static Delegate cb_getGoogleApiClientObservable_arrayLcom_google_android_gms_common_api_Api_;
		#pragma warning disable 0169
		static Delegate GetGetGoogleApiClientObservable_arrayLcom_google_android_gms_common_api_Api_Handler ()
		{
			if (cb_getGoogleApiClientObservable_arrayLcom_google_android_gms_common_api_Api_ == null)
				cb_getGoogleApiClientObservable_arrayLcom_google_android_gms_common_api_Api_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetGoogleApiClientObservable_arrayLcom_google_android_gms_common_api_Api_);
			return cb_getGoogleApiClientObservable_arrayLcom_google_android_gms_common_api_Api_;
		}

		/// <summary>
		/// Java entry for getGoogleApiClientObservable. The Api varargs arrive as a single Java
		/// array handle.
		/// </summary>
		static IntPtr n_GetGoogleApiClientObservable_arrayLcom_google_android_gms_common_api_Api_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apis)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed Api[] from the Java array without taking ownership of the caller's
			// reference.
			global::Android.Gms.Common.Apis.Api[] apis = (global::Android.Gms.Common.Apis.Api[]) JNIEnv.GetArray (native_apis, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Gms.Common.Apis.Api));
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetGoogleApiClientObservable (apis));
			// After the override returns, any element changes it made to the managed array are
			// written back into the Java array, so the Java caller sees them. This is skipped when
			// there was no array.
			if (apis != null)
				JNIEnv.CopyArray (apis, native_apis);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='getGoogleApiClientObservable' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.common.api.Api...']]"
		[Register ("getGoogleApiClientObservable", "([Lcom/google/android/gms/common/api/Api;)Lio/reactivex/Observable;", "GetGetGoogleApiClientObservable_arrayLcom_google_android_gms_common_api_Api_Handler")]
		public virtual unsafe global::ReactiveX.Observable GetGoogleApiClientObservable (params global::Android.Gms.Common.Apis.Api[] apis)
		{
			const string __id = "getGoogleApiClientObservable.([Lcom/google/android/gms/common/api/Api;)Lio/reactivex/Observable;";
			// The params keyword lets callers list Api values directly. NewArray copies them into
			// a new Java array, held by this method as a local reference.
			IntPtr native_apis = JNIEnv.NewArray (apis);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apis);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null array produced a Java array to copy back and free. Copying back
				// means any element Java replaced during the call shows up in the caller's array;
				// if Java set index 0, apis[0] changes too.
				if (apis != null) {
					JNIEnv.CopyArray (native_apis, apis);
					// The Java array is deleted only after the copy, because CopyArray still reads
					// from it.
					JNIEnv.DeleteLocalRef (native_apis);
				}
				GC.KeepAlive (apis);
			}
		}

		static Delegate cb_getReverseGeocodeObservable_DDI;
		#pragma warning disable 0169
		static Delegate GetGetReverseGeocodeObservable_DDIHandler ()
		{
			if (cb_getReverseGeocodeObservable_DDI == null)
				cb_getReverseGeocodeObservable_DDI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDDI_L) n_GetReverseGeocodeObservable_DDI);
			return cb_getReverseGeocodeObservable_DDI;
		}

		/// <summary>
		/// Java entry for the three-argument getReverseGeocodeObservable. (DDI) means two doubles
		/// and then an int, matching lat, lng and maxResults in that order; _JniMarshal_PPDDI_L has
		/// the same layout after the two pointers.
		/// </summary>
		static IntPtr n_GetReverseGeocodeObservable_DDI (IntPtr jnienv, IntPtr native__this, double lat, double lng, int maxResults)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetReverseGeocodeObservable (lat, lng, maxResults));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='getReverseGeocodeObservable' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='int']]"
		[Register ("getReverseGeocodeObservable", "(DDI)Lio/reactivex/Observable;", "GetGetReverseGeocodeObservable_DDIHandler")]
		public virtual unsafe global::ReactiveX.Observable GetReverseGeocodeObservable (double lat, double lng, int maxResults)
		{
			// This overload and the Locale overload share a Java name. Only the signature after
			// the dot tells their lookup keys apart, and their cb_ fields differ for the same
			// reason.
			const string __id = "getReverseGeocodeObservable.(DDI)Lio/reactivex/Observable;";
			try {
				// Three slots for lat, lng and maxResults, all primitives copied by value.
				// Swapping lat and lng here would still compile but send the coordinates to the
				// wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (lat);
				__args [1] = new JniArgumentValue (lng);
				__args [2] = new JniArgumentValue (maxResults);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getReverseGeocodeObservable_Ljava_util_Locale_DDI;
		#pragma warning disable 0169
		static Delegate GetGetReverseGeocodeObservable_Ljava_util_Locale_DDIHandler ()
		{
			if (cb_getReverseGeocodeObservable_Ljava_util_Locale_DDI == null)
				cb_getReverseGeocodeObservable_Ljava_util_Locale_DDI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDDI_L) n_GetReverseGeocodeObservable_Ljava_util_Locale_DDI);
			return cb_getReverseGeocodeObservable_Ljava_util_Locale_DDI;
		}

		/// <summary>
		/// Java entry for the Locale overload. The Locale reference comes first, then the same two
		/// doubles and the int.
		/// </summary>
		static IntPtr n_GetReverseGeocodeObservable_Ljava_util_Locale_DDI (IntPtr jnienv, IntPtr native__this, IntPtr native_locale, double lat, double lng, int maxResults)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Locale without taking ownership. The doubles and the int need no
			// conversion.
			global::Java.Util.Locale locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetReverseGeocodeObservable (locale, lat, lng, maxResults));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='getReverseGeocodeObservable' and count(parameter)=4 and parameter[1][@type='java.util.Locale'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='int']]"
		[Register ("getReverseGeocodeObservable", "(Ljava/util/Locale;DDI)Lio/reactivex/Observable;", "GetGetReverseGeocodeObservable_Ljava_util_Locale_DDIHandler")]
		public virtual unsafe global::ReactiveX.Observable GetReverseGeocodeObservable (global::Java.Util.Locale locale, double lat, double lng, int maxResults)
		{
			// In (Ljava/util/Locale;DDI) the Locale comes first, so its handle fills slot 0 and
			// the coordinates move to slots 1 and 2.
			const string __id = "getReverseGeocodeObservable.(Ljava/util/Locale;DDI)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null Locale is sent as a Java null.
				__args [0] = new JniArgumentValue (locale == null ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				__args [1] = new JniArgumentValue (lat);
				__args [2] = new JniArgumentValue (lng);
				__args [3] = new JniArgumentValue (maxResults);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the Locale has a managed wrapper whose handle sits in the array, so it
				// alone needs keeping alive.
				GC.KeepAlive (locale);
			}
		}

		static Delegate cb_getUpdatedLocation_Lcom_google_android_gms_location_LocationRequest_;
		#pragma warning disable 0169
		static Delegate GetGetUpdatedLocation_Lcom_google_android_gms_location_LocationRequest_Handler ()
		{
			if (cb_getUpdatedLocation_Lcom_google_android_gms_location_LocationRequest_ == null)
				cb_getUpdatedLocation_Lcom_google_android_gms_location_LocationRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetUpdatedLocation_Lcom_google_android_gms_location_LocationRequest_);
			return cb_getUpdatedLocation_Lcom_google_android_gms_location_LocationRequest_;
		}

		/// <summary>
		/// Java entry for getUpdatedLocation. It wraps the LocationRequest without owning it and
		/// forwards to the virtual method.
		/// </summary>
		static IntPtr n_GetUpdatedLocation_Lcom_google_android_gms_location_LocationRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationRequest)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Location.LocationRequest locationRequest = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.LocationRequest> (native_locationRequest, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetUpdatedLocation (locationRequest));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='getUpdatedLocation' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.location.LocationRequest']]"
		[Register ("getUpdatedLocation", "(Lcom/google/android/gms/location/LocationRequest;)Lio/reactivex/Observable;", "GetGetUpdatedLocation_Lcom_google_android_gms_location_LocationRequest_Handler")]
		public virtual unsafe global::ReactiveX.Observable GetUpdatedLocation (global::Android.Gms.Location.LocationRequest locationRequest)
		{
			// One LocationRequest argument. The returned Observable is owned by the new managed
			// wrapper.
			const string __id = "getUpdatedLocation.(Lcom/google/android/gms/location/LocationRequest;)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (locationRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) locationRequest).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (locationRequest);
			}
		}

		static Delegate cb_mockLocation_Lio_reactivex_Observable_;
		#pragma warning disable 0169
		static Delegate GetMockLocation_Lio_reactivex_Observable_Handler ()
		{
			if (cb_mockLocation_Lio_reactivex_Observable_ == null)
				cb_mockLocation_Lio_reactivex_Observable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MockLocation_Lio_reactivex_Observable_);
			return cb_mockLocation_Lio_reactivex_Observable_;
		}

		/// <summary>
		/// Java entry for mockLocation. The source Observable arrives as a plain reference and is
		/// wrapped as an untyped ReactiveX.Observable.
		/// </summary>
		static IntPtr n_MockLocation_Lio_reactivex_Observable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceLocationObservable)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ReactiveX.Observable sourceLocationObservable = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (native_sourceLocationObservable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MockLocation (sourceLocationObservable));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='mockLocation' and count(parameter)=1 and parameter[1][@type='io.reactivex.Observable&lt;android.location.Location&gt;']]"
		[Register ("mockLocation", "(Lio/reactivex/Observable;)Lio/reactivex/Observable;", "GetMockLocation_Lio_reactivex_Observable_Handler")]
		public virtual unsafe global::ReactiveX.Observable MockLocation (global::ReactiveX.Observable sourceLocationObservable)
		{
			// The Java parameter is an Observable of Location, but the JNI signature sees only
			// io.reactivex.Observable. Any Observable wrapper is therefore accepted at compile
			// time, and the element type is not checked on the managed side.
			const string __id = "mockLocation.(Lio/reactivex/Observable;)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sourceLocationObservable == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceLocationObservable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (sourceLocationObservable);
			}
		}

		static Delegate cb_removeGeofences_Landroid_app_PendingIntent_;
		#pragma warning disable 0169
		static Delegate GetRemoveGeofences_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_removeGeofences_Landroid_app_PendingIntent_ == null)
				cb_removeGeofences_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveGeofences_Landroid_app_PendingIntent_);
			return cb_removeGeofences_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Java entry for the PendingIntent overload of removeGeofences. Its own cb_ field keeps it
		/// apart from the List overload below.
		/// </summary>
		static IntPtr n_RemoveGeofences_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pendingIntent)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent pendingIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_pendingIntent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveGeofences (pendingIntent));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='removeGeofences' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
		[Register ("removeGeofences", "(Landroid/app/PendingIntent;)Lio/reactivex/Observable;", "GetRemoveGeofences_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe global::ReactiveX.Observable RemoveGeofences (global::Android.App.PendingIntent pendingIntent)
		{
			// The overload is chosen by argument type: a PendingIntent maps to the
			// (Landroid/app/PendingIntent;) signature, while an IList<string> goes to the List
			// overload further down.
			const string __id = "removeGeofences.(Landroid/app/PendingIntent;)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pendingIntent == null ? IntPtr.Zero : ((global::Java.Lang.Object) pendingIntent).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (pendingIntent);
			}
		}

		static Delegate cb_removeGeofences_Ljava_util_List_;
		#pragma warning disable 0169
		static Delegate GetRemoveGeofences_Ljava_util_List_Handler ()
		{
			if (cb_removeGeofences_Ljava_util_List_ == null)
				cb_removeGeofences_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveGeofences_Ljava_util_List_);
			return cb_removeGeofences_Ljava_util_List_;
		}

		/// <summary>
		/// Java entry for the List overload of removeGeofences. The request ids arrive as a
		/// java.util.List handle.
		/// </summary>
		static IntPtr n_RemoveGeofences_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestIds)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer gives an IList<string> over the Java list that does
			// not take ownership of the caller's reference.
			global::System.Collections.Generic.IList<string> requestIds = global::Android.Runtime.JavaList<string>.FromJniHandle (native_requestIds, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveGeofences (requestIds));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='removeGeofences' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("removeGeofences", "(Ljava/util/List;)Lio/reactivex/Observable;", "GetRemoveGeofences_Ljava_util_List_Handler")]
		public virtual unsafe global::ReactiveX.Observable RemoveGeofences (global::System.Collections.Generic.IList<string> requestIds)
		{
			const string __id = "removeGeofences.(Ljava/util/List;)Lio/reactivex/Observable;";
			// Converts the managed list into a Java list held by this method as a local reference.
			// A list of two ids, for example, becomes a java.util.List of two java.lang.String
			// elements.
			IntPtr native_requestIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (requestIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_requestIds);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local reference to the Java list once the call is done. KeepAlive
				// then holds the managed list reachable up to this point.
				JNIEnv.DeleteLocalRef (native_requestIds);
				GC.KeepAlive (requestIds);
			}
		}

		static Delegate cb_removeLocationUpdates_Landroid_app_PendingIntent_;
		#pragma warning disable 0169
		static Delegate GetRemoveLocationUpdates_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_removeLocationUpdates_Landroid_app_PendingIntent_ == null)
				cb_removeLocationUpdates_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveLocationUpdates_Landroid_app_PendingIntent_);
			return cb_removeLocationUpdates_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Java entry for removeLocationUpdates. It wraps the PendingIntent without owning it and
		/// calls the virtual method.
		/// </summary>
		static IntPtr n_RemoveLocationUpdates_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent intent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_intent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveLocationUpdates (intent));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='removeLocationUpdates' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
		[Register ("removeLocationUpdates", "(Landroid/app/PendingIntent;)Lio/reactivex/Observable;", "GetRemoveLocationUpdates_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe global::ReactiveX.Observable RemoveLocationUpdates (global::Android.App.PendingIntent intent)
		{
			// A single PendingIntent argument. A null intent is sent as a Java null.
			const string __id = "removeLocationUpdates.(Landroid/app/PendingIntent;)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (intent);
			}
		}

		static Delegate cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_;
		#pragma warning disable 0169
		static Delegate GetRequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_ == null)
				cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_);
			return cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Java entry for requestLocationUpdates, matching _JniMarshal_PPLL_L. Its two reference
		/// arguments, LocationRequest then PendingIntent, are both wrapped without taking
		/// ownership.
		/// </summary>
		static IntPtr n_RequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationRequest, IntPtr native_intent)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Location.LocationRequest locationRequest = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.LocationRequest> (native_locationRequest, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent intent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_intent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestLocationUpdates (locationRequest, intent));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.ellador.android.reactivelocation2']/class[@name='ReactiveLocationProvider']/method[@name='requestLocationUpdates' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.location.LocationRequest'] and parameter[2][@type='android.app.PendingIntent']]"
		[Register ("requestLocationUpdates", "(Lcom/google/android/gms/location/LocationRequest;Landroid/app/PendingIntent;)Lio/reactivex/Observable;", "GetRequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe global::ReactiveX.Observable RequestLocationUpdates (global::Android.Gms.Location.LocationRequest locationRequest, global::Android.App.PendingIntent intent)
		{
			// Argument order follows the signature: LocationRequest in slot 0 and PendingIntent in
			// slot 1.
			const string __id = "requestLocationUpdates.(Lcom/google/android/gms/location/LocationRequest;Landroid/app/PendingIntent;)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (locationRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) locationRequest).Handle);
				__args [1] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both managed wrappers stay reachable until after the Java call, since their
				// handles sit only in the stack array.
				GC.KeepAlive (locationRequest);
				GC.KeepAlive (intent);
			}
		}
	}
}
