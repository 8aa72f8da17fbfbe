/*
 * Wraps the Java class com/vuforia/Area and its nested class Area$TYPE. TYPE carries only three
 * int constants and the peer plumbing. Area's Type property returns getType()'s int, and Delete
 * forwards to Java's delete(). Each can be overridden in a managed subclass, because Java calls
 * come back through n_GetType and n_Delete, whose delegates are built lazily and cached in static
 * fields. Each class has its own static _members table, and every field, method and constructor
 * call resolves its JNI name and signature there.
 */
using System;
using Android.Runtime;
using Com.Vuforia;
using Java.Interop;
using Java.Lang;

namespace Com.Vuforia 
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Area']"
	[global::Android.Runtime.Register ("com/vuforia/Area", DoNotGenerateAcw=true)]
	public class Area : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Area']/nested-type[@name='TYPE']"
		[Register ("com/vuforia/Area$TYPE", DoNotGenerateAcw=true)]
		public sealed class TYPE : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='Area']/nested-type[@name='TYPE']/field[@name='INVALID']"
			[Register ("INVALID")]
			public const int Invalid = 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='Area']/nested-type[@name='TYPE']/field[@name='RECTANGLE']"
			[Register ("RECTANGLE")]
			public const int Rectangle = 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='Area']/nested-type[@name='TYPE']/field[@name='RECTANGLE_INT']"
			[Register ("RECTANGLE_INT")]
			public const int RectangleInt = 1;

			/// <summary>
			/// The class handle of com/vuforia/Area$TYPE, which is separate from Area's class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Reports the managed type recorded in _members, which is TYPE itself, since that
				// table was built with typeof(TYPE).
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal and sealed, so TYPE wrappers come only from the runtime wrapping existing
			/// Java objects.
			/// </summary>
			internal TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Area$TYPE", typeof (TYPE));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Area); }
		}

		[Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			// The id "swigCMemOwn.Z" names the Java boolean field swigCMemOwn; reads and writes go
			// straight to the Java instance.
			get { return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this); }
			set { _members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value); }
		}

		protected Area (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='Area']/constructor[@name='Area' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe Area (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early only when a Java instance is already bound to this object, since the
			// base call leaves Handle at zero.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Builds the Java object for the actual runtime type, then sets the handle so that
			// FinishCreateInstance can reach it through this.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate cached in cb_getType, building it only on first request.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java when getType() runs on an object with a managed peer. It reads the
			// virtual Type property, so a managed override is what Java sees.
			return Java.Lang.Object.GetObject<global::Com.Vuforia.Area> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Area']/method[@name='getType' and count(parameter)=0]"
		public unsafe virtual int Type {
			// Ties the getter to Java's getType and to GetGetTypeHandler, which serves callbacks
			// from Java.
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// "()I" means no arguments and an int result, returned without any reference
				// handling.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
			return cb_delete;
		}

		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the peer without taking its reference and runs the possibly overridden Delete.
			Java.Lang.Object.GetObject<global::Com.Vuforia.Area> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Delete ();
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Area']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		protected unsafe virtual void Delete ()
		{
			const string __id = "delete.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Area']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.Area']]"
		[Register ("getCPtr", "(Lcom/vuforia/Area;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.Area p0)
		{
			const string __id = "getCPtr.(Lcom/vuforia/Area;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed as a zero handle; otherwise its handle is passed, with p0
				// kept alive until the call returns.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				long __ret = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds com/vuforia/Area to this type for every id used above, and TYPE's ids use their
		/// own table instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Area", typeof (Area));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
