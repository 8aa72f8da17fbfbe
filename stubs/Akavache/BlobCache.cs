// Replacement for Akavache's BlobCache: the application's caches, kept as JSON files in the local app-data folder.
using System;
using System.IO;
using System.Reflection;

namespace Akavache
{
    public static class BlobCache
    {
        private static readonly object gate = new object();
        private static string applicationName;
        private static IBlobCache localMachine;
        private static IBlobCache secure;

        public static string ApplicationName
        {
            get => applicationName ?? Assembly.GetEntryAssembly()?.GetName().Name ?? "Akavache";
            set => applicationName = value;
        }

        public static IBlobCache LocalMachine => Open(ref localMachine, "blobs.json", false);

        public static IBlobCache Secure => Open(ref secure, "secret.json", true);

        private static IBlobCache Open(ref IBlobCache cache, string fileName, bool privateFile)
        {
            lock (gate)
            {
                var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), ApplicationName, "BlobCache");
                return cache ??= new JsonFileBlobCache(Path.Combine(folder, fileName), privateFile);
            }
        }
    }
}
