// Stand-in for Mono.Android's Android.Net.Uri: an immutable URI parsed from its string.
using System;
using System.Linq;
using System.Net;
using Android.Runtime;

namespace Android.Net
{
    /// <summary>
    /// Unlike Android's Uri, a relative string gives null Path and Query, and Path stays
    /// percent-encoded rather than decoded.
    /// </summary>
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract class Uri : Java.Lang.Object
    {
        protected Uri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        Uri() { }

        public abstract string Scheme { get; }

        public abstract string Host { get; }

        public abstract string Path { get; }

        public abstract string Query { get; }

        /// <summary>
        /// Null throws ArgumentNullException here, not Android's NullPointerException.
        /// </summary>
        public static Uri Parse(string uriString) => new StringUri(uriString ?? throw new ArgumentNullException(nameof(uriString)));

        public string GetQueryParameter(string key) => Query?.Split('&').Select(p => p.Split('=', 2))
            .Where(p => WebUtility.UrlDecode(p[0]) == key).Select(p => p.Length > 1 ? WebUtility.UrlDecode(p[1]) : "").FirstOrDefault();

        sealed class StringUri : Uri
        {
            readonly string value;
            readonly System.Uri uri;

            public StringUri(string value)
            {
                this.value = value;
                System.Uri.TryCreate(value, UriKind.Absolute, out uri);
            }

            public override string Scheme => uri?.Scheme ?? (value.IndexOf(':') > 0 ? value.Substring(0, value.IndexOf(':')) : null);

            public override string Host => uri?.Host;

            public override string Path => uri?.AbsolutePath;

            public override string Query => uri == null || uri.Query.Length == 0 ? null : uri.Query.Substring(1);

            public override string ToString() => value;
        }
    }
}
