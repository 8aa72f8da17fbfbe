// Replacement for Microsoft.AppCenter.Crashes: handled errors are reported to the log (standard error) instead of the AppCenter service.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            var details = properties == null ? "" : " {" + string.Join(", ", properties.Select(p => $"{p.Key}: {p.Value}")) + "}";
            Console.Error.WriteLine($"[AppCenter.Crashes] {DateTimeOffset.Now:O} {exception}{details}");
        }
    }
}
