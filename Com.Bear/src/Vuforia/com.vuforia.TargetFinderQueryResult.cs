/*
 * Wraps the Java class com/vuforia/TargetFinderQueryResult, a holder with a results list and an
 * int status, behind a managed peer. The Results and Status properties each read and write the
 * Java object through JNI getter and setter calls, resolved through the shared _members table.
 * Cached delegates and n_ callbacks let Java reach managed overrides of those accessors and of
 * delete. The protected (long, boolean) constructor creates a new Java object only when no handle
 * exists yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {

	/// <summary>
	/// <para>The TargetFinderQueryResult class allows to retrieve search results from the TargetFinder.
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/vuforia/TargetFinderQueryResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/vuforia/TargetFinderQueryResult", DoNotGenerateAcw=true)]
	public class TargetFinderQueryResult : global::Java.Lang.Object {

		/// <summary>
		/// Reads and writes the Java instance field swigCMemOwn directly over JNI; "Z" marks it as
		/// boolean. No value is kept on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("swigCMemOwn")]
		protected bool SwigCMemOwn
		{
			get { return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this); }
			set { _members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value); }
		}

		/// <summary>
		/// JNI class handle for com/vuforia/TargetFinderQueryResult, taken from _members. It is
		/// declared new so that it hides the base class_ref.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java object; the transfer value decides whether the peer owns the
		/// reference it is given.
		/// </summary>
		protected TargetFinderQueryResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_getResults;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getResults callback delegate on first use and returns the cached one
		/// afterward.
		/// </summary>
		static Delegate GetGetResultsHandler ()
		{
			if (cb_getResults == null)
				cb_getResults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResults);
			return cb_getResults;
		}

		/// <summary>
		/// Java-to-managed path for getResults; it returns a new local reference to the virtual
		/// Results value, or zero when that value is null.
		/// </summary>
		static IntPtr n_GetResults (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinderQueryResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Results);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_setResults_Lcom_vuforia_TargetSearchResultList_;
#pragma warning disable 0169
		static Delegate GetSetResults_Lcom_vuforia_TargetSearchResultList_Handler ()
		{
			if (cb_setResults_Lcom_vuforia_TargetSearchResultList_ == null)
				cb_setResults_Lcom_vuforia_TargetSearchResultList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResults_Lcom_vuforia_TargetSearchResultList_);
			return cb_setResults_Lcom_vuforia_TargetSearchResultList_;
		}

		/// <summary>
		/// Java-to-managed path for setResults. It wraps the Java list without taking ownership and
		/// assigns it through the virtual Results setter.
		/// </summary>
		static void n_SetResults_Lcom_vuforia_TargetSearchResultList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinderQueryResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetSearchResultList> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Results = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are separate Java methods. Each access makes a JNI call, and a
		/// value is stored only on the Java side.
		/// </summary>
		public virtual unsafe global::Com.Vuforia.TargetSearchResultList Results {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
			[global::Android.Runtime.Register ("getResults", "()Lcom/vuforia/TargetSearchResultList;", "GetGetResultsHandler")]
			get {
				const string __id = "getResults.()Lcom/vuforia/TargetSearchResultList;";
				return global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetSearchResultList> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
			[global::Android.Runtime.Register ("setResults", "(Lcom/vuforia/TargetSearchResultList;)V", "GetSetResults_Lcom_vuforia_TargetSearchResultList_Handler")] set {
				const string __id = "setResults.(Lcom/vuforia/TargetSearchResultList;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, so setResults receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the list's managed peer alive until setResults has returned, so its
					// handle stays valid during the call.
					GC.KeepAlive (value);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_getStatus;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getStatus callback delegate on first use and returns the cached one
		/// afterward.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_getStatus;
		}

		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinderQueryResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_setStatus_I;
#pragma warning disable 0169
		static Delegate GetSetStatus_IHandler ()
		{
			if (cb_setStatus_I == null)
				cb_setStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStatus_I);
			return cb_setStatus_I;
		}

		/// <summary>
		/// Java-to-managed path for setStatus; the int goes to the virtual Status setter without
		/// any check.
		/// </summary>
		static void n_SetStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinderQueryResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Status = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Any int is accepted and passed to Java unchanged; for example, setting 2 sends 2 to
		/// setStatus.
		/// </summary>
		public virtual unsafe int Status {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
			[global::Android.Runtime.Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
			[global::Android.Runtime.Register ("setStatus", "(I)V", "GetSetStatus_IHandler")] set {
				const string __id = "setStatus.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		static Delegate cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Java-to-managed path for delete; it lets a managed override of Delete run when Java
		/// calls delete.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TargetFinderQueryResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual; it makes a virtual JNI call to the Java delete method.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("delete", "()V", "GetDeleteHandler")]
		protected virtual unsafe void Delete ()
		{
			const string __id = "delete.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::Android.Runtime.Register ("getCPtr", "(Lcom/vuforia/TargetFinderQueryResult;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.TargetFinderQueryResult? p0)
		{
			const string __id = "getCPtr.(Lcom/vuforia/TargetFinderQueryResult;)J";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __result = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __result;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Creates a new Java object through the (long, boolean) constructor, signature "(JZ)V",
		/// starting from an empty handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "XA0004:JNI Native method names should use an underscore", Justification="Match existing pattern")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Blocker Code Smell", "S1699:Constructors should only call non-overridable methods", Justification = "Required for bind acw logic, DoNotGenerateAcw=true prevents access outside of the constructors, it is safe in this use case")]
		[global::Android.Runtime.Register (".ctor", "(JZ)V", "")]
		protected unsafe TargetFinderQueryResult (long p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this peer, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(JZ)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// GetType() lets a managed subclass get the matching Java type. The local reference is
			// then handed to the peer before FinishCreateInstance runs with the same id and
			// arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Static table shared by every instance; it resolves and caches the JNI ids for
		/// com/vuforia/TargetFinderQueryResult.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/TargetFinderQueryResult", typeof (TargetFinderQueryResult));
	}
}
