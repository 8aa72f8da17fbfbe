using MvvmCross.Plugin.Messenger;

namespace Quataza.Models.Messages
{
    /// <summary>
    /// Permet de récupérer l'id du produit lorsqu'un utilisateur anonyme se log
    /// Ajoute le produit comme favori si celui existe
    /// </summary>
    public class LoginToAddAsFavoriteMessage : MvxMessage
    {
        public string ProductId
        {
            get;
            set;
        }

        /// <summary>
        /// The product id defaults to an empty string when none is given.
        /// </summary>
        public LoginToAddAsFavoriteMessage(object sender,string productId="") : base(sender)
        {
            ProductId = productId;
        }
    }
}
