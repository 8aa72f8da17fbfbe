// Stand-in for Xamarin.Essentials' device actions (browser, e-mail, dialer, share, map): done through the host, which prints them.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri) => OpenAsync(uri, BrowserLaunchMode.SystemPreferred);

        /// <summary>
        /// The launch mode is ignored and the address only printed, whereas Xamarin.Essentials
        /// opens it in a browser chosen by that mode.
        /// </summary>
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode) => Host.Print("browser", uri);
    }

    public class EmailMessage
    {
        public List<string> To { get; set; } = new List<string>();
        public string Subject { get; set; }
    }

    public static class Email
    {
        public static Task ComposeAsync(EmailMessage message)
            => Host.Print("email", $"to: {string.Join(", ", message.To)}; subject: {message.Subject}");
    }

    public static class PhoneDialer
    {
        public static void Open(string number) => Host.Print("dialer", number);
    }

    public class ShareTextRequest
    {
        public string Text { get; set; }
        public string Title { get; set; }
        public string Subject { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
            => Host.Print("share", $"{request.Title}; subject: {request.Subject}; text: {request.Text}");
    }

    public static class Map
    {
        public static Task OpenAsync(double latitude, double longitude) => Host.Print("map", FormattableString.Invariant($"{latitude}, {longitude}"));
    }
}
