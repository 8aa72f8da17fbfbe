using MvvmCross.Plugin.Messenger;

namespace Quataza.Models.Messages
{
    /// <summary>
    /// Published to close the third-party SDK screens.
    /// </summary>
    public class CloseJalriNorMessage : MvxMessage
    {
        /// <summary>
        /// Message allow to close the thirdParty jalriNor
        /// thanks to this we can bypass this views and go back the original structure
        /// </summary>
        /// <param name="sender">Message sender</param>
        public CloseJalriNorMessage(object sender) : base(sender)
        {

        }
    }
}
