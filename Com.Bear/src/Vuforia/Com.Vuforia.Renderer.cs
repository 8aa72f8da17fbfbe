/*
 * Exposes a Java renderer class to managed code through JNI: each public member looks up the Java
 * method by name and signature, marshals its arguments to JNI values, calls it through the shared
 * _members table, and wraps any returned reference in a managed peer. For every overridable member
 * there is a matching pair: a lazily built delegate and a static n_ method that Java calls when it
 * reaches a managed subclass's override. The n_ method finds the managed object for the Java
 * reference and calls the virtual member, so a C# override runs. The nested FPSHINT_FLAGS class
 * mirrors a Java holder of integer flag constants and keeps its own peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Vuforia {
	/// <summary>
	/// <para>[Added in 4.0] This class deals with rendering lifecycle of AR content.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/vuforia/Renderer", DoNotGenerateAcw=true)]
	public class Renderer : global::Java.Lang.Object {
		/// <summary>
		/// Calls the static Java getInstance method and wraps its result; GetObject takes over the
		/// returned local reference (TransferLocalRef), so no extra JNI reference is left behind,
		/// and a zero handle from Java comes back as null.
		/// </summary>
		public static unsafe global::Com.Vuforia.Renderer Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/vuforia/Renderer;", "")]
			get {
				// The id is "name.signature" and must match the Java method exactly, because
				// _members looks up and caches the JNI method ID by this string; a mismatch fails
				// only when the member is first used.
				const string __id = "getInstance.()Lcom/vuforia/Renderer;";
				// A static call passes null arguments because getInstance takes none; the Handle
				// of the returned JniObjectReference is then turned into a Renderer wrapper.
				global::Com.Vuforia.Renderer __ret = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/field[@name='TARGET_FPS_CONTINUOUS']"
		[Register ("TARGET_FPS_CONTINUOUS")]
		public const int TargetFpsContinuous = (int) (-1);

		/// <summary>
		/// Reads and writes the Java boolean instance field swigCMemOwn directly over JNI ("Z" is
		/// the JNI boolean type), so each access is a JNI call and nothing is cached on the managed
		/// side.
		/// </summary>
		[Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			get {
				// The field id "swigCMemOwn.Z" names both the field and its type; changing the
				// type letter would make the field lookup fail.
				return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this);
			}
			set {
				// Writes through to the Java object right away, so Java code that reads the field
				// sees the new value at once.
				_members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value);
			}
		}

		/// <summary>
		/// Raw JNI class handle for com/vuforia/Renderer, taken from the same peer table the
		/// members below use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by every member of this class: it resolves the Java class once and caches the
		/// method and field IDs keyed by the __id strings, so all calls on one Renderer go through
		/// this single table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Renderer", typeof (global::Com.Vuforia.Renderer));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same class handle as class_ref; the Java.Lang.Object base uses it to decide which
			// Java class the peer belongs to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type of the peer table; the JNI invoke helpers compare the object's runtime
			// type with it, making a virtual Java call for a plain Renderer and a non-virtual call
			// for a subclass, so a managed override that calls base does not loop back into
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or copies it.
		/// </summary>
		protected Renderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/constructor[@name='Renderer' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(JZ)V", "")]
		protected unsafe Renderer (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a peer was already bound to a Java object before this
			// body ran, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature: a long (J) then a boolean (Z), returning void; it must
			// match the two arguments packed below.
			const string __id = "(JZ)V";
			// Arguments live on the stack only for the duration of the create calls, which is all
			// JNI needs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Start uses the runtime type, so a managed subclass gets a Java object of its own
			// matching class rather than a plain Renderer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is bound before FinishCreateInstance, so the managed peer is already tied
			// to the Java object while construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes Java construction with the same id and arguments that StartCreateInstance
			// used; the two calls have to stay paired and in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='getRecommendedFps' and count(parameter)=0]"
		public virtual unsafe int RecommendedFps {
			[global::Android.Runtime.Register ("getRecommendedFps", "()I", "GetGetRecommendedFpsHandler")]
			get {
				// Zero-argument overload of getRecommendedFps; the signature in the id keeps it
				// apart from the int overload further down, which has its own method ID.
				const string __id = "getRecommendedFps.()I";
				try {
					// Virtual dispatch through the peer table returns the Java int unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate so it is built at most once and the same instance is handed
		/// out on every later request.
		/// </summary>
		static Delegate cb_getRecommendedFps;
#pragma warning disable 0169
		/// <summary>
		/// These handler methods and n_ callbacks are reached only by the names given in the
		/// Register attributes, which is why the unused-member warning is switched off around them.
		/// </summary>
		static Delegate GetGetRecommendedFpsHandler ()
		{
			// Builds the delegate on first request; JNINativeWrapper.CreateDelegate wraps the n_
			// method so managed exceptions are handled at the JNI boundary instead of crossing it
			// raw.
			if (cb_getRecommendedFps == null)
				cb_getRecommendedFps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRecommendedFps);
			return cb_getRecommendedFps;
		}

		/// <summary>
		/// Entry point when Java calls getRecommendedFps on an object whose class is a managed
		/// subclass; it forwards to the virtual property so the override runs.
		/// </summary>
		static int n_GetRecommendedFps (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling JNI frame; the wrapper
			// must not release it.
			global::Com.Vuforia.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecommendedFps;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='getVideoBackgroundConfig' and count(parameter)=0]"
		public virtual unsafe global::Com.Vuforia.VideoBackgroundConfig VideoBackgroundConfig {
			// The getter and setter each register their own Java method and handler, so a subclass
			// can override either side.
			[global::Android.Runtime.Register ("getVideoBackgroundConfig", "()Lcom/vuforia/VideoBackgroundConfig;", "GetGetVideoBackgroundConfigHandler")]
			get {
				const string __id = "getVideoBackgroundConfig.()Lcom/vuforia/VideoBackgroundConfig;";
				try {
					// Returns a JNI local reference that the next line wraps and takes over.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A null Java result comes back as a null managed object.
					return global::Java.Lang.Object.GetObject<global::Com.Vuforia.VideoBackgroundConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter maps to setVideoBackgroundConfig; a null value is passed to Java as a null
			// reference.
			[global::Android.Runtime.Register ("setVideoBackgroundConfig", "(Lcom/vuforia/VideoBackgroundConfig;)V", "GetSetVideoBackgroundConfig_Lcom_vuforia_VideoBackgroundConfig_Handler")]
			set {
				const string __id = "setVideoBackgroundConfig.(Lcom/vuforia/VideoBackgroundConfig;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object reaches the JNI handle; null becomes
					// IntPtr.Zero, which Java sees as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// finalizer cannot release the handle while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// One cached delegate per accessor, because Java sees the getter and setter as two
		/// separate methods.
		/// </summary>
		static Delegate cb_getVideoBackgroundConfig;
		static Delegate cb_setVideoBackgroundConfig_Lcom_vuforia_VideoBackgroundConfig_;
#pragma warning disable 0169
		static Delegate GetGetVideoBackgroundConfigHandler ()
		{
			if (cb_getVideoBackgroundConfig == null)
				cb_getVideoBackgroundConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoBackgroundConfig);
			return cb_getVideoBackgroundConfig;
		}

		/// <summary>
		/// Callback for Java calling the getter on a managed subclass: it reads the virtual
		/// property and hands the result back.
		/// </summary>
		static IntPtr n_GetVideoBackgroundConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for Java to own, or zero when the
			// property returns null.
			return JNIEnv.ToLocalJniHandle (__this.VideoBackgroundConfig);
		}

		/// <summary>
		/// Lazily builds the setter callback, using the same cache-once pattern as the getter.
		/// </summary>
		static Delegate GetSetVideoBackgroundConfig_Lcom_vuforia_VideoBackgroundConfig_Handler ()
		{
			if (cb_setVideoBackgroundConfig_Lcom_vuforia_VideoBackgroundConfig_ == null)
				cb_setVideoBackgroundConfig_Lcom_vuforia_VideoBackgroundConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVideoBackgroundConfig_Lcom_vuforia_VideoBackgroundConfig_);
			return cb_setVideoBackgroundConfig_Lcom_vuforia_VideoBackgroundConfig_;
		}

		/// <summary>
		/// Callback for Java calling the setter; the Java argument is wrapped and assigned through
		/// the virtual property.
		/// </summary>
		static void n_SetVideoBackgroundConfig_Lcom_vuforia_VideoBackgroundConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Vuforia.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the calling frame, so it is wrapped without taking
			// ownership.
			global::Com.Vuforia.VideoBackgroundConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.VideoBackgroundConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VideoBackgroundConfig = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='getVideoBackgroundTextureInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Vuforia.VideoBackgroundTextureInfo VideoBackgroundTextureInfo {
			[global::Android.Runtime.Register ("getVideoBackgroundTextureInfo", "()Lcom/vuforia/VideoBackgroundTextureInfo;", "GetGetVideoBackgroundTextureInfoHandler")]
			get {
				const string __id = "getVideoBackgroundTextureInfo.()Lcom/vuforia/VideoBackgroundTextureInfo;";
				try {
					// Read-only counterpart: it follows the same pattern as the config getter but
					// maps getVideoBackgroundTextureInfo, which has no setter.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Vuforia.VideoBackgroundTextureInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the texture-info callback, filled on first use.
		/// </summary>
		static Delegate cb_getVideoBackgroundTextureInfo;
#pragma warning disable 0169
		static Delegate GetGetVideoBackgroundTextureInfoHandler ()
		{
			if (cb_getVideoBackgroundTextureInfo == null)
				cb_getVideoBackgroundTextureInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoBackgroundTextureInfo);
			return cb_getVideoBackgroundTextureInfo;
		}

		static IntPtr n_GetVideoBackgroundTextureInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the property result in a fresh local reference for Java, or returns zero for
			// null.
			return JNIEnv.ToLocalJniHandle (__this.VideoBackgroundTextureInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='begin' and count(parameter)=1 and parameter[1][@type='com.vuforia.State']]"
		[global::Android.Runtime.Register ("begin", "(Lcom/vuforia/State;)V", "GetBegin_Lcom_vuforia_State_Handler")]
		public virtual unsafe void Begin (global::Com.Vuforia.State p0)
		{
			// Begin takes one State argument passed as a JNI object reference; this code does not
			// check whether it is paired with End, it only forwards the call.
			const string __id = "begin.(Lcom/vuforia/State;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call, so a managed subclass of Renderer still reaches the Java
				// implementation when it calls base.Begin.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive across the JNI call so its handle stays valid.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_begin_Lcom_vuforia_State_;
#pragma warning disable 0169
		static Delegate GetBegin_Lcom_vuforia_State_Handler ()
		{
			if (cb_begin_Lcom_vuforia_State_ == null)
				cb_begin_Lcom_vuforia_State_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Begin_Lcom_vuforia_State_);
			return cb_begin_Lcom_vuforia_State_;
		}

		static void n_Begin_Lcom_vuforia_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Vuforia.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Vuforia.State p0 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.State> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java State is wrapped without ownership, then the virtual Begin runs so a
			// managed override sees the call.
			__this.Begin (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='delete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("delete", "()V", "GetDeleteHandler")]
		protected virtual unsafe void Delete ()
		{
			// Delete is protected and takes no arguments; it just invokes the Java delete method
			// on this object.
			const string __id = "delete.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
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
			global::Com.Vuforia.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='end' and count(parameter)=0]"
		[global::Android.Runtime.Register ("end", "()V", "GetEndHandler")]
		public virtual unsafe void End ()
		{
			// End takes no arguments and returns nothing; any failure shows up as a Java exception
			// carried across JNI.
			const string __id = "end.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_End);
			return cb_end;
		}

		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.End ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.Renderer']]"
		[global::Android.Runtime.Register ("getCPtr", "(Lcom/vuforia/Renderer;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.Renderer p0)
		{
			// Static Java method returning a long (J); there is no handler or callback because
			// static methods cannot be overridden.
			const string __id = "getCPtr.(Lcom/vuforia/Renderer;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null p0 is sent as a zero reference; what comes back then is up to the Java
				// method.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='getRecommendedFps' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getRecommendedFps", "(I)I", "GetGetRecommendedFps_IHandler")]
		public virtual unsafe int GetRecommendedFps (int p0)
		{
			// Int overload of getRecommendedFps: the single int argument is passed by value and
			// the int result returned as is.
			const string __id = "getRecommendedFps.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getRecommendedFps_I;
#pragma warning disable 0169
		static Delegate GetGetRecommendedFps_IHandler ()
		{
			if (cb_getRecommendedFps_I == null)
				cb_getRecommendedFps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetRecommendedFps_I);
			return cb_getRecommendedFps_I;
		}

		static int n_GetRecommendedFps_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Vuforia.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetRecommendedFps (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='setTargetFps' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setTargetFps", "(I)Z", "GetSetTargetFps_IHandler")]
		public virtual unsafe bool SetTargetFps (int p0)
		{
			// Returns the Java boolean from setTargetFps; the constant TargetFpsContinuous (-1) is
			// an int value that can be passed here.
			const string __id = "setTargetFps.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Java boolean result is returned directly, so callers must check it to learn
				// whether the request was accepted.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_setTargetFps_I;
#pragma warning disable 0169
		static Delegate GetSetTargetFps_IHandler ()
		{
			if (cb_setTargetFps_I == null)
				cb_setTargetFps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SetTargetFps_I);
			return cb_setTargetFps_I;
		}

		static bool n_SetTargetFps_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Vuforia.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetTargetFps (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='setVideoBackgroundTexture' and count(parameter)=1 and parameter[1][@type='com.vuforia.TextureData']]"
		[global::Android.Runtime.Register ("setVideoBackgroundTexture", "(Lcom/vuforia/TextureData;)Z", "GetSetVideoBackgroundTexture_Lcom_vuforia_TextureData_Handler")]
		public virtual unsafe bool SetVideoBackgroundTexture (global::Com.Vuforia.TextureData p0)
		{
			// Passes a TextureData reference and returns Java's boolean result; a null argument
			// reaches Java as null.
			const string __id = "setVideoBackgroundTexture.(Lcom/vuforia/TextureData;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Boolean virtual invoke, following the same dispatch rules as the other instance
				// methods.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Prevents the TextureData wrapper from being collected before the JNI call
				// returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setVideoBackgroundTexture_Lcom_vuforia_TextureData_;
#pragma warning disable 0169
		static Delegate GetSetVideoBackgroundTexture_Lcom_vuforia_TextureData_Handler ()
		{
			if (cb_setVideoBackgroundTexture_Lcom_vuforia_TextureData_ == null)
				cb_setVideoBackgroundTexture_Lcom_vuforia_TextureData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetVideoBackgroundTexture_Lcom_vuforia_TextureData_);
			return cb_setVideoBackgroundTexture_Lcom_vuforia_TextureData_;
		}

		static bool n_SetVideoBackgroundTexture_Lcom_vuforia_TextureData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Vuforia.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Vuforia.TextureData p0 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TextureData> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetVideoBackgroundTexture (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='updateVideoBackgroundTexture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateVideoBackgroundTexture", "()Z", "GetUpdateVideoBackgroundTextureHandler")]
		public virtual unsafe bool UpdateVideoBackgroundTexture ()
		{
			// Zero-argument overload; its id differs from the TextureUnit overload only by
			// signature, and that difference is what keeps the two apart.
			const string __id = "updateVideoBackgroundTexture.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_updateVideoBackgroundTexture;
#pragma warning disable 0169
		static Delegate GetUpdateVideoBackgroundTextureHandler ()
		{
			if (cb_updateVideoBackgroundTexture == null)
				cb_updateVideoBackgroundTexture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UpdateVideoBackgroundTexture);
			return cb_updateVideoBackgroundTexture;
		}

		static bool n_UpdateVideoBackgroundTexture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vuforia.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateVideoBackgroundTexture ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer']/method[@name='updateVideoBackgroundTexture' and count(parameter)=1 and parameter[1][@type='com.vuforia.TextureUnit']]"
		[global::Android.Runtime.Register ("updateVideoBackgroundTexture", "(Lcom/vuforia/TextureUnit;)Z", "GetUpdateVideoBackgroundTexture_Lcom_vuforia_TextureUnit_Handler")]
		public virtual unsafe bool UpdateVideoBackgroundTexture (global::Com.Vuforia.TextureUnit p0)
		{
			// TextureUnit overload of updateVideoBackgroundTexture, with its own method ID and
			// callback.
			const string __id = "updateVideoBackgroundTexture.(Lcom/vuforia/TextureUnit;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the TextureUnit wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_updateVideoBackgroundTexture_Lcom_vuforia_TextureUnit_;
#pragma warning disable 0169
		static Delegate GetUpdateVideoBackgroundTexture_Lcom_vuforia_TextureUnit_Handler ()
		{
			if (cb_updateVideoBackgroundTexture_Lcom_vuforia_TextureUnit_ == null)
				cb_updateVideoBackgroundTexture_Lcom_vuforia_TextureUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UpdateVideoBackgroundTexture_Lcom_vuforia_TextureUnit_);
			return cb_updateVideoBackgroundTexture_Lcom_vuforia_TextureUnit_;
		}

		static bool n_UpdateVideoBackgroundTexture_Lcom_vuforia_TextureUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Vuforia.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Vuforia.TextureUnit p0 = global::Java.Lang.Object.GetObject<global::Com.Vuforia.TextureUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the TextureUnit overload so an override of that overload, and not of
			// the zero-argument one, is called.
			return __this.UpdateVideoBackgroundTexture (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>[Added in 4.0] Bitwise flags that control how the SDK hints that an application 
		/// has specific FPS needs.
		/// </para>
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer.FPSHINT_FLAGS']"
		[global::Android.Runtime.Register ("com/vuforia/Renderer$FPSHINT_FLAGS", DoNotGenerateAcw=true)]
		public sealed class FPSHINT_FLAGS : global::Java.Lang.Object {
			/// <summary>
			/// Declared with new so the nested class has its own class handle instead of the one
			/// inherited through Java.Lang.Object.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The nested class needs its own peer table: without it, the name _members here would
			/// resolve to the outer Renderer table, and the constructor below would create a
			/// Renderer instead.
			/// </summary>
			static readonly new JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Renderer$FPSHINT_FLAGS", typeof (global::Com.Vuforia.Renderer.FPSHINT_FLAGS));

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The constants are bit values meant to be combined: FpshintNoVideobackground |
			/// FpshintPowerEfficiency gives 1 | 2 = 3, and adding FpshintFast gives 7. FpshintNone
			/// and FpshintDefaultFlags are both 0, so neither one sets any bit.
			/// </summary>
			internal FPSHINT_FLAGS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer.FPSHINT_FLAGS']/field[@name='FPSHINT_DEFAULT_FLAGS']"
			[Register ("FPSHINT_DEFAULT_FLAGS")]
			public const int FpshintDefaultFlags = (int) (0);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer.FPSHINT_FLAGS']/field[@name='FPSHINT_FAST']"
			[Register ("FPSHINT_FAST")]
			public const int FpshintFast = (int) (4);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer.FPSHINT_FLAGS']/field[@name='FPSHINT_NONE']"
			[Register ("FPSHINT_NONE")]
			public const int FpshintNone = (int) (0);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer.FPSHINT_FLAGS']/field[@name='FPSHINT_NO_VIDEOBACKGROUND']"
			[Register ("FPSHINT_NO_VIDEOBACKGROUND")]
			public const int FpshintNoVideobackground = (int) (1);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer.FPSHINT_FLAGS']/field[@name='FPSHINT_POWER_EFFICIENCY']"
			[Register ("FPSHINT_POWER_EFFICIENCY")]
			public const int FpshintPowerEfficiency = (int) (2);

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='Renderer.FPSHINT_FLAGS']/constructor[@name='Renderer.FPSHINT_FLAGS' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe FPSHINT_FLAGS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound, as in the outer constructor.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// The no-argument constructor "()V" passes null for the arguments; the runtime
				// type is given so a subclass gets the matching Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction after the handle is set; the call order is the same as in
				// the Renderer constructor.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}
	}
}
