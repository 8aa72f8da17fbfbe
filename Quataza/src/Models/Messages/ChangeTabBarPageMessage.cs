using MvvmCross.Plugin.Messenger;
using Quataza.Models.Enums;

namespace Quataza.Models.Messages
{
    /// <summary>
    /// Tab switch request carried through the MvvmCross messenger.
    /// </summary>
    public class ChangeTabBarPageMessage : MvxMessage
    {
        public TabPage DestinationPage { get; }

        /// <summary>
        /// Message allowing to switch tab to a specific page, and refresh all data in this tab.
        /// </summary>
        /// <param name="sender">Message sender</param>
        /// <param name="page">Page or tab you want to go</param>
        public ChangeTabBarPageMessage(object sender, TabPage page)
            : base(sender)
        {
            this.DestinationPage = page;
        }
    }
}
