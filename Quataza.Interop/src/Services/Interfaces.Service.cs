/*
 * Declares the shared request entry point and the store locator Refit client.
 * IServiceLogic.MakeRequest takes an expression that calls a method on some IService client and
 * returns a Response wrapper. IStoreLocatorService uses its own ApiDefinition base address and
 * fetches stores and filters for a token and a default country id.
 */
using System;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Refit;
using Refit.Insane.PowerPack.Attributes;
using Refit.Insane.PowerPack.Data;

namespace Quataza.Interop.Services {
	public interface IServiceLogic {
		/// <summary>
		/// A must be a reference type. Each optional callback pairs an ApiException,
		/// HttpRequestException or JsonSerializationException with a response object. The JSON
		/// callback takes the non-generic Response, not Response&lt;A&gt;.
		/// </summary>
		Task<Response<A>> MakeRequest<I, A>(Expression<Func<I, Task<A>>> expression, Action<ApiException, Response<A>> apiExceptionAction = null, Action<HttpRequestException, Response<A>> httpRequestExeptionAction = null, Action<JsonSerializationException, Response> jsonExceptionAction = null) where I : IService where A : class;

		/// <summary>
		/// Overload for calls that return a bare Task, so the result is a non-generic Response.
		/// </summary>
		Task<Response> MakeRequest<I>(Expression<Func<I, Task>> expression, Action<ApiException, Response> apiExceptionAction = null, Action<HttpRequestException, Response> httpRequestExeptionAction = null, Action<JsonSerializationException, Response> jsonExceptionAction = null) where I : IService;
	}

    [ApiDefinition("https://www.store-locator.example/api/storelocator")]
    [Headers("Accept: text/html,application/xhtml+xml,application/xml;q=0.9,image/avif,image/webp,image/apng,*/*;q=0.8,application/signed-exchange;v=b3;q=0.9")]
    public interface IStoreLocatorService : IService
    {
        [Get("/allstore/retrieve")]
        Task<Quataza.Models.StoreLocator.StoresContainer> GetAllStores([Query, AliasAs("token")] string token, [Query, AliasAs("default_country_tid")] string countryId);

        [Get("/filterswidget/retrieve")]
        Task<Quataza.Models.StoreLocator.StoreFilters> GetFilters([Query, AliasAs("token")] string token, [Query, AliasAs("default_country_tid")] string countryId);
    }
}
