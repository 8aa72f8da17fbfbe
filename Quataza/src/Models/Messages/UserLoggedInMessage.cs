using MvvmCross.Plugin.Messenger;
using Quataza.Models.User.Service;

namespace Quataza.Models.Messages
{
    /// <summary>
    /// LoginInformations is null when the sender-only constructor is used, so subscribers must
    /// check it.
    /// </summary>
    public class UserLoggedInMessage : MvxMessage
    {
        public LoginResponse LoginInformations { get; private set; }

        /// <summary>
        /// Message sent when user is logged in
        /// User can be an anonymous or real user
        /// </summary>
        /// <param name="response">informations about current user</param>
        /// <param name="sender">Message sender</param>
        public UserLoggedInMessage(LoginResponse response, object sender) : base(sender) => LoginInformations = response;

        /// <summary>
        /// Message sent when a user create an account from a V1 account
        /// </summary>
        /// <param name="sender">Message sender</param>
        public UserLoggedInMessage(object sender) : base(sender)
        {
        }
    }
}
