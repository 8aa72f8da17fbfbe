using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bear.Common.Internal.Utils.Parsers.Qrcode {

	[global::Android.Runtime.Register ("com/bear/common/internal/utils/parsers/qrcode/IQRCodeParser", "", "Com.Bear.Common.Internal.Utils.Parsers.Qrcode.IQRCodeParserInvoker")]
	public partial interface IQRCodeParser : IJavaObject, IJavaPeerable {
	}
}
