/*
 * Managed proxy for the Java SmsParser, a QR parser built from ZXing's SMSTOMMSTOResultParser and
 * SMSMMSResultParser plus a data sender. The public constructor creates the Java object through
 * JNI from those three handles. The internal constructor wraps a Java instance that already
 * exists. Parse forwards a ZXing Result to the Java object's parse method and keeps it alive for
 * the duration of the call. All parsing logic lives in the wrapped Java object.
 */
using System;

using Android.Runtime;

using Com.Bear.Common.Internal.Sharing.Abs;

using Google.ZXing;
using Google.ZXing.Client.Result;

using Java.Interop;

namespace Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.qrcode.parsers']/class[@name='SmsParser']"
	[global::Android.Runtime.Register("com/bear/common/internal/utils/parsers/qrcode/parsers/SmsParser", DoNotGenerateAcw=true)]
	public sealed class SmsParser : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.IQRParser
	{
		/// <summary>
		/// Shared per-type metadata; every instance uses it for class lookup, construction and
		/// method dispatch.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/parsers/qrcode/parsers/SmsParser", typeof (SmsParser));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; whether this wrapper takes ownership depends on
		/// transfer.
		/// </summary>
		internal SmsParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.qrcode.parsers']/class[@name='SmsParser']/constructor[@name='SmsParser' and count(parameter)=3 and parameter[1][@type='com.google.zxing.client.result.SMSTOMMSTOResultParser'] and parameter[2][@type='com.google.zxing.client.result.SMSMMSResultParser'] and parameter[3][@type='com.bear.common.internal.sharing.abs.IDataSender']]"
		[Register (".ctor", "(Lcom/google/zxing/client/result/SMSTOMMSTOResultParser;Lcom/google/zxing/client/result/SMSMMSResultParser;Lcom/bear/common/internal/sharing/abs/IDataSender;)V", "")]
		public unsafe SmsParser (global::Google.ZXing.Client.Result.SMSTOMMSTOResultParser smsToMMSToResultParser, global::Google.ZXing.Client.Result.SMSMMSResultParser smsMMSResultParser, global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender dataSender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object exists, as when the runtime builds a
			// peer for a Java-created instance, so construction is skipped instead of creating a
			// duplicate.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each null argument becomes IntPtr.Zero, leaving Java to handle nulls. The slot
				// order must match the JNI signature, so reordering parameters means changing the
				// signature strings too.
				__args [0] = new JniArgumentValue ((smsToMMSToResultParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) smsToMMSToResultParser).Handle);
				__args [1] = new JniArgumentValue ((smsMMSResultParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) smsMMSResultParser).Handle);
				__args [2] = new JniArgumentValue ((dataSender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSender).Handle);
				// The Java object is allocated first and bound to this wrapper through SetHandle;
				// only then does FinishCreateInstance run the Java constructor with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/zxing/client/result/SMSTOMMSTOResultParser;Lcom/google/zxing/client/result/SMSMMSResultParser;Lcom/bear/common/internal/sharing/abs/IDataSender;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/zxing/client/result/SMSTOMMSTOResultParser;Lcom/google/zxing/client/result/SMSMMSResultParser;Lcom/bear/common/internal/sharing/abs/IDataSender;)V", this, __args);
			} finally {
				// The managed arguments must stay reachable until the JNI calls finish, because
				// only their raw handles were passed on.
				global::System.GC.KeepAlive (smsToMMSToResultParser);
				global::System.GC.KeepAlive (smsMMSResultParser);
				global::System.GC.KeepAlive (dataSender);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.qrcode.parsers']/class[@name='SmsParser']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='com.google.zxing.Result']]"
		[Register ("parse", "(Lcom/google/zxing/Result;)V", "")]
		public unsafe void Parse (global::Google.ZXing.Result result)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result is passed as a null handle, not checked on the managed side.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// Invokes the Java parse(Result) by name and signature; the call returns nothing,
				// so its effects stay on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("parse.(Lcom/google/zxing/Result;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}
	}
}
