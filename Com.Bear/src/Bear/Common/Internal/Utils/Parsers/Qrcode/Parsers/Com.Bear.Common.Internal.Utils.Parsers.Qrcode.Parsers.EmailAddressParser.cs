/*
 * Managed proxy for the Java EmailAddressParser, which implements the QR parser interface. It is
 * built from ZXing's EmailDoCoMoResultParser and EmailAddressResultParser plus a data sender. The
 * public constructor creates the Java object through JNI from those three handles, and the
 * internal one wraps a Java instance that already exists. Parse hands a ZXing Result to the Java
 * object's parse method. The managed side only marshals the arguments and keeps them alive during
 * each call; it returns nothing.
 */
using System;

using Android.Runtime;

using Com.Bear.Common.Internal.Sharing.Abs;

using Google.ZXing;
using Google.ZXing.Client.Result;

using Java.Interop;

namespace Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.qrcode.parsers']/class[@name='EmailAddressParser']"
	[global::Android.Runtime.Register("com/bear/common/internal/utils/parsers/qrcode/parsers/EmailAddressParser", DoNotGenerateAcw=true)]
	public sealed class EmailAddressParser : global::Java.Lang.Object, global::Com.Bear.Common.Internal.Utils.Parsers.Qrcode.Parsers.IQRParser
	{
		/// <summary>
		/// One metadata object per type; class lookups and member calls for every instance go
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bear/common/internal/utils/parsers/qrcode/parsers/EmailAddressParser", typeof (EmailAddressParser));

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
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns that
		/// reference.
		/// </summary>
		internal EmailAddressParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.qrcode.parsers']/class[@name='EmailAddressParser']/constructor[@name='EmailAddressParser' and count(parameter)=3 and parameter[1][@type='com.google.zxing.client.result.EmailDoCoMoResultParser'] and parameter[2][@type='com.google.zxing.client.result.EmailAddressResultParser'] and parameter[3][@type='com.bear.common.internal.sharing.abs.IDataSender']]"
		[Register (".ctor", "(Lcom/google/zxing/client/result/EmailDoCoMoResultParser;Lcom/google/zxing/client/result/EmailAddressResultParser;Lcom/bear/common/internal/sharing/abs/IDataSender;)V", "")]
		public unsafe EmailAddressParser (global::Google.ZXing.Client.Result.EmailDoCoMoResultParser emailDoCoMoResultParser, global::Google.ZXing.Client.Result.EmailAddressResultParser emailAddressResultParser, global::Com.Bear.Common.Internal.Sharing.Abs.IDataSender dataSender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, for example while the runtime
			// builds a peer for an object Java created, so that no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null arguments are passed as null handles, so the Java constructor decides how
				// to react to null. The slot order must match the signature string below.
				__args [0] = new JniArgumentValue ((emailDoCoMoResultParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emailDoCoMoResultParser).Handle);
				__args [1] = new JniArgumentValue ((emailAddressResultParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emailAddressResultParser).Handle);
				__args [2] = new JniArgumentValue ((dataSender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSender).Handle);
				// Allocation and constructor invocation are two steps: SetHandle takes ownership
				// of the new local reference in between, so the wrapper is bound before the Java
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/zxing/client/result/EmailDoCoMoResultParser;Lcom/google/zxing/client/result/EmailAddressResultParser;Lcom/bear/common/internal/sharing/abs/IDataSender;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/zxing/client/result/EmailDoCoMoResultParser;Lcom/google/zxing/client/result/EmailAddressResultParser;Lcom/bear/common/internal/sharing/abs/IDataSender;)V", this, __args);
			} finally {
				// Keeps the arguments from being collected while Java code may still use the raw
				// handles copied from them.
				global::System.GC.KeepAlive (emailDoCoMoResultParser);
				global::System.GC.KeepAlive (emailAddressResultParser);
				global::System.GC.KeepAlive (dataSender);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bear.common.internal.utils.parsers.qrcode.parsers']/class[@name='EmailAddressParser']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='com.google.zxing.Result']]"
		[Register ("parse", "(Lcom/google/zxing/Result;)V", "")]
		public unsafe void Parse (global::Google.ZXing.Result result)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result is passed to Java as a null reference rather than being rejected
				// here.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// Calls parse(Result) on the Java object by name and signature; nothing is
				// returned, so callers see only side effects on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("parse.(Lcom/google/zxing/Result;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

	}
}
