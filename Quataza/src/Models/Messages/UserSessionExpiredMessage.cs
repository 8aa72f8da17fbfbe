/*
 * Sender-only MvvmCross message; subscribers respond to its type alone.
 */
using MvvmCross.Plugin.Messenger;

namespace Quataza.Models.Messages
{
    public class UserSessionExpiredMessage : MvxMessage
    {
        public UserSessionExpiredMessage(object sender) : base(sender) { }
    }
}
