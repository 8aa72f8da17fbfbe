using System.Threading.Tasks;
using Refit;
using Quataza.Interop.Services;
using Quataza.Models.Calculator;

namespace Quataza.Interop.Calculator
{
    [Headers("Authorization: Basic "
           + "BASIC_AUTH_CREDENTIALS")]
    public interface ICalculatorService : IService
    {
        [Get("/api/v1/calculator/{productId}")]
        Task<CalculatorConfiguration> GetCalculatorConfiguration(string productId, [Query, AliasAs("api_key")] string apiKey);

        /// <summary>
        /// A missing or bad input is answered with an error body naming its field.
        /// </summary>
        [Post("/api/v1/calculator/{productId}")]
        Task<CalculatorResponseParams> GetCalculatorResult(string productId, [Body] CalculatorParams parameters, [Query, AliasAs("api_key")] string apiKey);
    }
}
