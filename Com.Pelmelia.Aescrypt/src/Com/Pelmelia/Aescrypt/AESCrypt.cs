/*
 * Exposes a Java class's static encrypt and decrypt methods and one static boolean field to C#
 * through JNI. The string overloads turn each .NET string into a Java local reference, pack the
 * references into a stack argument buffer, call the Java static method found by name and
 * descriptor, and convert the returned Java string back. The byte-array overloads do the same with
 * new Java byte arrays and the key's existing Java handle. Afterwards they copy the Java arrays
 * back into the caller's arrays. Every field access and method call goes through the one static
 * peer table bound to the Java class path. There is no public constructor, so an instance only
 * arises by wrapping an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Pelmelia.Aescrypt {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='AESCrypt']"
	[global::Android.Runtime.Register ("com/pelmelia/aescrypt/AESCrypt", DoNotGenerateAcw=true)]
	public sealed class AESCrypt : global::Java.Lang.Object {
		/// <summary>
		/// Bound to the Java class by its JNI path, so that path must match the Java class exactly
		/// for any member here to resolve.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pelmelia/aescrypt/AESCrypt", typeof (AESCrypt));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer table, for use elsewhere in
		/// this assembly.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='AESCrypt']/field[@name='DEBUG_LOG_ENABLED']"
		[Register ("DEBUG_LOG_ENABLED")]
		public static bool DebugLogEnabled {
			get {
				// The key joins the Java field name with its JNI type code, Z for boolean; the
				// read goes straight to the Java static field, so Java code sees the same value.
				return _members.StaticFields.GetBooleanValue ("DEBUG_LOG_ENABLED.Z");
			}
			set {
				// Writes the Java static field itself; no copy is kept on the managed side.
				_members.StaticFields.SetValue ("DEBUG_LOG_ENABLED.Z", value);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These overrides give the Java.Lang.Object base the Java class handle and managed type
		/// that this binding stands for.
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
		/// Wraps an existing Java reference; transfer says whether this peer takes over the handle.
		/// </summary>
		internal AESCrypt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='AESCrypt']/method[@name='decrypt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("decrypt", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Decrypt (string password, string base64EncodedCipherText)
		{
			// Each string becomes a Java local reference that must be freed; the finally block
			// does so even when the Java call throws.
			var __p0 = JNIEnv.NewString (password);
			var __p1 = JNIEnv.NewString (base64EncodedCipherText);
			try {
				// Stack buffer of JNI arguments, valid only during this call; slot order must
				// match the parameter order in the descriptor.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (__p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (__p1);
				// The lookup key is the Java method name, a dot, then its JNI descriptor, which is
				// what tells the two decrypt overloads apart.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decrypt.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef lets the conversion take and free the returned reference; the
				// trailing ! only silences nullable warnings and does no runtime check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='AESCrypt']/method[@name='decrypt' and count(parameter)=3 and parameter[1][@type='javax.crypto.spec.SecretKeySpec'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("decrypt", "(Ljavax/crypto/spec/SecretKeySpec;[B[B)[B", "")]
		public static unsafe byte[] Decrypt (global::Javax.Crypto.Spec.SecretKeySpec key, byte[] iv, byte[] decodedCipherText)
		{
			// The managed byte arrays are copied into new Java arrays, so Java works on copies of
			// the caller's data.
			var __p1 = JNIEnv.NewArray (iv);
			var __p2 = JNIEnv.NewArray (decodedCipherText);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The key goes across as its existing Java handle rather than a copy; a null key
				// reaches Java as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((key == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (__p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (__p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decrypt.(Ljavax/crypto/spec/SecretKeySpec;[B[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java array back into the caller's array, so any change the Java
				// method made is visible afterwards, then frees the local reference.
				if (iv != null) {
					JNIEnv.CopyArray (__p1, iv);
					JNIEnv.DeleteLocalRef (__p1);
				}
				if (decodedCipherText != null) {
					JNIEnv.CopyArray (__p2, decodedCipherText);
					JNIEnv.DeleteLocalRef (__p2);
				}
				// Keeps the managed objects reachable until the Java call has returned, so the
				// key's Java handle cannot be released mid-call.
				global::System.GC.KeepAlive (key);
				global::System.GC.KeepAlive (iv);
				global::System.GC.KeepAlive (decodedCipherText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='AESCrypt']/method[@name='encrypt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("encrypt", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Encrypt (string password, string message)
		{
			var __p0 = JNIEnv.NewString (password);
			var __p1 = JNIEnv.NewString (message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (__p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (__p1);
				// Same steps as the string Decrypt, but with the encrypt entry point, whose
				// descriptor selects the string overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encrypt.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelmelia.aescrypt']/class[@name='AESCrypt']/method[@name='encrypt' and count(parameter)=3 and parameter[1][@type='javax.crypto.spec.SecretKeySpec'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("encrypt", "(Ljavax/crypto/spec/SecretKeySpec;[B[B)[B", "")]
		public static unsafe byte[] Encrypt (global::Javax.Crypto.Spec.SecretKeySpec key, byte[] iv, byte[] message)
		{
			var __p1 = JNIEnv.NewArray (iv);
			var __p2 = JNIEnv.NewArray (message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((key == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (__p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (__p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encrypt.(Ljavax/crypto/spec/SecretKeySpec;[B[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (iv != null) {
					JNIEnv.CopyArray (__p1, iv);
					JNIEnv.DeleteLocalRef (__p1);
				}
				// As in Decrypt, the caller's message array receives whatever the Java side left
				// in its copy.
				if (message != null) {
					JNIEnv.CopyArray (__p2, message);
					JNIEnv.DeleteLocalRef (__p2);
				}
				global::System.GC.KeepAlive (key);
				global::System.GC.KeepAlive (iv);
				global::System.GC.KeepAlive (message);
			}
		}

	}
}
