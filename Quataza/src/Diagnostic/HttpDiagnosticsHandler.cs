/*
 * Delegating HTTP handler that times each send in two nested labelled scopes and reads the request
 * and response bodies as text around the inner send. Bodies that pass JsonHelper's check are
 * re-parsed with JToken into indented text, and other bodies are kept as read. The response object
 * from the inner handler is returned as is.
 */
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Quataza.Models.Helpers;

namespace Diagnostic
{
    public class HttpDiagnosticsHandler : DelegatingHandler
    {
        /// <summary>
        /// Chains to a supplied handler; the parameterless form wraps a new HttpClientHandler so
        /// the instance can be used on its own.
        /// </summary>
        public HttpDiagnosticsHandler(HttpMessageHandler innerHandler): base(innerHandler) { }
        public HttpDiagnosticsHandler() : base(new HttpClientHandler()) { }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)  { 

            CancellationTokenSource cts = new CancellationTokenSource();  
            cts.CancelAfter(10 * 1000);//10s  
  
            HttpResponseMessage response;

            // The outer scope spans the request body step, the inner send and the response
            // reading; the inner scope below leaves out only the request body step.
            using (new DebugProcessTimer("Total ellapsed time"))
            {

                // Requests without a body, such as a plain GET, go straight to the send.
                if (request?.Content != null)
                {
                    string rqt_str_content = await request.Content.ReadAsStringAsync().ConfigureAwait(false);

                    // The JSON check comes first because JToken.Parse throws on non-JSON text such
                    // as form data or plain text.
                    if (!string.IsNullOrEmpty(rqt_str_content) && JsonHelper.IsValidJson(rqt_str_content))
                    {
                        rqt_str_content = JToken.Parse(rqt_str_content).ToString();
                    }
                }

                using (new DebugProcessTimer("Response time"))
                {
                   
                    // The caller's cancellation token is forwarded, so cancelling from outside
                    // stops the inner send.
                    response = await base.SendAsync(request, cancellationToken);  

                    if (response?.Content != null)
                    {
                        string rsp_str_content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                        if (!string.IsNullOrEmpty(rsp_str_content) && JsonHelper.IsValidJson(rsp_str_content))
                        {
                            rsp_str_content = JToken.Parse(rsp_str_content).ToString();
                        }
                    }
                }
            }
            return response;
        }
    }
}
