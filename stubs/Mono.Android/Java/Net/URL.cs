// Stand-in for Mono.Android's Java.Net.URL: parses its spec like java.net.URL and refuses a spec without a known protocol.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/URL", DoNotGenerateAcw = true)]
    public sealed class URL : Java.Lang.Object
    {
        static readonly string[] Protocols = { "http", "https", "ftp", "file", "jar" };

        readonly string spec;

        public URL(string spec)
        {
            var colon = spec?.IndexOf(':') ?? -1;
            var scheme = colon > 0 ? spec.Substring(0, colon) : null;
            if (scheme == null || !char.IsLetter(scheme[0]) || scheme.IndexOfAny(new[] { '/', '?', '#' }) >= 0)
                throw new MalformedURLException("no protocol: " + spec);
            Protocol = scheme.ToLowerInvariant();
            if (Array.IndexOf(Protocols, Protocol) < 0)
                throw new MalformedURLException("unknown protocol: " + Protocol);
            this.spec = spec;
            if (Uri.TryCreate(spec, UriKind.Absolute, out var uri))
            {
                Host = uri.Host;
                // For a spec with no path this gives "/", where java.net.URL gives an empty path.
                Path = uri.AbsolutePath;
                Query = uri.Query.Length > 0 ? uri.Query.Substring(1) : null;
            }
        }

        public string Protocol { get; }

        public string Host { get; }

        public string Path { get; }

        public string Query { get; }

        public override string ToString() => spec;
    }

    [Register("java/net/MalformedURLException", DoNotGenerateAcw = true)]
    public class MalformedURLException : Java.IO.IOException
    {
        public MalformedURLException(string message) : base(message) { }
    }
}
