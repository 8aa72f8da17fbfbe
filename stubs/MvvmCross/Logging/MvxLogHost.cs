// Replacement for MvvmCross.Logging: the logger MvxSetup creates from the setup's ILoggerFactory.
using System;
using Microsoft.Extensions.Logging;

namespace MvvmCross.Logging
{
    public static class MvxLogHost
    {
        public static ILogger Default { get; internal set; }

        internal static void Error(Exception exception, string message)
        {
            if (Default != null)
                Default.LogError(exception, "{Message}", message);
            else
                Console.Error.WriteLine($"{message}: {exception}");
        }

        internal static void Warn(string message)
        {
            if (Default != null)
                Default.LogWarning("{Message}", message);
            else
                Console.Error.WriteLine(message);
        }
    }
}
