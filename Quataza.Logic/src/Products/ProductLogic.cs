/*
 * Builds UserProduct views by pairing products from the navigation provider with favourite flags
 * from the favourite logic, and stores the ids of the last search in the local blob cache.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reactive.Linq;

using Quataza.Interop.Products;
using Quataza.Models.User;
using Quataza.Models.Synchronization;
using Quataza.Models.Schema;

namespace Quataza.Logic.Products {
	public class ProductLogic : IProductLogic {

		private const string LastSearchCacheKey = "lastSearch";

		readonly IFavoriteLogic favoriteLogic;
		readonly IProductNavigationProvider productNavigationProvider;

		public ProductLogic(IFavoriteLogic favoriteLogic, IProductNavigationProvider productNavigationProvider) {
			this.favoriteLogic = favoriteLogic;
			this.productNavigationProvider = productNavigationProvider;
		}

		public async Task<List<UserProduct>> GetUserProducts(string activityId) {


			var result = new List<UserProduct>();

			var infos = await this.productNavigationProvider.GetActivityProducts(activityId);

			// Products of the activity are in Item2; each favourite check is awaited in turn, and
			// the result keeps the provider's order.
			foreach (var p in infos.Item2) {
				var up = new UserProduct(p) {
					IsFavorite = await this.favoriteLogic.IsProductFavorite(p.Id)
				};
				result.Add(up);
			}

			return result;

		}

		public async Task<UserProduct> GetUserProduct(string productId) {

			UserProduct result = null;

			var product = await this.productNavigationProvider.GetProductOrSystem(productId);

			// A product the provider cannot find gives null rather than an exception.
			if (product != null) {
				result = new UserProduct(product) {
					IsFavorite = await this.favoriteLogic.IsProductFavorite(productId),
				};
			}

			return result;
		}

		public async Task<IEnumerable<string>> GetCachedSearchIds() {
			IEnumerable<string> ids = null;
			// A missing key or a failed read is logged and yields null, so callers must handle
			// null.
			try {
				ids = await Akavache.BlobCache.LocalMachine.GetObject<IEnumerable<string>>(LastSearchCacheKey);
			} catch (Exception e) {
				Debug.WriteLine("Failed to read lastSearch cache key " + e.ToString());
			}
			return ids;
		}

		public async Task SetCachedSearchIds(IEnumerable<string> ids) {
			// Replaces the previous search ids; unlike the read, a failure here is not caught and
			// reaches the caller.
			await Akavache.BlobCache.LocalMachine.InsertObject(LastSearchCacheKey, ids);
		}
	}
}
