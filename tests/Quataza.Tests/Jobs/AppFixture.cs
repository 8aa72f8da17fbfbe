using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Quataza.Server;
using Xunit;

namespace Quataza.Tests.Jobs
{
    /// <summary>
    /// The web API replacement on a free port of 127.0.0.1 with a state file of its own, for the whole run, and the host
    /// launcher run as a user runs it: a new process whose typed lines are the user's touches and whose output is what the
    /// user sees.
    /// </summary>
    public class AppFixture : IDisposable
    {
        private static readonly string LauncherPath = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory,
            "..", "..", "..", "..", "..", "example", "bin", Path.GetFileName(Path.GetDirectoryName(AppContext.BaseDirectory.TrimEnd('/'))), "net10.0", "Quataza.Launcher.dll"));

        private readonly WebApplication server = QuatazaServer.Start("http://127.0.0.1:0", stateFile: Path.Combine(NewDevice(), "server-state.json"));

        public string ServerUrl => server.Urls.First();

        /// <summary>
        /// Starts the app (with a link, on a phone set to a language), types the lines and returns all it printed.
        /// The device's storage is the given folder, so a second run can find what the first one kept; another server
        /// may be given. Offline, the app
        /// runs in a network namespace of its own with no interface up.
        /// </summary>
        public string Run(string lines, string link = null, string phoneLanguage = "fr_FR.UTF-8", string device = null, bool offline = false, string serverUrl = null)
        {
            var start = new ProcessStartInfo(offline ? "unshare" : "dotnet", offline ? new[] { "-rn", "dotnet" } : new string[0])
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.ArgumentList.Add(LauncherPath);
            if (link != null)
                start.ArgumentList.Add(link);
            start.Environment["QUATAZA_SERVER"] = serverUrl ?? ServerUrl;
            start.Environment["XDG_DATA_HOME"] = device ?? NewDevice();
            start.Environment["LANG"] = phoneLanguage;
            start.Environment["QUATAZA_IDLE_MS"] = "300";
            using var process = Process.Start(start);
            var error = process.StandardError.ReadToEndAsync();
            process.StandardInput.Write(lines.Replace("\r", ""));
            process.StandardInput.Close();
            var output = process.StandardOutput.ReadToEndAsync();
            if (!process.WaitForExit(120_000))
            {
                process.Kill(true);
                throw new TimeoutException(output.Result + error.Result);
            }
            return output.Result + error.Result;
        }

        public static string NewDevice() => Directory.CreateTempSubdirectory("quataza-device").FullName;

        public void Dispose() => server.DisposeAsync().AsTask().Wait();
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
