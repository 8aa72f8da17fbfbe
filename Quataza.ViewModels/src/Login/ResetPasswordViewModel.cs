/*
 * Checks an entered email and asks the user logic to send a password reset, exposing the outcome
 * through IsError and Message for binding. The command rejects a null, empty or malformed email
 * locally with a translated error. Otherwise it sets IsError from the result's success flag and
 * sets Message to the result message or to the formatted errors.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.Commands;
using Quataza.Interop.User;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.Login
{
	public class ResetPasswordViewModel : BaseViewModel
	{
		string email;
		string message;
		private bool isError;
		private readonly IUserLogic userLogic;
		private readonly IUserDialogs userDialogs;

		public ICommand ResetPasswordCommand => new MvxAsyncCommand(ResetPasswordCommandExecute);

		public string Email
		{
			get => email;
			set => SetProperty(ref email, value);
		}

		public bool IsError
		{
			get => isError;
			set => SetProperty(ref isError, value);
		}

		public string Message
		{
			get => message;
			set
			{
				SetProperty(ref message, value);
				// Raising IsError again here refreshes views bound to it whenever Message changes.
				RaisePropertyChanged(() => IsError);
			}
		}

		public ResetPasswordViewModel(
			IUserLogic userLogic,
			IUserDialogs userDialogs)
		{
			this.userLogic = userLogic;
			this.userDialogs = userDialogs;
		}

		private async Task ResetPasswordCommandExecute()
		{
			// The null-conditional calls skip the loading indicator when no dialog service was
			// injected.
			userDialogs?.ShowLoading();

			Regex regex = new Regex(@"^(?("")("".+?(?<!\\)""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]*\.)+[a-zA-Z0-9][\-a-z0-9]{0,22}[a-zA-Z0-9]))$"); //Regex to validate Email
			// The null and empty check runs first, so the regex only ever sees a non-empty string.
			if (string.IsNullOrEmpty(Email) || (!regex.IsMatch(Email)))
			{
				IsError = true;
				Message = TranslationProvider.GetString("reset_password_error");
			}
			else
			{
				var result = await userLogic.ResetPassword(Email);

				IsError = !result.IsSuccess;
				Message = result.IsSuccess ? result.Results?.Message : result.FormattedErrorMessages;
			}

			userDialogs?.HideLoading();
		}
	}
}
