/*
 * Wraps the Java class com/vuforia/AnchorList so managed code can use it as a Java.Lang.Object
 * that is also cloneable and iterable. Calls from C# go through the static _members table, which
 * finds each Java method, field or constructor by name and JNI signature and invokes it on the
 * underlying Java instance. Calls from Java arrive at the static n_ methods. The runtime gets
 * their delegates through the handler named in each Register attribute, and each one finds the
 * managed peer and forwards to the matching virtual member.
 */
using System;
using Android.Runtime;
using Com.Vuforia;
using Java.Interop;
using Java.Lang;

namespace Com.Vuforia 
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='AnchorList']"
	[global::Android.Runtime.Register ("com/vuforia/AnchorList", DoNotGenerateAcw=true)]
	public class AnchorList : global::Java.Lang.Object, global::Java.Lang.ICloneable, global::Java.Lang.IIterable {
		/// <summary>
		/// Returns the JNI class handle that _members resolved for com/vuforia/AnchorList.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime compares an instance's type against this handle and ThresholdType to tell
		/// exactly this class apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnchorList); }
		}

		[Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			// Field ids take the form "name.signature", and Z is the JNI boolean type, so this
			// reads and writes the Java boolean field swigCMemOwn directly.
			get { return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this); }
			set { _members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference.
		/// </summary>
		protected AnchorList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_at_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in At's Register attribute; it builds the marshalling delegate on first
		/// request and returns the cached one after that.
		/// </summary>
		static Delegate GetAt_IHandler ()
		{
			if (cb_at_I == null)
				cb_at_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_At_I);
			return cb_at_I;
		}

		/// <summary>
		/// Entry point for Java calls to at(int): finds the peer for native__this without taking
		/// its reference, runs the possibly overridden At, and returns the result as a new local
		/// JNI reference.
		/// </summary>
		static IntPtr n_At_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Vuforia.AnchorList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).At (p0));
		}
#pragma warning restore 0169
		static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Vuforia.AnchorList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clone ());
		}
#pragma warning restore 0169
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
			Java.Lang.Object.GetObject<global::Com.Vuforia.AnchorList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Delete ();
		}
#pragma warning restore 0169
		static Delegate cb_empty;
#pragma warning disable 0169
		static Delegate GetEmptyHandler ()
		{
			if (cb_empty == null)
				cb_empty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Empty);
			return cb_empty;
		}

		static bool n_Empty (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Vuforia.AnchorList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Empty ();
		}
#pragma warning restore 0169
		static Delegate cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Vuforia.AnchorList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Iterator ());
		}
#pragma warning restore 0169
		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Vuforia.AnchorList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Size ();
		}
#pragma warning restore 0169

		// Anchor at(int p0)
		[Register ("at", "(I)Lcom/vuforia/Anchor;", "GetAt_IHandler")]
		public unsafe virtual global::Com.Vuforia.Anchor At (int p0)
		{
			// (I) means one int argument, and the result is a com/vuforia/Anchor reference.
			const string __id = "at.(I)Lcom/vuforia/Anchor;";
			
			// The single argument slot lives on the stack only for this call, so no heap
			// allocation happens per call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// TransferLocalRef lets GetObject take over and release the returned local reference,
			// giving back the existing managed peer or a new Anchor wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Vuforia.Anchor> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// AnchorList clone()
		[Register ("clone", "()Lcom/vuforia/AnchorList;", "GetCloneHandler")]
		public unsafe virtual global::Com.Vuforia.AnchorList Clone ()
		{
			const string __id = "clone.()Lcom/vuforia/AnchorList;";
			
			return global::Java.Lang.Object.GetObject<global::Com.Vuforia.AnchorList> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// AnchorList(AnchorList other)
		[Register (".ctor", "(Lcom/vuforia/AnchorList;)V", "")]
		public unsafe AnchorList (global::Com.Vuforia.AnchorList p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so this returns early only when a Java instance
			// is already bound to this object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent to the Java constructor as a null JNI reference.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() lets the runtime choose by the actual runtime type. SetHandle must run
				// before FinishCreateInstance, which reaches the Java object through this.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/vuforia/AnchorList;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/vuforia/AnchorList;)V", this, __args);
			} finally {
				// Only p0's raw handle went to Java, so p0 is kept reachable until the constructor
				// call has returned.
				GC.KeepAlive (p0);
			}
		}

		// void delete()
		[Register ("delete", "()V", "GetDeleteHandler")]
		protected unsafe virtual void Delete ()
		{
			const string __id = "delete.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// boolean empty()
		[Register ("empty", "()Z", "GetEmptyHandler")]
		public unsafe virtual bool Empty ()
		{
			const string __id = "empty.()Z";
			
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Its connector is empty, so Java has no callback into managed code here. A null argument
		/// becomes a zero handle, and the long comes straight from Java's static getCPtr.
		/// </summary>
		[Register ("getCPtr", "(Lcom/vuforia/AnchorList;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.AnchorList p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/AnchorList;)J", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Java.Util.IIterator iterator()
		[Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public unsafe virtual global::Java.Util.IIterator Iterator ()
		{
			const string __id = "iterator.()Ljava/util/Iterator;";
			
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// int size()
		[Register ("size", "()I", "GetSizeHandler")]
		public unsafe virtual int Size ()
		{
			const string __id = "size.()I";
			
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Only primitives are passed here, so no GC.KeepAlive is needed, unlike the copy
		/// constructor.
		/// </summary>
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe AnchorList (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		/// <summary>
		/// Binds the JNI name com/vuforia/AnchorList to this type; every id string above is
		/// resolved against this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/AnchorList", typeof (AnchorList));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
