// Replacement for Refit.Insane.PowerPack's rest service: runs a call expression against a Refit client of the interface.
using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using Refit.Insane.PowerPack.Attributes;
using Refit.Insane.PowerPack.Data;

namespace Refit.Insane.PowerPack.Services
{
    public interface IRestService
    {
        /// <summary>
        /// Failures are not caught: ApiException, HttpRequestException and serialization errors reach the caller.
        /// </summary>
        Task<Response<TResult>> Execute<TApi, TResult>(Expression<Func<TApi, Task<TResult>>> call);

        Task<Response> Execute<TApi>(Expression<Func<TApi, Task>> call);
    }

    public class RestServiceBuilder
    {
        /// <summary>
        /// When set (e.g. "http://127.0.0.1:5000"), its scheme, host and port replace those of every base address,
        /// whose path is kept. It starts as the QUATAZA_SERVER setting, the server replacement on this machine.
        /// </summary>
        public static string BaseUrlOverride { get; set; } = Environment.GetEnvironmentVariable("QUATAZA_SERVER") ?? "http://127.0.0.1:5080";

        private bool autoRetry;

        /// <summary>
        /// Caching applies to methods marked cacheable; no interface here marks one, so every call reaches the server.
        /// </summary>
        public RestServiceBuilder WithCaching() => this;

        public RestServiceBuilder WithAutoRetry()
        {
            autoRetry = true;
            return this;
        }

        /// <summary>
        /// The base address of an interface is its [ApiDefinition] address, else defaultBaseUrl, read at each call.
        /// A client is made for the interface each call names, so the assembly is not searched.
        /// </summary>
        public IRestService BuildRestService(Assembly restApiAssembly, Func<string> defaultBaseUrl = null)
            => new RefitRestService(defaultBaseUrl, autoRetry ? 3 : 1);

        internal static Uri ResolveBaseAddress(Type api, Func<string> defaultBaseUrl)
        {
            var baseUrl = api.GetCustomAttribute<ApiDefinitionAttribute>()?.BaseUri ?? defaultBaseUrl?.Invoke();
            if (string.IsNullOrEmpty(baseUrl))
                throw new InvalidOperationException($"No base address for {api.Name}: give it an [ApiDefinition] or give the builder a default base URL.");
            var address = new Uri(baseUrl);
            if (string.IsNullOrEmpty(BaseUrlOverride))
                return address;
            var over = new Uri(BaseUrlOverride);
            return new UriBuilder(address) { Scheme = over.Scheme, Host = over.Host, Port = over.Port }.Uri;
        }
    }

    internal class RefitRestService : IRestService
    {
        /// <summary>
        /// A transport failure reaches the caller as the HttpRequestException itself, not wrapped by Refit.
        /// </summary>
        private static readonly RefitSettings Settings = new RefitSettings(new NewtonsoftJsonContentSerializer())
        {
            TransportExceptionFactory = (request, exception, cancellationToken) => exception
        };

        private readonly Func<string> defaultBaseUrl;
        private readonly int attempts;
        private readonly ConcurrentDictionary<(Type, Uri), object> clients = new ConcurrentDictionary<(Type, Uri), object>();

        public RefitRestService(Func<string> defaultBaseUrl, int attempts)
        {
            this.defaultBaseUrl = defaultBaseUrl;
            this.attempts = attempts;
        }

        public async Task<Response<TResult>> Execute<TApi, TResult>(Expression<Func<TApi, Task<TResult>>> call)
        {
            var run = call.Compile();
            return new Response<TResult>(await Retry(() => run(Client<TApi>())));
        }

        public async Task<Response> Execute<TApi>(Expression<Func<TApi, Task>> call)
        {
            var run = call.Compile();
            await Retry(async () => { await run(Client<TApi>()); return true; });
            return new Response(true);
        }

        private TApi Client<TApi>()
        {
            var baseAddress = RestServiceBuilder.ResolveBaseAddress(typeof(TApi), defaultBaseUrl);
            return (TApi)clients.GetOrAdd((typeof(TApi), baseAddress),
                key => RestService.For<TApi>(new HttpClient { BaseAddress = key.Item2 }, Settings));
        }

        /// <summary>
        /// Only transport failures are tried again; an answer from the server, even an error, is final.
        /// </summary>
        private async Task<T> Retry<T>(Func<Task<T>> action)
        {
            for (var attempt = 1; ; attempt++)
            {
                try
                {
                    return await action();
                }
                catch (HttpRequestException) when (attempt < attempts)
                {
                    await Task.Delay(200 * attempt);
                }
            }
        }
    }
}
