/*
 * Stub whose only method rejects every request by throwing NotSupportedException.
 */
using System;

namespace Com.Bear.Common.Internal.Sharing
{
    class DefaultDataSender
    {
        public void OpenInAppBrowser(string url)
        {
            throw new NotSupportedException("Not supported by JalriNor");
        }
    }
}
