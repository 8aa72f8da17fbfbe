// Stand-in for Mono.Android's Xamarin.Android.Net.AndroidClientHandler: a plain HttpClientHandler on the host.
using System.Net.Http;

namespace Xamarin.Android.Net
{
    public class AndroidClientHandler : HttpClientHandler
    {
    }
}
