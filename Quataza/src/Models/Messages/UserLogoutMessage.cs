/*
 * MvvmCross message carrying only its sender; its type is the whole signal.
 */
using MvvmCross.Plugin.Messenger;

namespace Quataza.Models.Messages
{
    public class UserLogoutMessage: MvxMessage
    {
        public UserLogoutMessage(object sender) : base(sender)
        {

        }
    }
}
