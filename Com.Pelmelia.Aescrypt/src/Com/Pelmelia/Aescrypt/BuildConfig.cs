/*
 * Mirrors a Java class of build settings as C# constants and lets code create a Java instance
 * through that class's no-argument constructor. Because the settings are const, C# copies their
 * values into calling code at compile time, so callers see a change only after they are
 * recompiled. The constructor allocates the Java object, hands its handle to this peer, and then
 * runs the Java constructor, in that order.
 */
using System;
using Android.Runtime;

namespace Com.Pelmelia.Aescrypt {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/pelmelia/aescrypt/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Peer table bound to the Java class path; the public constructor creates Java instances
		/// through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pelmelia/aescrypt/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Raw JNI handle of the Java class for other code in this assembly.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.pelmelia.aescrypt";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = "0.0.1";

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These overrides tell the Java.Lang.Object base which Java class handle and managed type
		/// this binding represents.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of the
		/// handle.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object already backs this peer, so no second one
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the ()V constructor and returns it as a local
			// reference.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// This peer takes ownership of the local reference, and the handle must be set before
			// the next step runs the Java constructor against this object.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
