/*
 * Checks ServiceLogic.MakeRequest and the ServiceHelpers error mappers on failures only. One is a
 * refused connection, with and without an HTTP error callback. The other is a Refit ApiException
 * built in memory from a 400 response. Without a mapper, the error is expected to go into the
 * response's ErrorMessages as it is. With a mapper, it is expected to become readable messages
 * taken from the JSON body.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using MvvmCross;
using Quataza.Interop.Services;
using Quataza.Logic.Services;
using Quataza.Models.Calculator;
using Quataza.Models.Help;
using Quataza.Models.User.Service;
using Refit;
using Refit.Insane.PowerPack.Data;
using Xunit;

namespace Quataza.Tests.Logic
{
    [Collection(LogicCollection.Name)]
    public class ServiceLogicTests
    {
        /// <summary>
        /// The body has a top-level "message" and a "description" object of field errors. The reset
        /// mapper is expected to use "message", and the calculator mapper to turn each description
        /// entry into "field: error".
        /// </summary>
        private const string ErrorBody = "{\"message\":\"Unknown e-mail\",\"description\":{\"area\":\"required\",\"joint_width\":\"too large\"}}";

        private readonly LogicFixture fixture;
        private readonly IServiceLogic serviceLogic;

        public ServiceLogicTests(LogicFixture fixture)
        {
            this.fixture = fixture;
            fixture.Reset();
            serviceLogic = Mvx.IoCProvider.Resolve<IServiceLogic>();
        }

        /// <summary>
        /// ApiException.Create reads the given response, so the exception carries this body without
        /// any network call. The address in the request is never contacted.
        /// </summary>
        private static Task<ApiException> ApiError(string body)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, "http://127.0.0.1/api/v1/user/password");
            var response = new HttpResponseMessage(HttpStatusCode.BadRequest) { Content = new StringContent(body), RequestMessage = request };
            return ApiException.Create(request, HttpMethod.Post, response, ServiceHelpers.RefitSettings);
        }

        [Fact]
        public async Task ARefusedConnectionGoesToTheHttpCallback()
        {
            var seen = new List<HttpRequestException>();
            var direct = RestService.For<IHelpService>(new HttpClient { BaseAddress = new Uri(fixture.ClosedUrl) }, ServiceHelpers.RefitSettings);

            // The first call uses the api handed in by MakeRequest. The second ignores it and
            // calls the direct client on the closed port. Each is expected to reach the callback
            // once, which gives the two entries checked below.
            var throughRestService = await serviceLogic.MakeRequest<IHelpService, List<Contact>>(api => api.GetContacts("key"), null, (e, r) => seen.Add(e));
            var throughDirectClient = await serviceLogic.MakeRequest<IHelpService, List<Contact>>(api => direct.GetContacts("key"), null, (e, r) => seen.Add(e));
            // With no callback given, the refused connection is expected to give exactly one error
            // message.
            var withoutCallback = await serviceLogic.MakeRequest<IUserService>(api => api.AddFavorite("u", new FavoriteParameters { ProductId = "p" }, "key", "token"));

            Assert.Equal(2, seen.Count);
            Assert.False(throughRestService.IsSuccess || throughDirectClient.IsSuccess || withoutCallback.IsSuccess);
            Assert.Single(withoutCallback.ErrorMessages);
        }

        [Fact]
        public async Task AnApiErrorWithoutCallbackGivesItsMessageAndItsBody()
        {
            var error = await ApiError(ErrorBody);

            var response = await serviceLogic.MakeRequest<IUserService, ResetPasswordResponse>(api => Task.FromException<ResetPasswordResponse>(error));

            Assert.False(response.IsSuccess);
            // With no mapper, the messages are expected to be the exception's message followed by
            // the raw body.
            Assert.Equal(new[] { error.Message, ErrorBody }, response.ErrorMessages);
        }

        [Fact]
        public async Task ApiErrorBodiesBecomeErrorMessages()
        {
            var error = await ApiError(ErrorBody);

            var reset = await serviceLogic.MakeRequest<IUserService, ResetPasswordResponse>(api => Task.FromException<ResetPasswordResponse>(error), ServiceHelpers.ErrorMessageToResponseError);
            var calculator = new Response<CalculatorResponseParams>();
            ServiceHelpers.ErrorMessageToCalculatorResponseError(error, calculator);
            var plain = new Response();
            // A body that is not JSON is expected to be kept whole as the only message.
            ServiceHelpers.ErrorMessageToResponseError(await ApiError("Bad gateway"), plain);

            Assert.Equal("Unknown e-mail", reset.FormattedErrorMessages);
            Assert.Equal(new[] { "area: required", "joint_width: too large" }, calculator.ErrorMessages);
            Assert.Equal(new[] { "Bad gateway" }, plain.ErrorMessages);
        }
    }
}
