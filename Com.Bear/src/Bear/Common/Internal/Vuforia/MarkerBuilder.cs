/*
 * Wraps the Java class com/bear/common/internal/vuforia/MarkerBuilder so C# code can create and
 * drive it through JNI. The public constructor creates a Java instance from a marker id, two
 * sizes, an image URL string and a default scale. Each setter sends one value, or four for the
 * reco area, to the Java method of the same name. It then wraps the Java return value as a
 * MarkerBuilder, so calls can be chained. Build, BuildOnSurface and Rebuild return nothing. All
 * calls go through the one static _members table, which finds Java methods by the signature
 * strings; this wrapper itself enforces no call order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Vuforia {
	[Register ("com/bear/common/internal/vuforia/MarkerBuilder", DoNotGenerateAcw=true)]
	public sealed class MarkerBuilder : global::Java.Lang.Object {


		/// <summary>
		/// Gives the raw JNI class handle that _members resolved, for code in this assembly that
		/// needs the Java class itself rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object reads this to find the peer-member table for this type, so
		/// instance calls resolve against the MarkerBuilder Java class and not a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle this wrapper binds, taken from the same _members table, to
		/// the Java.Lang.Object base.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is typeof(MarkerBuilder), to the
		/// Java.Lang.Object base.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The Java.Lang.Object.GetObject calls below use
		/// this path when Java hands back a reference that no managed wrapper holds yet. The
		/// transfer flag decides whether the wrapper takes ownership of the JNI reference.
		/// </summary>
		internal MarkerBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}



		/// <summary>
		/// The JNI signature (IFFLjava/lang/String;F)V must match the Java constructor exactly:
		/// int, float, float, String, float. Argument slots 0 to 4 below follow that order.
		/// </summary>
		[Register (".ctor", "(IFFLjava/lang/String;F)V", "")]
		public unsafe MarkerBuilder (int markerId, float markerWidth, float markerHeight, string imageUrl, float defaultScale) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs first with IntPtr.Zero. If a Java instance is already
			// bound by then, returning here keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string held by a JNI local reference, which must
			// be released by hand. The finally block below does that.
			var __p0 = JNIEnv.NewString (imageUrl);
			try {
				// This exact text is the key _members uses to look up the Java constructor, so it
				// must stay in step with the Register attribute above.
				const string __id = "(IFFLjava/lang/String;F)V";
				// Five stack slots, one per parameter. Each JniArgumentValue picks the JNI type
				// from the C# overload: int for markerId, float for the sizes and scale, and an
				// object reference for __p0.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (markerId);
				__args [1] = new JniArgumentValue (markerWidth);
				__args [2] = new JniArgumentValue (markerHeight);
				__args [3] = new JniArgumentValue (__p0);
				__args [4] = new JniArgumentValue (defaultScale);
				// Allocates the Java object for the runtime type of this instance without running
				// its constructor yet.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new reference to this wrapper before the Java constructor runs.
				// FinishCreateInstance needs a set Handle to call the constructor on the right
				// object. TransferLocalRef lets the wrapper take over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same five arguments on the object just bound.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs whether or not construction throws, so the local reference to the image URL
				// string never leaks. The Java object keeps its own reference if it stored the
				// string.
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		/// <summary>
		/// Calls Java build(boolean); the C# bool is passed as a JNI boolean.
		/// </summary>
		[Register ("build", "(Z)V", "")]
		public unsafe void Build (bool isFixedMode)
		{
			// Method keys take the form name.(arguments)return. _members resolves the Java method
			// from this text on first use, so a mismatch with the Java class shows up only when
			// the call is made.
			const string __id = "build.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One argument slot holding isFixedMode as a JNI boolean, matching Z in the signature.
			__args [0] = new JniArgumentValue (isFixedMode);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Calls Java buildOnSurface() with no arguments and no return value.
		/// </summary>
		[Register ("buildOnSurface", "()V", "")]
		public unsafe void BuildOnSurface ()
		{
			const string __id = "buildOnSurface.()V";
			// A null argument pointer is passed because the signature takes no parameters.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Sends an int type code and wraps whatever MarkerBuilder the Java method returns. This
		/// may be the same Java object as the receiver or another one.
		/// </summary>
		[Register ("createAssetByType", "(I)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder CreateAssetByType (int type)
		{
			const string __id = "createAssetByType.(I)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			try {
				// A nonvirtual call runs the method as declared on the MarkerBuilder Java class,
				// resolved through _members.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference. It reuses the managed wrapper
				// already registered for that Java object, or makes a new one through the internal
				// constructor. A null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Calls Java nextAsset() and wraps the MarkerBuilder it returns, the same way
		/// CreateAssetByType does.
		/// </summary>
		[Register ("nextAsset", "()Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder NextAsset ()
		{
			const string __id = "nextAsset.()Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			try {
				// No arguments, so the argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Calls Java rebuild() with no arguments and no return value.
		/// </summary>
		[Register ("rebuild", "()V", "")]
		public unsafe void Rebuild ()
		{
			const string __id = "rebuild.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Passes a string and returns the wrapped MarkerBuilder from Java. The same pattern covers
		/// SetContent, SetCustomImage and the three share setters below.
		/// </summary>
		[Register ("setAction", "(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetAction (string action)
		{
			const string __id = "setAction.(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			// Makes a JNI local reference for the string before the call. It is released in
			// finally after the Java method returns or throws.
			var __p0 = JNIEnv.NewString (action);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			try {
				// Only the returned object reference is taken over by GetObject. The argument
				// reference __p0 stays owned here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local reference for action. Without this, repeated chained calls on
				// one JNI frame would use up the local-reference table.
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		[Register ("setActionType", "(I)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetActionType (int actionType)
		{
			const string __id = "setActionType.(I)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (actionType);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Sends a float, shown as F in the signature. The value is passed unchanged; any range
		/// checks happen on the Java side, not here.
		/// </summary>
		[Register ("setAlpha", "(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetAlpha (float alpha)
		{
			const string __id = "setAlpha.(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (alpha);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Sends a bool, shown as Z in the signature, and returns the wrapped builder so the next
		/// setter can be chained on it.
		/// </summary>
		[Register ("setAutoplayInLoop", "(Z)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetAutoplayInLoop (bool autoplayInLoop)
		{
			const string __id = "setAutoplayInLoop.(Z)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (autoplayInLoop);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Another single-boolean setter; the value goes through unchanged as a JNI boolean.
		/// </summary>
		[Register ("setAutoplayOnTexture", "(Z)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetAutoplayOnTexture (bool autoplayOnTexture)
		{
			const string __id = "setAutoplayOnTexture.(Z)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (autoplayOnTexture);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same string pattern as SetAction: create a local reference, call, wrap the result, then
		/// release the reference in finally.
		/// </summary>
		[Register ("setContent", "(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetContent (string content)
		{
			const string __id = "setContent.(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			var __p0 = JNIEnv.NewString (content);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		/// <summary>
		/// Same string pattern: customImage becomes a Java string for the length of the call only.
		/// </summary>
		[Register ("setCustomImage", "(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetCustomImage (string customImage)
		{
			const string __id = "setCustomImage.(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			var __p0 = JNIEnv.NewString (customImage);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		/// <summary>
		/// Single-float setter; the result is wrapped by GetObject, which may return a wrapper
		/// already in use elsewhere if Java returns the receiver.
		/// </summary>
		[Register ("setHeight", "(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetHeight (float height)
		{
			const string __id = "setHeight.(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (height);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Passes id as a JNI int. This is a separate call from the markerId given to the
		/// constructor.
		/// </summary>
		[Register ("setId", "(I)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetId (int id)
		{
			const string __id = "setId.(I)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Single-boolean setter for setIs3dContext; the flag is passed without any change.
		/// </summary>
		[Register ("setIs3dContext", "(Z)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetIs3dContext (bool is3dContext)
		{
			const string __id = "setIs3dContext.(Z)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (is3dContext);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Single-boolean setter for setIsAlphaChannelVideo.
		/// </summary>
		[Register ("setIsAlphaChannelVideo", "(Z)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetIsAlphaChannelVideo (bool isAlphaChannelVideo)
		{
			const string __id = "setIsAlphaChannelVideo.(Z)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isAlphaChannelVideo);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// keyColor goes across as a plain 32-bit int. Any packing of color parts inside it is left
		/// to the Java code.
		/// </summary>
		[Register ("setKeyColor", "(I)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetKeyColor (int keyColor)
		{
			const string __id = "setKeyColor.(I)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (keyColor);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Single-float setter for setPsi; the number is passed as is, with no unit conversion in
		/// this wrapper.
		/// </summary>
		[Register ("setPsi", "(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetPsi (float psi)
		{
			const string __id = "setPsi.(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (psi);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Sends the boolean to setRecoAreaExists. SetRecoAreaParams below sends the four area
		/// values as a separate call.
		/// </summary>
		[Register ("setRecoAreaExists", "(Z)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetRecoAreaExists (bool isRecoAreaExists)
		{
			const string __id = "setRecoAreaExists.(Z)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isRecoAreaExists);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Sends four floats in the order cx, cy, width, height, matching (FFFF) in the signature.
		/// Swapping any two slots would pass them silently to the wrong Java parameters.
		/// </summary>
		[Register ("setRecoAreaParams", "(FFFF)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetRecoAreaParams (float reco_cx, float reco_cy, float reco_areaWidth, float reco_areaHeight)
		{
			const string __id = "setRecoAreaParams.(FFFF)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			// Four stack slots, filled in the same order as the C# parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (reco_cx);
			__args [1] = new JniArgumentValue (reco_cy);
			__args [2] = new JniArgumentValue (reco_areaWidth);
			__args [3] = new JniArgumentValue (reco_areaHeight);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Single-float setter for setScale. The constructor's defaultScale is passed in its own
		/// call, not through this one.
		/// </summary>
		[Register ("setScale", "(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetScale (float scale)
		{
			const string __id = "setScale.(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (scale);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// String setter; desc is turned into a local Java string reference that is freed once the
		/// call returns.
		/// </summary>
		[Register ("setShareDescription", "(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetShareDescription (string desc)
		{
			const string __id = "setShareDescription.(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			var __p0 = JNIEnv.NewString (desc);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		/// <summary>
		/// String setter; title follows the same create-call-release pattern.
		/// </summary>
		[Register ("setShareTitle", "(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetShareTitle (string title)
		{
			const string __id = "setShareTitle.(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			var __p0 = JNIEnv.NewString (title);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		/// <summary>
		/// String setter; url is passed as a Java string and its local reference freed in finally.
		/// </summary>
		[Register ("setShareUrl", "(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetShareUrl (string url)
		{
			const string __id = "setShareUrl.(Ljava/lang/String;)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			var __p0 = JNIEnv.NewString (url);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__p0);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		/// <summary>
		/// Single-float setter for setTheta, passed unchanged.
		/// </summary>
		[Register ("setTheta", "(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetTheta (float theta)
		{
			const string __id = "setTheta.(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (theta);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Single-boolean setter for setTransparent.
		/// </summary>
		[Register ("setTransparent", "(Z)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetTransparent (bool transparent)
		{
			const string __id = "setTransparent.(Z)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (transparent);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Single-float setter for setWidth. This is separate from the markerWidth given to the
		/// constructor.
		/// </summary>
		[Register ("setWidth", "(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetWidth (float width)
		{
			const string __id = "setWidth.(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (width);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The position setters SetX, SetY and SetZ each send one float to their own Java method
		/// and return the wrapped builder.
		/// </summary>
		[Register ("setX", "(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetX (float x)
		{
			const string __id = "setX.(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Sends the y value as a JNI float.
		/// </summary>
		[Register ("setY", "(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetY (float y)
		{
			const string __id = "setY.(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (y);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Sends the z value as a JNI float.
		/// </summary>
		[Register ("setZ", "(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetZ (float z)
		{
			const string __id = "setZ.(F)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (z);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Sends zOrder as a JNI int and returns the wrapped builder, the last setter in the chain.
		/// </summary>
		[Register ("setZOrder", "(I)Lcom/bear/common/internal/vuforia/MarkerBuilder;", "")]
		public unsafe global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder SetZOrder (int zOrder)
		{
			const string __id = "setZOrder.(I)Lcom/bear/common/internal/vuforia/MarkerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zOrder);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Internal.Vuforia.MarkerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// One static table shared by every instance. It binds the Java class name to this managed
		/// type, and every method key above is looked up and cached through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/vuforia/MarkerBuilder", typeof (MarkerBuilder));
	}
}
