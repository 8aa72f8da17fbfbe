// Stand-in for Mono.Android's Java.IO.IOException.
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public class IOException : Java.Lang.Exception
    {
        /// <summary>
        /// Creates no Java object, unlike Mono.Android, where this constructor makes a
        /// java.io.IOException peer.
        /// </summary>
        public IOException(string message) : base(message) { }
    }
}
