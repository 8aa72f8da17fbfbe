/*
 * Exposes the reactive location provider's Java configuration object and its builder to C#. A
 * configuration comes from InvokeBuilder or a new Builder, then SetCustomCallbackHandler and
 * SetRetryOnConnectionSuspended, then Build. Each step is a JNI call into the Java builder, and
 * each setter returns whatever builder wrapper Java hands back. Reading CustomCallbackHandler or
 * IsRetryOnConnectionSuspended calls the Java getter every time; no value is kept in C#. Every
 * virtual member pairs with a cached delegate and a static n_ entry point, so Java's calls reach a
 * C# subclass that overrides it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace PL.Ellador.Android.Reactivelocation2 {
	/// <summary>
	/// DoNotGenerateAcw marks this as a binding of an existing Java class, not a new Java type to
	/// emit.
	/// </summary>
	[global::Android.Runtime.Register ("pl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration", DoNotGenerateAcw=true)]
	public class ReactiveLocationProviderConfiguration : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java configuration class, looked up through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Adopts an existing Java configuration object; transfer decides ownership of
		/// javaReference.
		/// </summary>
		protected ReactiveLocationProviderConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the getCustomCallbackHandler entry point.
		/// </summary>
		static System.Delegate cb_getCustomCallbackHandler;
		/// <summary>
		/// Read-only here; the handler is chosen with Builder.SetCustomCallbackHandler, and each
		/// read makes a JNI call to getCustomCallbackHandler.
		/// </summary>
		public virtual unsafe global::Android.OS.Handler CustomCallbackHandler {
			[global::Android.Runtime.Register ("getCustomCallbackHandler", "()Landroid/os/Handler;", "GetGetCustomCallbackHandlerHandler")]
			get {
				// TransferLocalRef makes the returned wrapper own the local reference the call
				// produced.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCustomCallbackHandler.()Landroid/os/Handler;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates the delegate on first request and reuses it after that.
		/// </summary>
		static Delegate GetGetCustomCallbackHandlerHandler ()
		{
			if (cb_getCustomCallbackHandler == null)
				cb_getCustomCallbackHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomCallbackHandler);
			return cb_getCustomCallbackHandler;
		}

		/// <summary>
		/// Runs when Java calls the getter on a C# subclass: it reads the property, which may be
		/// overridden, and returns a new local JNI handle for Java to own.
		/// </summary>
		static IntPtr n_GetCustomCallbackHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomCallbackHandler);
		}

		static System.Delegate cb_isRetryOnConnectionSuspended;
		/// <summary>
		/// Each read calls Java's isRetryOnConnectionSuspended; a boolean result needs no wrapper
		/// and no reference handling.
		/// </summary>
		public virtual unsafe bool IsRetryOnConnectionSuspended {
			[global::Android.Runtime.Register ("isRetryOnConnectionSuspended", "()Z", "GetIsRetryOnConnectionSuspendedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRetryOnConnectionSuspended.()Z", this, null);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the boolean getter.
		/// </summary>
		static Delegate GetIsRetryOnConnectionSuspendedHandler ()
		{
			if (cb_isRetryOnConnectionSuspended == null)
				cb_isRetryOnConnectionSuspended = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRetryOnConnectionSuspended);
			return cb_isRetryOnConnectionSuspended;
		}

		/// <summary>
		/// Finds the managed peer and returns the property value directly as a JNI boolean.
		/// </summary>
		static bool n_IsRetryOnConnectionSuspended (IntPtr jnienv, IntPtr native__this)
		{
			global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRetryOnConnectionSuspended;
		}

		/// <summary>
		/// Calls Java's static builder() with no instance; C# does not allow a method here to share
		/// the nested class's name Builder.
		/// </summary>
		[global::Android.Runtime.Register ("builder", "()Lpl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration$Builder;", "")]
		public static unsafe global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration.Builder InvokeBuilder ()
		{
			// Null means the static call takes no arguments, and the new wrapper owns the returned
			// local reference.
			return global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration.Builder> (_members.StaticMethods.InvokeObjectMethod ("builder.()Lpl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Lookup cache for the configuration class, shared by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration", typeof (ReactiveLocationProviderConfiguration));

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
		/// Binds the nested Java Builder class, whose JNI name joins outer and inner class with
		/// '$'.
		/// </summary>
		[global::Android.Runtime.Register ("pl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// JNI handle of the Java Builder class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Adopts an existing Java builder, such as one returned by InvokeBuilder or a setter.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a Java builder with its no-argument constructor; GetType() lets a C#
			/// subclass get its own Java counterpart.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means Java already built this builder, so no second one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The wrapper takes over the new local reference before construction finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached delegate for the build entry point.
			/// </summary>
			static System.Delegate cb_build;
			/// <summary>
			/// Asks the Java builder for a configuration; the result wraps the returned reference
			/// and owns it.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lpl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration;", "GetBuildHandler")]
			public virtual unsafe global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration Build ()
			{
				return global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lpl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Creates the build delegate once and then reuses it.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Calls Build on the managed peer, which may be an override, and hands Java a new
			/// local handle to the resulting configuration.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			/// <summary>
			/// Cached delegate for the setCustomCallbackHandler entry point.
			/// </summary>
			static System.Delegate cb_setCustomCallbackHandler_Landroid_os_Handler_;
			/// <summary>
			/// Sends the handler to Java, with null sent as a null reference, and returns the
			/// builder Java gives back so calls can be chained on that result.
			/// </summary>
			[global::Android.Runtime.Register ("setCustomCallbackHandler", "(Landroid/os/Handler;)Lpl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration$Builder;", "GetSetCustomCallbackHandler_Landroid_os_Handler_Handler")]
			public virtual unsafe global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration.Builder SetCustomCallbackHandler (global::Android.OS.Handler customCallbackHandler)
			{
				const string __id = "setCustomCallbackHandler.(Landroid/os/Handler;)Lpl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((customCallbackHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customCallbackHandler).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The handler stays reachable until Java has taken it.
					GC.KeepAlive (customCallbackHandler);
				}
			}

			/// <summary>
			/// Builds the setter's delegate on first request only.
			/// </summary>
			static Delegate GetSetCustomCallbackHandler_Landroid_os_Handler_Handler ()
			{
				if (cb_setCustomCallbackHandler_Landroid_os_Handler_ == null)
					cb_setCustomCallbackHandler_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCustomCallbackHandler_Landroid_os_Handler_);
				return cb_setCustomCallbackHandler_Landroid_os_Handler_;
			}

			/// <summary>
			/// Both handles belong to the Java caller, so they are wrapped with DoNotTransfer, and
			/// the builder returned by the possibly overridden setter goes back as a new local
			/// handle.
			/// </summary>
			static IntPtr n_SetCustomCallbackHandler_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customCallbackHandler)
			{
				global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Handler customCallbackHandler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_customCallbackHandler, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetCustomCallbackHandler (customCallbackHandler));
			}

			/// <summary>
			/// Cached delegate for the setRetryOnConnectionSuspended entry point.
			/// </summary>
			static System.Delegate cb_setRetryOnConnectionSuspended_Z;
			/// <summary>
			/// A bool travels as a plain JNI boolean, so unlike SetCustomCallbackHandler there is
			/// no object to keep alive and no try/finally.
			/// </summary>
			[global::Android.Runtime.Register ("setRetryOnConnectionSuspended", "(Z)Lpl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration$Builder;", "GetSetRetryOnConnectionSuspended_ZHandler")]
			public virtual unsafe global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration.Builder SetRetryOnConnectionSuspended (bool retryOnConnectionSuspended)
			{
				const string __id = "setRetryOnConnectionSuspended.(Z)Lpl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (retryOnConnectionSuspended);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Creates the delegate once; its signature carries the bool straight through.
			/// </summary>
			static Delegate GetSetRetryOnConnectionSuspended_ZHandler ()
			{
				if (cb_setRetryOnConnectionSuspended_Z == null)
					cb_setRetryOnConnectionSuspended_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRetryOnConnectionSuspended_Z);
				return cb_setRetryOnConnectionSuspended_Z;
			}

			/// <summary>
			/// Java's boolean arrives as a C# bool; the returned builder goes back as a new local
			/// handle.
			/// </summary>
			static IntPtr n_SetRetryOnConnectionSuspended_Z (IntPtr jnienv, IntPtr native__this, bool retryOnConnectionSuspended)
			{
				global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::PL.Ellador.Android.Reactivelocation2.ReactiveLocationProviderConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetRetryOnConnectionSuspended (retryOnConnectionSuspended));
			}

			/// <summary>
			/// Lookup cache for the nested Builder class, separate from the outer class's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("pl/ellador/android/reactivelocation2/ReactiveLocationProviderConfiguration$Builder", typeof (Builder));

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
	}
}
