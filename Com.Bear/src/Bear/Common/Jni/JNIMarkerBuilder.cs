/*
 * Wraps the Java object com/bear/common/jni/JNIMarkerBuilder so C# can drive it over JNI. Every
 * method places its arguments in signature order and forwards them to the Java method of the same
 * name; none return a value. Callers reach the Java object through Instance, which reads the Java
 * INSTANCE field. Most methods pass a single value (coordinates, size, angles, flags, texts or
 * ints) and keep nothing on the managed side. As a result, nothing here enforces an order between
 * the setters and Create, Build, BuildOnSurface, Rebuild or NextAsset. All members resolve through
 * one shared JniPeerMembers instance.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Bear.Common.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']"
	[global::Android.Runtime.Register("com/bear/common/jni/JNIMarkerBuilder", DoNotGenerateAcw=true)]
	public sealed class JNIMarkerBuilder : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Bear.Common.Jni.JNIMarkerBuilder Instance {
			get {
				// The key pairs the field name INSTANCE with its type descriptor. StaticFields
				// uses that pair to find the Java static field.
				const string __id = "INSTANCE.Lcom/bear/common/jni/JNIMarkerBuilder;";

				// The field value is fetched on every access, so a change made to INSTANCE on the
				// Java side shows up here at once.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Ownership of the local reference passes to GetObject, which returns the matching
				// managed wrapper and builds one through the internal constructor when there is
				// none.
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Jni.JNIMarkerBuilder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exposes the JNI handle of the Java class held by `_members`, the same handle
		/// ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning `_members` here lets the Java.Lang.Object base look up members on this Java
		/// class and not on a generic one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "Xamarin0044:OverrideJniPeerMembers-type-not-exposed", Justification="Used to force generation of _members")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base which Java class this wrapper belongs to, read from the shared
		/// `_members`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. It comes from the same `_members`, so the two
		/// always agree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once at type initialisation and shared by all members. The class name matches the
		/// one in the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/bear/common/jni/JNIMarkerBuilder", typeof (JNIMarkerBuilder));

		/// <summary>
		/// Wraps an existing Java reference under the given ownership rule. GetObject calls it when
		/// Instance returns a Java object that has no managed wrapper yet.
		/// </summary>
		internal JNIMarkerBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("build", "(Z)V", "")]
		public unsafe void Build (bool isFixedMode)
		{
			// isFixedMode is the only argument and crosses as a jboolean (Z). The method returns
			// once the Java build call completes.
			const string __id = "build.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isFixedMode);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='buildOnSurface' and count(parameter)=0]"
		[Register ("buildOnSurface", "()V", "")]
		public unsafe void BuildOnSurface ()
		{
			// Takes no arguments and passes a null argument pointer. Any values it relies on must
			// already have been sent through the setters, since none are passed here.
			const string __id = "buildOnSurface.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='create' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='float']]"
		[Register ("create", "(IFFLjava/lang/String;F)V", "")]
		public unsafe void Create (int id, float width, float height, string url, float defaultScale)
		{
			// The five slots are filled in signature order (IFFLjava/lang/String;F). For example,
			// Create(7, 1.5f, 2f, u, 1f) sends int 7, then floats 1.5 and 2.0, then the Java
			// string made from u, then float 1.0. Putting width and height the wrong way round
			// would not fail, because both are floats.
			const string __id = "create.(IFFLjava/lang/String;F)V";
			// The url becomes a new local Java string reference. The finally block deletes it even
			// if the Java call throws, which keeps local references from building up across many
			// markers.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (native_url);
				__args [4] = new JniArgumentValue (defaultScale);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='createAssetByType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("createAssetByType", "(I)V", "")]
		public unsafe void CreateAssetByType (int type)
		{
			// type is sent as a plain 32-bit int. No check or mapping of its value happens on this
			// side.
			const string __id = "createAssetByType.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='nextAsset' and count(parameter)=0]"
		[Register ("nextAsset", "()V", "")]
		public unsafe void NextAsset ()
		{
			// No arguments and a null argument pointer; any move to a next asset happens in Java.
			const string __id = "nextAsset.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='rebuild' and count(parameter)=0]"
		[Register ("rebuild", "()V", "")]
		public unsafe void Rebuild ()
		{
			// Also parameterless, so the Java side works only from values set by earlier calls.
			const string __id = "rebuild.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAssetAction", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAssetAction (string action)
		{
			// The action text is copied into a Java string for the duration of the call and
			// released in the finally block.
			const string __id = "setAssetAction.(Ljava/lang/String;)V";
			IntPtr native_action = JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetActionType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAssetActionType", "(I)V", "")]
		public unsafe void SetAssetActionType (int action_type)
		{
			// action_type is passed as an int without validation. It is a separate call from
			// SetAssetAction, and neither call checks the other.
			const string __id = "setAssetActionType.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (action_type);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setAssetAlpha", "(F)V", "")]
		public unsafe void SetAssetAlpha (float alpha)
		{
			// No clamping takes place, so an alpha outside any expected range reaches Java
			// unchanged.
			const string __id = "setAssetAlpha.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (alpha);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAssetContent", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAssetContent (string content)
		{
			// content is passed as one Java string through the same create-and-delete local
			// reference steps as the other string setters.
			const string __id = "setAssetContent.(Ljava/lang/String;)V";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetCustomImage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAssetCustomImage", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAssetCustomImage (string customImage)
		{
			// customImage is handed over as text only. Nothing is loaded or checked on the managed
			// side.
			const string __id = "setAssetCustomImage.(Ljava/lang/String;)V";
			IntPtr native_customImage = JNIEnv.NewString (customImage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_customImage);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_customImage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetHeight' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setAssetHeight", "(F)V", "")]
		public unsafe void SetAssetHeight (float height)
		{
			// height is one float slot (F); this setter and SetAssetWidth are independent calls
			// with no shared managed state.
			const string __id = "setAssetHeight.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAssetId", "(I)V", "")]
		public unsafe void SetAssetId (int id)
		{
			// The id travels as an int (I). Uniqueness or duplicate ids are not checked here.
			const string __id = "setAssetId.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetPsi' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setAssetPsi", "(F)V", "")]
		public unsafe void SetAssetPsi (float psi)
		{
			// psi is sent as one float without unit conversion or normalisation.
			const string __id = "setAssetPsi.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (psi);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setAssetScale", "(F)V", "")]
		public unsafe void SetAssetScale (float scale)
		{
			// scale is sent unchanged, so zero or negative values are not rejected on this side.
			const string __id = "setAssetScale.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (scale);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetTheta' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setAssetTheta", "(F)V", "")]
		public unsafe void SetAssetTheta (float theta)
		{
			// theta is passed as a raw float, like psi, and no conversion is applied.
			const string __id = "setAssetTheta.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (theta);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setAssetWidth", "(F)V", "")]
		public unsafe void SetAssetWidth (float width)
		{
			// width goes into the single float slot of the (F) signature.
			const string __id = "setAssetWidth.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (width);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetX' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setAssetX", "(F)V", "")]
		public unsafe void SetAssetX (float x)
		{
			// The three coordinate setters X, Y and Z each make one separate JNI call. Setting a
			// full position therefore takes three calls, and nothing here groups them.
			const string __id = "setAssetX.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetY' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setAssetY", "(F)V", "")]
		public unsafe void SetAssetY (float y)
		{
			// y is passed alone in the (F) slot; see SetAssetX for how the coordinates combine.
			const string __id = "setAssetY.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (y);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAssetZ' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setAssetZ", "(F)V", "")]
		public unsafe void SetAssetZ (float z)
		{
			// z completes the three separate coordinate calls.
			const string __id = "setAssetZ.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (z);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAutoplayOnTexture' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAutoplayOnTexture", "(Z)V", "")]
		public unsafe void SetAutoplayOnTexture (bool autoplayOnTexture)
		{
			// The flag is converted to a jboolean and passed unchanged.
			const string __id = "setAutoplayOnTexture.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (autoplayOnTexture);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setAutoplayVideoInLoop' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAutoplayVideoInLoop", "(Z)V", "")]
		public unsafe void SetAutoplayVideoInLoop (bool autoplayInLoop)
		{
			// Independent of SetAutoplayOnTexture; each flag is its own call, and no combination
			// is checked.
			const string __id = "setAutoplayVideoInLoop.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (autoplayInLoop);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setIs3dContext' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIs3dContext", "(Z)V", "")]
		public unsafe void SetIs3dContext (bool is3dContext)
		{
			// is3dContext goes over as a single jboolean.
			const string __id = "setIs3dContext.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (is3dContext);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setIsAlphaChannelVideo' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsAlphaChannelVideo", "(Z)V", "")]
		public unsafe void SetIsAlphaChannelVideo (bool isAlphaChannelVideo)
		{
			// The flag is sent as a jboolean. Whether SetKeyColor matters alongside it is not
			// decided on this side.
			const string __id = "setIsAlphaChannelVideo.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isAlphaChannelVideo);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setKeyColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setKeyColor", "(I)V", "")]
		public unsafe void SetKeyColor (int keyColor)
		{
			// keyColor is passed as a raw 32-bit int with no packing or conversion here.
			const string __id = "setKeyColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (keyColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setRecoAreaExists' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRecoAreaExists", "(Z)V", "")]
		public unsafe void SetRecoAreaExists (bool is_reco_exists)
		{
			// Only reports whether a recognition area exists; its geometry is sent separately
			// through SetRecoAreaParams.
			const string __id = "setRecoAreaExists.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (is_reco_exists);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setRecoAreaParams' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setRecoAreaParams", "(FFFF)V", "")]
		public unsafe void SetRecoAreaParams (float reco_cx, float reco_cy, float reco_areaWidth, float reco_areaHeight)
		{
			// The four floats fill slots 0 to 3 in the order of the (FFFF) signature: centre x,
			// centre y, width, height. For example, SetRecoAreaParams(0.5f, 0.5f, 0.8f, 0.6f)
			// sends 0.5, 0.5, 0.8, 0.6 in that order. A mix-up would not fail, because all four
			// are floats.
			const string __id = "setRecoAreaParams.(FFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (reco_cx);
			__args [1] = new JniArgumentValue (reco_cy);
			__args [2] = new JniArgumentValue (reco_areaWidth);
			__args [3] = new JniArgumentValue (reco_areaHeight);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setShareDesc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setShareDesc", "(Ljava/lang/String;)V", "")]
		public unsafe void SetShareDesc (string desc)
		{
			// desc follows the string pattern: a new local reference is created, used for the call
			// and deleted in finally.
			const string __id = "setShareDesc.(Ljava/lang/String;)V";
			IntPtr native_desc = JNIEnv.NewString (desc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_desc);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_desc);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setShareTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setShareTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetShareTitle (string title)
		{
			// title is handled exactly like desc; the three share setters are separate calls with
			// no combined check.
			const string __id = "setShareTitle.(Ljava/lang/String;)V";
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setShareUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setShareUrl", "(Ljava/lang/String;)V", "")]
		public unsafe void SetShareUrl (string url)
		{
			// The url is passed as plain text. It is not parsed or validated before the Java call.
			const string __id = "setShareUrl.(Ljava/lang/String;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setTransparent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTransparent", "(Z)V", "")]
		public unsafe void SetTransparent (bool transparent)
		{
			// transparent is sent as a jboolean with no other effect here.
			const string __id = "setTransparent.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (transparent);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.jni']/class[@name='JNIMarkerBuilder']/method[@name='setZOrder' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setZOrder", "(I)V", "")]
		public unsafe void SetZOrder (int zOrder)
		{
			// zOrder crosses as an int (I). Negative or duplicate values are not checked on the
			// managed side.
			const string __id = "setZOrder.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zOrder);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
