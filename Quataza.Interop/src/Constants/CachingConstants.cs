using System;

namespace Quataza.Interop.Constants
{
    public static class CachingConstants
    {
        /// <summary>
        /// Expiry of the contacts cache: a day from now.
        /// </summary>
        public static DateTimeOffset ContactsCacheDuration => DateTimeOffset.Now.AddDays(1);
    }
}
