using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.sdk']/class[@name='JalriNor']"
	// With no Java VM behind the runtime, GetInstance answers an empty peer and Init returns without
	// initialising the SDK: the licence key is never accepted, and DeviceId answers 0.
	[global::Android.Runtime.Register ("com/bear/common/sdk/JalriNor", DoNotGenerateAcw=true)]
	public sealed class JalriNor : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/sdk/JalriNor", typeof (JalriNor));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal JalriNor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk']/class[@name='JalriNor']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/bear/common/sdk/JalriNor;", "")]
		public static unsafe global::Com.Bear.Common.Sdk.JalriNor GetInstance (global::Android.Content.Context context)
		{
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/bear/common/sdk/JalriNor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bear.Common.Sdk.JalriNor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk']/class[@name='JalriNor']/method[@name='init' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("init", "(Ljava/lang/String;)V", "")]
		public unsafe void Init (string key)
		{
			const string __id = "init.(Ljava/lang/String;)V";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.sdk']/class[@name='JalriNor']/method[@name='getDeviceId' and count(parameter)=0]"
		public unsafe long DeviceId {
			[Register ("getDeviceId", "()J", "")]
			get {
				const string __id = "getDeviceId.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}
	}
}
