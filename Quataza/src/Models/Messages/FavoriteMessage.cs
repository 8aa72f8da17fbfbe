using MvvmCross.Plugin.Messenger;

namespace Quataza.Models.Messages
{
    /// <summary>
    /// Add or remove favourite request for a product id.
    /// </summary>
    public class FavoriteMessage : MvxMessage
    {
        /// <summary>
        /// Id du produit
        /// </summary>
        public string ProductId { get; }

        /// <summary>
        /// True si le produit doit être ajouter en favori
        /// </summary>
        public bool AddFavorite { get; }

        public FavoriteMessage(object sender, string productId, bool addFavorite) : base(sender)
        {
            ProductId = productId;
            AddFavorite = addFavorite;
        }
    }
}
