/*
 * Payload-free MvvmCross message; subscribers act on its type, with only the sender attached.
 */
using MvvmCross.Plugin.Messenger;

namespace Quataza.Models.Messages
{
    public class ScrollToBottomMessage : MvxMessage
    {
        public ScrollToBottomMessage(object sender) : base(sender)
        {
           
        }
    }
}
