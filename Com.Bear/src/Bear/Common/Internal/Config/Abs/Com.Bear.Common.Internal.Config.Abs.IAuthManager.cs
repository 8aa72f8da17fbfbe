/*
 * Binds a Java interface that exposes an Android Context, a token string and an int TokenTtl
 * through getters, and that stores a new token through SaveToken.
 */
using Android.Content;

namespace Com.Bear.Common.Internal.Config.Abs
{
	/// <summary>
	/// Attributes here are fully qualified with Android.Runtime because the only using directive
	/// imports Android.Content.
	/// </summary>
	[Android.Runtime.Register ("com/bear/common/internal/config/abs/IAuthManager", "", "Com.Bear.Common.Internal.Config.Abs.IAuthManagerInvoker")]
	public interface IAuthManager : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
	{
		Context Context
		{
			[Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Com.Bear.Common.Internal.Config.Abs.IAuthManagerInvoker, JalriNor.Binding.Android2")]
			get;
		}

		string Token
		{
			[Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler:Com.Bear.Common.Internal.Config.Abs.IAuthManagerInvoker, JalriNor.Binding.Android2")]
			get;
		}

		int TokenTtl
		{
			[Android.Runtime.Register ("getTokenTtl", "()I", "GetGetTokenTtlHandler:Com.Bear.Common.Internal.Config.Abs.IAuthManagerInvoker, JalriNor.Binding.Android2")]
			get;
		}

		/// <summary>
		/// Takes one String and returns void, so the caller gets no confirmation back.
		/// </summary>
		[Android.Runtime.Register ("saveToken", "(Ljava/lang/String;)V", "GetSaveToken_Ljava_lang_String_Handler:Com.Bear.Common.Internal.Config.Abs.IAuthManagerInvoker, JalriNor.Binding.Android2")]
		void SaveToken (string token);
	}
}
