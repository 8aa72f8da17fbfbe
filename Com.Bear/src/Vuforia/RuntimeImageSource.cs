/*
 * Exposes the Java class com/vuforia/RuntimeImageSource to .NET code and lets C# subclasses
 * override its Java-visible methods. Calls from C# pack their arguments into a stack-allocated
 * JniArgumentValue array and invoke the Java method by name and JNI signature through the shared
 * _members table. Calls from Java go the other way: each Register attribute names a Get…Handler,
 * which builds and caches a delegate to an n_ method. That n_ method finds the managed peer for
 * the incoming handle and calls the virtual C# method, so an override runs in place of the Java
 * body.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {
	/// <summary>
	/// <para>This class enables applications to provide image source data at runtime.</para>
	/// </summary>
	/// <java-name>
	/// com/vuforia/RuntimeImageSource
	/// </java-name>
	[global::Android.Runtime.Register ("com/vuforia/RuntimeImageSource", DoNotGenerateAcw=true)]
	public class RuntimeImageSource : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates, one per overridable method, each null until its handler
		/// method first runs and then reused.
		/// </summary>
		static Delegate cb_delete;
		static Delegate cb_setFile_Ljava_lang_String_IFLjava_lang_String_;
		static Delegate cb_setImage_Ljava_nio_ByteBuffer_ILcom_vuforia_Vec2I_FLjava_lang_String_;
		/// <summary>
		/// Reads and writes the Java boolean instance field swigCMemOwn; the key joins the field
		/// name with its JNI type code Z.
		/// </summary>
		[global::Android.Runtime.Register ("swigCMemOwn")]
		protected  bool SwigCMemOwn {
			get {
				return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value);
			}
		}

		/// <summary>
		/// JNI class handle for com/vuforia/RuntimeImageSource, taken from the same _members table
		/// that every call in this class uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so lookups resolve against
		/// com/vuforia/RuntimeImageSource rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class at which Java class and managed type
		/// this binding sits.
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
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the
		/// incoming reference or leaves it with the caller.
		/// </summary>
		protected RuntimeImageSource (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Returns at once if a handle is already set. Otherwise StartCreateInstance allocates the
		/// Java object for GetType(), SetHandle binds it to this peer and takes the local ref, and
		/// FinishCreateInstance runs the (JZ)V constructor with the long and bool. The handle must
		/// be bound before FinishCreateInstance runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JZ)V", "")]
		protected unsafe RuntimeImageSource (long p0, bool p1)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}


		/// <summary>
		/// Named by the Register attribute on Delete; builds the delegate to n_Delete on first use
		/// and returns the cached one afterwards.
		/// </summary>
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Entry point for Java calls to delete(). DoNotTransfer leaves the JNI handle with the
		/// call frame, and the virtual Delete means a C# override runs.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.RuntimeImageSource __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RuntimeImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}

		[global::Android.Runtime.Register ("delete", "()V", "GetDeleteHandler")]
		protected virtual unsafe void Delete ()
		{
			// delete takes no parameters, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("delete.()V", this, null);
		}

		/// <summary>
		/// Returns the long from the static Java getCPtr. A null p0 is sent as a zero handle, and
		/// KeepAlive keeps p0 from being collected while the call is using its handle.
		/// </summary>
		[global::Android.Runtime.Register ("getCPtr", "(Lcom/vuforia/RuntimeImageSource;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.RuntimeImageSource p0)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/RuntimeImageSource;)J", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}


		/// <summary>
		/// Same lazy delegate caching as GetDeleteHandler, for setFile.
		/// </summary>
		static Delegate GetSetFile_Ljava_lang_String_IFLjava_lang_String_Handler ()
		{
			if (cb_setFile_Ljava_lang_String_IFLjava_lang_String_ == null)
				cb_setFile_Ljava_lang_String_IFLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIFL_Z) n_SetFile_Ljava_lang_String_IFLjava_lang_String_);
			return cb_setFile_Ljava_lang_String_IFLjava_lang_String_;
		}

		/// <summary>
		/// Turns both Java string handles into .NET strings without taking ownership of them, then
		/// dispatches to the virtual SetFile.
		/// </summary>
		static bool n_SetFile_Ljava_lang_String_IFLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, float p2, IntPtr native_p3)
		{
			global::Com.Vuforia.RuntimeImageSource __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RuntimeImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p3 = Android.Runtime.JNIEnv.GetString (native_p3, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetFile (p0, p1, p2, p3);
			return __ret;
		}

		/// <summary>
		/// Creates Java strings for p0 and p3 and passes the int and float directly. It returns
		/// Java's boolean result, and the finally block frees both local references even when the
		/// call throws.
		/// </summary>
		[global::Android.Runtime.Register ("setFile", "(Ljava/lang/String;IFLjava/lang/String;)Z", "GetSetFile_Ljava_lang_String_IFLjava_lang_String_Handler")]
		public virtual unsafe bool SetFile (string p0, int p1, float p2, string p3)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setFile.(Ljava/lang/String;IFLjava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}


		/// <summary>
		/// Same lazy delegate caching, for setImage.
		/// </summary>
		static Delegate GetSetImage_Ljava_nio_ByteBuffer_ILcom_vuforia_Vec2I_FLjava_lang_String_Handler ()
		{
			if (cb_setImage_Ljava_nio_ByteBuffer_ILcom_vuforia_Vec2I_FLjava_lang_String_ == null)
				cb_setImage_Ljava_nio_ByteBuffer_ILcom_vuforia_Vec2I_FLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILFL_Z) n_SetImage_Ljava_nio_ByteBuffer_ILcom_vuforia_Vec2I_FLjava_lang_String_);
			return cb_setImage_Ljava_nio_ByteBuffer_ILcom_vuforia_Vec2I_FLjava_lang_String_;
		}

		/// <summary>
		/// Wraps the ByteBuffer and Vec2I handles as managed peers and converts the string, all
		/// without taking ownership, then calls the virtual SetImage.
		/// </summary>
		static bool n_SetImage_Ljava_nio_ByteBuffer_ILcom_vuforia_Vec2I_FLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, float p3, IntPtr native_p4)
		{
			global::Com.Vuforia.RuntimeImageSource __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.RuntimeImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Vuforia.Vec2I p2 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Vec2I> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p4 = Android.Runtime.JNIEnv.GetString (native_p4, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetImage (p0, p1, p2, p3, p4);
			return __ret;
		}

		/// <summary>
		/// Only p4 needs a new Java string; p0 and p2 already carry handles, and null becomes a
		/// zero handle. The local ref for p4 is freed afterwards, and both objects are kept alive
		/// until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("setImage", "(Ljava/nio/ByteBuffer;ILcom/vuforia/Vec2I;FLjava/lang/String;)Z", "GetSetImage_Ljava_nio_ByteBuffer_ILcom_vuforia_Vec2I_FLjava_lang_String_Handler")]
		public virtual unsafe bool SetImage (global::Java.Nio.ByteBuffer p0, int p1, global::Com.Vuforia.Vec2I p2, float p3, string p4)
		{
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setImage.(Ljava/nio/ByteBuffer;ILcom/vuforia/Vec2I;FLjava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Member table that ties this type to the JNI class name; every property, constructor and
		/// method in the class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/RuntimeImageSource", typeof (global::Com.Vuforia.RuntimeImageSource));
	}
}
