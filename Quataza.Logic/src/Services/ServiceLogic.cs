/*
 * Wraps each call made through the injected rest service. Both MakeRequest overloads give Run the
 * call and a fresh response object. On success Run returns the call's own response. On a handled
 * failure it fills the fresh object, through the matching callback or a default message list, and
 * returns it. The order of the catch clauses decides how wrapped exceptions are classified.
 * Exception types not listed leave Run unhandled.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Refit;
using Refit.Insane.PowerPack.Data;
using Refit.Insane.PowerPack.Services;
using Quataza.Interop.Services;

namespace Quataza.Logic.Services
{
    /// <summary>
    /// Runs a call through the rest service and turns its failures into an unsuccessful response:
    /// each failure goes to its callback when one is given, else its message fills ErrorMessages.
    /// </summary>
    public class ServiceLogic : IServiceLogic
    {
        private readonly IRestService restService;

        public ServiceLogic(IRestService restService)
        {
            this.restService = restService;
        }

        /// <summary>
        /// The callbacks receive the same object that is returned, so they fill it in place, as
        /// ServiceHelpers does with ErrorMessages.
        /// </summary>
        public Task<Response<A>> MakeRequest<I, A>(Expression<Func<I, Task<A>>> expression, Action<ApiException, Response<A>> apiExceptionAction = null, Action<HttpRequestException, Response<A>> httpRequestExeptionAction = null, Action<JsonSerializationException, Response> jsonExceptionAction = null) where I : IService where A : class
        {
            return Run(() => restService.Execute(expression), new Response<A>(), apiExceptionAction, httpRequestExeptionAction, jsonExceptionAction);
        }

        public Task<Response> MakeRequest<I>(Expression<Func<I, Task>> expression, Action<ApiException, Response> apiExceptionAction = null, Action<HttpRequestException, Response> httpRequestExeptionAction = null, Action<JsonSerializationException, Response> jsonExceptionAction = null) where I : IService
        {
            return Run(() => restService.Execute(expression), new Response(), apiExceptionAction, httpRequestExeptionAction, jsonExceptionAction);
        }

        /// <summary>
        /// The constraint lets the JSON callback, typed on plain Response, accept whichever
        /// response type is being filled.
        /// </summary>
        private static async Task<TResponse> Run<TResponse>(Func<Task<TResponse>> call, TResponse failed, Action<ApiException, TResponse> apiExceptionAction, Action<HttpRequestException, TResponse> httpRequestExeptionAction, Action<JsonSerializationException, Response> jsonExceptionAction) where TResponse : Response
        {
            try
            {
                return await call();
            }
            catch (ApiException e) when (e.InnerException is JsonSerializationException jsonException)
            {
                // This filtered clause comes before the general ApiException clause. A body that
                // failed to deserialize is therefore reported as a JSON failure, not as an API
                // error.
                OnJsonException(jsonException, failed, jsonExceptionAction);
            }
            catch (JsonSerializationException e)
            {
                OnJsonException(e, failed, jsonExceptionAction);
            }
            catch (ApiException e)
            {
                // The raw body comes second, for callers that read the API's error fields from it.
                if (apiExceptionAction != null)
                    apiExceptionAction(e, failed);
                else
                    failed.ErrorMessages = new List<string> { e.Message, e.Content };
            }
            catch (ApiRequestException e) when (e.InnerException is HttpRequestException httpException)
            {
                // The wrapped HttpRequestException is unwrapped, so the HTTP callback sees the
                // same exception type as in the unwrapped case below.
                OnHttpException(httpException, failed, httpRequestExeptionAction);
            }
            catch (HttpRequestException e)
            {
                OnHttpException(e, failed, httpRequestExeptionAction);
            }

            // This is reached only after one of the clauses above has filled the fresh response.
            return failed;
        }

        private static void OnHttpException<TResponse>(HttpRequestException exception, TResponse failed, Action<HttpRequestException, TResponse> action) where TResponse : Response
        {
            // Without a callback, ErrorMessages holds only the exception's message.
            if (action != null)
                action(exception, failed);
            else
                failed.ErrorMessages = new List<string> { exception.Message };
        }

        private static void OnJsonException(JsonSerializationException exception, Response failed, Action<JsonSerializationException, Response> action)
        {
            if (action != null)
                action(exception, failed);
            else
                failed.ErrorMessages = new List<string> { exception.Message };
        }
    }
}
