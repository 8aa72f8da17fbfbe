/*
 * Extends the catalogue Product with a per-user favourite flag; a product is turned into one
 * through the copying constructor.
 */
using Quataza.Models.Synchronization;

namespace Quataza.Models.User
{
    /// <summary>
    /// A catalogue product seen by the current user, with its favourite flag.
    /// </summary>
    public class UserProduct : Product
    {
        public bool IsFavorite { get; set; }

        /// <summary>
        /// Leaves every property at its default, with IsFavorite false.
        /// </summary>
        public UserProduct()
        {
        }

        /// <summary>
        /// Assigns each listed Product property from the source; IsFavorite is not set and stays
        /// false, and a null product throws NullReferenceException.
        /// </summary>
        public UserProduct(Product product)
        {
            Id = product.Id;
            Name = product.Name;
            Description = product.Description;
            Details = product.Details;
            Tutorial = product.Tutorial;
            HasCalculator = product.HasCalculator;
            IsNew = product.IsNew;
            Type = product.Type;
            Documents = product.Documents;
            Image = product.Image;
            Packagings = product.Packagings;
            ParentActivity = product.ParentActivity;
            Colors = product.Colors;
            ProductSuggestions = product.ProductSuggestions;
            SharingLink = product.SharingLink;
            ExcludeFromSearch = product.ExcludeFromSearch;
            ProductInformation = product.ProductInformation;
            Tutorials = product.Tutorials;
        }
    }
}
