/*
 * Binds a Java interface of seven void methods to C#; each method takes strings, and one also
 * takes a leading int. The Register attributes let Java call a C# implementation through the named
 * handlers, and let C# call a Java implementation through the invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Bear.Common.Internal.Bridge.Abs
{
	/// <summary>
	/// The third argument names the invoker type that wraps a Java object implementing this
	/// interface when the object reaches C#.
	/// </summary>
	[Register ("com/bear/common/internal/bridge/abs/IActionsBridge", "", "Com.Bear.Common.Internal.Bridge.Abs.IActionsBridgeInvoker")]
	public interface IActionsBridge : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		[Register ("emailAssetClicked", "(Ljava/lang/String;)V", "GetEmailAssetClicked_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IActionsBridgeInvoker, JalriNor.Binding.Android2")]
		void EmailAssetClicked (string action);

		[Register ("facebookAssetClicked", "(Ljava/lang/String;Ljava/lang/String;)V", "GetFacebookAssetClicked_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IActionsBridgeInvoker, JalriNor.Binding.Android2")]
		void FacebookAssetClicked (string url, string deeplink);

		/// <summary>
		/// The signature lists an int and then a String, so actionType has to stay the first
		/// parameter.
		/// </summary>
		[Register ("objectAssetClicked", "(ILjava/lang/String;)V", "GetObjectAssetClicked_ILjava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IActionsBridgeInvoker, JalriNor.Binding.Android2")]
		void ObjectAssetClicked (int actionType, string action);

		[Register ("phoneAssetClicked", "(Ljava/lang/String;)V", "GetPhoneAssetClicked_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IActionsBridgeInvoker, JalriNor.Binding.Android2")]
		void PhoneAssetClicked (string action);

		/// <summary>
		/// All four Strings follow signature order, so reordering the C# parameters would send each
		/// value into the wrong Java argument.
		/// </summary>
		[Register ("shareAssetClicked", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetShareAssetClicked_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IActionsBridgeInvoker, JalriNor.Binding.Android2")]
		void ShareAssetClicked (string imageUrl, string title, string desc, string url);

		[Register ("urlAssetClicked", "(Ljava/lang/String;)V", "GetUrlAssetClicked_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IActionsBridgeInvoker, JalriNor.Binding.Android2")]
		void UrlAssetClicked (string action);

		[Register ("vcardAssetClicked", "(Ljava/lang/String;)V", "GetVcardAssetClicked_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Bridge.Abs.IActionsBridgeInvoker, JalriNor.Binding.Android2")]
		void VcardAssetClicked (string action);
	}
}
