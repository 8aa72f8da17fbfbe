/*
 * Fetches all main services, or one by id, from the Quataza backend and wraps each result in a
 * WResponse with a MainServiceStatus. Both methods build their own HttpClient with the diagnostics
 * handler and a Refit proxy, and pass the call to the service logic's MakeRequest together with an
 * error callback.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Refit;
using Quataza.Interop.MainServices;
using Quataza.Interop.Services;
using Quataza.Logic.Services;
using Quataza.Model;
using Quataza.Models.Constants;
using Quataza.Models.Entities;
using Quataza.Models.Enums;

namespace Quataza.Logic.MainServices
{
    using System.Collections.Generic;

    public class MainServicesLogic : IMainServicesLogic
    {
        private readonly IServiceLogic serviceLogic;

        public MainServicesLogic(IServiceLogic serviceLogic)
        {
            this.serviceLogic = serviceLogic;
        }

        /// <summary>
        /// Returns Ok with the list when results arrived; a null response or null results give
        /// NetworkError with null data.
        /// </summary>
        public async Task<WResponse<MainServiceStatus, List<MainService>>> GetAllServices()
        {
            var status = MainServiceStatus.Ok;

            // A new HttpClient and Refit proxy are built on every call, and the client is disposed
            // when the call ends; the api argument passed into the lambda is ignored in favour of
            // restApi.
            using var httpClient = new HttpClient(new Diagnostic.HttpDiagnosticsHandler())
            {
                BaseAddress = new Uri(SystemConstants.QuatazaUrl),
            };
            var restApi = RestService.For<IMainServicesService>(httpClient, ServiceHelpers.RefitSettings);
            var response = await this.serviceLogic.MakeRequest<IMainServicesService, List<MainService>>(
                api => restApi.GetAllServices("API_KEY_PLACEHOLDER"),
                (apiException, apiResponse) =>
                {
                    status = MainServiceStatus.NetworkError;
                });

            var mainServices = response?.Results;
            // The final status comes only from whether results arrived, replacing whatever the
            // error callback set.
            status = response?.Results != null ? MainServiceStatus.Ok : MainServiceStatus.NetworkError;

            return new WResponse<MainServiceStatus, List<MainService>>(status, mainServices);
        }

        /// <summary>
        /// Behaves like GetAllServices for one service; the id is passed to the request unchanged.
        /// </summary>
        public async Task<WResponse<MainServiceStatus, MainService>> GetService(string id)
        {
            var status = MainServiceStatus.Ok;

            // The using declaration keeps the client alive until the method returns, so it is
            // disposed only after the awaited request completes.
            using var httpClient = new HttpClient(new Diagnostic.HttpDiagnosticsHandler())
            {
                BaseAddress = new Uri(SystemConstants.QuatazaUrl),
            };
            var restApi = RestService.For<IMainServicesService>(httpClient, ServiceHelpers.RefitSettings);
            var response = await this.serviceLogic.MakeRequest<IMainServicesService, MainService>(
                api => restApi.GetService(id, "API_KEY_PLACEHOLDER"),
                (apiException, apiResponse) =>
                {
                    status = MainServiceStatus.NetworkError;
                });

            var mainService = response?.Results;
            status = response?.Results != null ? MainServiceStatus.Ok : MainServiceStatus.NetworkError;

            return new WResponse<MainServiceStatus, MainService>(status, mainService);
        }
    }
}
