/*
 * Wraps a Java com/vuforia/Mesh object through JNI so managed code can read its flags, its vertex
 * and triangle counts, and its data buffers. Every access goes through the shared static _members
 * table: the managed getter forwards to the Java method with the same name and signature. Booleans
 * and ints come back as primitives, and data comes back as java.nio.ByteBuffer wrappers that take
 * ownership of the returned local reference. Each virtual member also has a lazily cached delegate
 * and an n_ callback. These let Java calls reach managed overrides in subclasses. An instance
 * either wraps an existing handle or is created through the Java (long, boolean) constructor.
 */
using System;
using Android.Runtime;

namespace Com.Vuforia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']"
	[global::Android.Runtime.Register("com/vuforia/Mesh", DoNotGenerateAcw=true)]
	public class Mesh : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/field[@name='swigCMemOwn']"
	[Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			// Reads the Java instance field swigCMemOwn straight from the Java object. The ".Z"
			// suffix is the JNI type signature, so the field must be declared boolean on the Java
			// side.
			get { return global::Com.Vuforia.Mesh._members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this); }
			// Writes into the Java field itself and keeps no managed copy, so later reads always
			// see the current Java value.
			set { global::Com.Vuforia.Mesh._members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value); }
		}

		/// <summary>
		/// One lookup table for the whole class, keyed by "name.signature" strings. Every field,
		/// constructor and method access here resolves its Java member through it, so a typo in a
		/// signature string only surfaces when that member is first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/vuforia/Mesh", typeof (Mesh));
	
		/// <summary>
		/// Raw JNI class handle for com/vuforia/Mesh, taken from the same table that the instance
		/// members use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1805:Do not initialize unnecessarily",
			Justification = "Some Android SDKs do not define all of the members in this interface, so we need to keep this initialized for -all-, other we get random runtime crashes")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the base Java.Lang.Object resolve members
			// against com/vuforia/Mesh instead of a parent class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base object whether an instance's runtime
			// type is exactly Mesh or a managed subclass. That choice decides between virtual and
			// non-virtual Java dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer decides whether this wrapper takes
		/// over the reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected Mesh (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/constructor[@name='Mesh' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe Mesh (long p0, bool p1)	: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object was already bound, for example when Java
			// itself creates the peer for a managed subclass. Creating a second Java object would
			// orphan the first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Two slots on the stack: p0 is marshalled as a JNI long (J) and p1 as a boolean (Z),
			// in the order the "(JZ)V" constructor signature expects.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// Starts creating an instance of the Java class that matches GetType(), so a managed
			// subclass gets its own Java class rather than plain Mesh.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
			// The handle is bound before FinishCreateInstance. For managed subclasses the Java
			// constructor runs there, and any override it calls back into must already find this
			// peer. TransferLocalRef makes the wrapper own the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		/// <summary>
		/// Cache for the Java-to-managed delegate of hasNormals. The null check is unsynchronized,
		/// so two threads may each build one; the last assignment wins.
		/// </summary>
		static Delegate cb_hasNormals;
		/// <summary>
		/// Found by name through the third argument of HasNormals' Register attribute when native
		/// methods are registered for a managed subclass.
		/// </summary>
		static Delegate GetHasNormalsHandler ()
		{
			if (cb_hasNormals == null)
				cb_hasNormals = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_HasNormals));
			return cb_hasNormals;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides hasNormals. It looks up the existing
		/// managed peer without taking the reference (Java still owns native__this) and goes
		/// through the virtual property, so the override runs.
		/// </summary>
		static bool n_HasNormals (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Mesh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasNormals;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/method[@name='hasNormals' and count(parameter)=0]"
		public virtual unsafe bool HasNormals {
			[Register ("hasNormals", "()Z", "GetHasNormalsHandler")]
			get {
				const string __id = "hasNormals.()Z";
				
			try {
				// A virtual JNI call with a null argument pointer, because "()Z" takes no
				// parameters. The Java boolean is returned unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
		}

		/// <summary>
		/// Same lazy delegate cache as for hasNormals, here for hasPositions.
		/// </summary>
		static Delegate cb_hasPositions;
		static Delegate GetHasPositionsHandler ()
		{
			if (cb_hasPositions == null)
				cb_hasPositions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_HasPositions));
			return cb_hasPositions;
		}

		/// <summary>
		/// Dispatches Java's hasPositions call to the managed virtual property, so subclass
		/// overrides take effect.
		/// </summary>
		static bool n_HasPositions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Mesh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPositions;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/method[@name='hasPositions' and count(parameter)=0]"
		public virtual unsafe bool HasPositions {
			[Register ("hasPositions", "()Z", "GetHasPositionsHandler")]
			get {
				const string __id = "hasPositions.()Z";
				
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
		}

		/// <summary>
		/// Lazy delegate cache for hasUVs, built on first registration and reused afterwards.
		/// </summary>
		static Delegate cb_hasUVs;
		static Delegate GetHasUVsHandler ()
		{
			if (cb_hasUVs == null)
				cb_hasUVs = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_HasUVs));
			return cb_hasUVs;
		}

		static bool n_HasUVs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Mesh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasUVs;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/method[@name='hasUVs' and count(parameter)=0]"
		public virtual unsafe bool HasUVs {
			[Register ("hasUVs", "()Z", "GetHasUVsHandler")]
			get {
				const string __id = "hasUVs.()Z";
				
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
		}

		static Delegate cb_getNormals;
		static Delegate GetGetNormalsHandler ()
		{
			if (cb_getNormals == null)
				cb_getNormals = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNormals));
			return cb_getNormals;
		}

		/// <summary>
		/// Turns the managed ByteBuffer back into a new local JNI reference that Java can own. A
		/// null property value becomes a null handle.
		/// </summary>
		static IntPtr n_GetNormals (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Mesh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Normals);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/method[@name='getNormals' and count(parameter)=0]"
		public virtual unsafe global::Java.Nio.ByteBuffer Normals {
			[Register ("getNormals", "()Ljava/nio/ByteBuffer;", "GetGetNormalsHandler")]
			get {
				const string __id = "getNormals.()Ljava/nio/ByteBuffer;";
				
			try {
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the wrapper owns it. A null Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		/// Delegate cache for getNumTriangles. It uses the int-returning marshaller
		/// _JniMarshal_PP_I, unlike the boolean flags.
		/// </summary>
		static Delegate cb_getNumTriangles;
		static Delegate GetGetNumTrianglesHandler ()
		{
			if (cb_getNumTriangles == null)
				cb_getNumTriangles = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetNumTriangles));
			return cb_getNumTriangles;
		}

		static int n_GetNumTriangles (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Mesh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumTriangles;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/method[@name='getNumTriangles' and count(parameter)=0]"
		public virtual unsafe int NumTriangles {
			[Register ("getNumTriangles", "()I", "GetGetNumTrianglesHandler")]
			get {
				const string __id = "getNumTriangles.()I";
				
			try {
				// The count is the Java int from "()I" as is. Nothing here checks it against the
				// size of the Triangles buffer.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}
		}

		static Delegate cb_getNumVertices;
		static Delegate GetGetNumVerticesHandler ()
		{
			if (cb_getNumVertices == null)
				cb_getNumVertices = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetNumVertices));
			return cb_getNumVertices;
		}

		/// <summary>
		/// Forwards Java's getNumVertices to the managed property, so an override's count is what
		/// Java sees.
		/// </summary>
		static int n_GetNumVertices (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Mesh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumVertices;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/method[@name='getNumVertices' and count(parameter)=0]"
		public virtual unsafe int NumVertices {
			[Register ("getNumVertices", "()I", "GetGetNumVerticesHandler")]
			get {
				const string __id = "getNumVertices.()I";
				
			try {
				// Returns the Java vertex count unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}
		}

		static Delegate cb_getPositions;
		static Delegate GetGetPositionsHandler ()
		{
			if (cb_getPositions == null)
				cb_getPositions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPositions));
			return cb_getPositions;
		}

		/// <summary>
		/// Hands the Positions buffer to Java as a new local reference, or null.
		/// </summary>
		static IntPtr n_GetPositions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Mesh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Positions);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/method[@name='getPositions' and count(parameter)=0]"
		public virtual unsafe global::Java.Nio.ByteBuffer Positions {
			[Register ("getPositions", "()Ljava/nio/ByteBuffer;", "GetGetPositionsHandler")]
			get {
				const string __id = "getPositions.()Ljava/nio/ByteBuffer;";
				
			try {
				// Takes ownership of the returned buffer reference. Each access makes a new JNI
				// call rather than reusing an earlier wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		static Delegate cb_getTriangles;
		static Delegate GetGetTrianglesHandler ()
		{
			if (cb_getTriangles == null)
				cb_getTriangles = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTriangles));
			return cb_getTriangles;
		}

		/// <summary>
		/// Java-side entry for getTriangles on managed subclasses; it converts the managed buffer
		/// back to a local handle.
		/// </summary>
		static IntPtr n_GetTriangles (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Mesh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Triangles);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/method[@name='getTriangles' and count(parameter)=0]"
		public virtual unsafe global::Java.Nio.ByteBuffer Triangles {
			[Register ("getTriangles", "()Ljava/nio/ByteBuffer;", "GetGetTrianglesHandler")]
			get {
				const string __id = "getTriangles.()Ljava/nio/ByteBuffer;";
				
			try {
				// Same ownership rule as the other buffers: TransferLocalRef, and null when Java
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		static Delegate cb_getUVs;
		static Delegate GetGetUVsHandler ()
		{
			if (cb_getUVs == null)
				cb_getUVs = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUVs));
			return cb_getUVs;
		}

		/// <summary>
		/// Dispatch for getUVs. It returns a local reference that Java's caller then owns.
		/// </summary>
		static IntPtr n_GetUVs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Mesh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UVs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/method[@name='getUVs' and count(parameter)=0]"
		public virtual unsafe global::Java.Nio.ByteBuffer UVs {
			[Register ("getUVs", "()Ljava/nio/ByteBuffer;", "GetGetUVsHandler")]
			get {
				const string __id = "getUVs.()Ljava/nio/ByteBuffer;";
				
			try {
				// Wraps the UV buffer returned by Java and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		/// Delegate cache for delete, using the void marshaller _JniMarshal_PP_V.
		/// </summary>
		static Delegate cb_delete;
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Delete));
			return cb_delete;
		}

		/// <summary>
		/// Lets Java's delete reach a managed override of Delete on a subclass.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Vuforia.Mesh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		protected virtual unsafe void Delete ()
		{
			const string __id = "delete.()V";
			
			try {
				// Runs the Java delete method. This wrapper's handle is not cleared or disposed
				// here, so the managed object remains usable as a reference afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vuforia']/class[@name='Mesh']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.vuforia.Mesh']]"
		[Register ("getCPtr", "(Lcom/vuforia/Mesh;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Vuforia.Mesh p0)
		{
			// Static helper: takes a Mesh, or null, and returns the Java long from getCPtr.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null mesh is sent to Java as a null reference instead of throwing on the
				// managed side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static JNI call with no instance; the Java long is returned as is.
				var __rm = _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/vuforia/Mesh;)J", __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until the JNI call has returned, so its wrapper cannot be
				// finalized and its handle released while Java still reads it.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
